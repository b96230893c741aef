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
			Application.Run(new SampleCenter());
		}
	}
}
