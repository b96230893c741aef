namespace GarteTo.Examples.Charts.Controls
{
	/// <summary>
	/// The samples' chart viewer: the charts viewer with its ChartStream, DataSources, Reload and designer.
	/// </summary>
	public class ChartViewer : GarteTo.Charts.Windows.Forms.ChartViewer
	{
	}
}
