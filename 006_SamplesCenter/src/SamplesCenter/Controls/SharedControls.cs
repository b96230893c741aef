namespace SamplesCenter.Controls
{
	/// <summary>
	/// 002's language dialog and description label under the names 006 uses.
	/// </summary>
	public class SelectLanguageForm : GarteTo.Examples.Charts.Controls.SelectLanguageForm { }

	public class DescriptionText : GarteTo.Examples.Charts.Controls.DescriptionText { }
}
