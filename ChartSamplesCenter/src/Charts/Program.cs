using System;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.SamplesCenter
{
	static class Program
	{
		/// <summary>
		/// Runs the Samples Center.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			// As .NET does on Windows: an exception in an event shows the error dialog. Mono would
			// end the program instead (it takes the session as non-interactive).
			Application.ThreadException += (s, e) => new ThreadExceptionDialog(e.Exception).ShowDialog();
			Application.Run(new SampleCenter());
		}
	}
}
