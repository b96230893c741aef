namespace GarteTo.Examples.Charts.Controls
{
	/// <summary>
	/// The samples' OLAP grid: the OLAP grid over the sample's data cube.
	/// </summary>
	public class DataCubeGrid : GarteTo.Olap.Windows.Forms.OlapGrid
	{
	}
}
