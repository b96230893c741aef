using System.Windows.Forms;

namespace GarteTo.Examples.Charts.Controls
{
	/// <summary>
	/// The description label above the sample.
	/// </summary>
	public class DescriptionText : Label
	{
	}
}
