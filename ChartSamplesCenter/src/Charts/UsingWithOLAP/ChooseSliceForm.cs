/*
 * A dialog that chooses between two charts: two radio buttons, with X checked at start, and OK and
 * Cancel buttons that close the dialog with their DialogResult. The caller then reads XSlice or
 * YSlice.
 */
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.Charts.UsingWithOLAP
{
	/// <summary>
	/// Asks which slice's chart the designer opens: the X slice or the Y slice.
	/// </summary>
	public class ChooseSliceForm : Form
	{
		readonly RadioButton xSliceButton = new RadioButton { Dock = DockStyle.Top, Checked = true };
		readonly RadioButton ySliceButton = new RadioButton { Dock = DockStyle.Top };

		public ChooseSliceForm()
		{
			Text = Language.CurrentLanguage.GetString("Chart.SamplesCenter", "ChooseSlice", "Choose the chart to design");
			xSliceButton.Text = Language.CurrentLanguage.GetString("Chart.SamplesCenter", "XSlice", "Chart of the X slice");
			ySliceButton.Text = Language.CurrentLanguage.GetString("Chart.SamplesCenter", "YSlice", "Chart of the Y slice");
			ClientSize = new Size(280, 100);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
			Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
			// The panel flows right to left, so Cancel, added first, sits at the right edge and OK
			// sits to its left.
			buttons.Controls.AddRange(new Control[] { cancelButton, okButton });
			// Docked controls take space from the last in the collection to the first. So buttons
			// claim the bottom, xSliceButton the top, and ySliceButton lands below it.
			Controls.AddRange(new Control[] { ySliceButton, xSliceButton, buttons });
			AcceptButton = okButton;
			CancelButton = cancelButton;
		}

		public bool XSlice
		{
			get { return xSliceButton.Checked; }
			// Both buttons sit on the form, so setting one true unchecks the other. Setting one
			// false leaves neither checked.
			set { xSliceButton.Checked = value; }
		}

		public bool YSlice
		{
			get { return ySliceButton.Checked; }
			set { ySliceButton.Checked = value; }
		}
	}
}
