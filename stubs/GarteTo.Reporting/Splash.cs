// Stand-in for GarteTo.Reporting.Windows.Forms.Splash: the plain window shown while a report renders.
using System.Drawing;
using System.Windows.Forms;

namespace GarteTo.Reporting.Windows.Forms
{
	public class Splash : Form
	{
		public Splash()
		{
			FormBorderStyle = FormBorderStyle.FixedSingle;
			StartPosition = FormStartPosition.CenterScreen;
			ShowInTaskbar = false;
			ClientSize = new Size(240, 60);
			Controls.Add(new Label { Text = "Rendering the report...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
		}
	}
}
