/*
 * Hosts a chart viewer that fills the control and draws a chart held in the designer resources;
 * the Load handler is empty, so all content comes from InitializeComponent.
 */
using System;
using System.Windows.Forms;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Framework.Localization;

namespace SamplesCenter.Integration
{
	[UseTreeImage(TreeImages.SampleChart)]
	public partial class ChartModelKitSampleControl : UserControl
   {
      public ChartModelKitSampleControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

      private void ChartModelKitSampleControl_Load(object sender, EventArgs e)
      {
      }
   }
}
