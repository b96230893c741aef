namespace SamplesCenter.Controls
{
	/// <summary>
	/// The Chart Samples Center's language dialog and description label under the names this program uses.
	/// </summary>
	public class SelectLanguageForm : GarteTo.Examples.Charts.Controls.SelectLanguageForm { }

	public class DescriptionText : GarteTo.Examples.Charts.Controls.DescriptionText { }
}
