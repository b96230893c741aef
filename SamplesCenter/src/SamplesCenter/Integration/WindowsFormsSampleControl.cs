/*
 * Shows an instrument widget and a link that opens a ribbon designer on a copy of its instrument,
 * applying the edited instrument only when the designer is confirmed.
 */
using System;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms.Design.Data;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
using GarteTo.Framework.Serialization;

namespace SamplesCenter.Integration
{
	public partial class WindowsFormsSampleControl : UserControl
   {
      public WindowsFormsSampleControl()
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

      protected override void OnLoad(EventArgs e)
      {
         base.OnLoad(e);
         // Applies the localization binds, such as the link label's text, once the control loads.
         lp.Localize();
      }

      private void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         using (RibbonDesignerForm rdf = Instrument.CreateInstrumentRibbonDesignerForm())
         {
            // Cancelling skips the assignment below, so the widget keeps its own instrument
            // object.
            rdf.Instrument = (Instrument)XSerializationManager.Clone(indicatorWidget1.Instrument);
            if (rdf.ShowDialog() == DialogResult.OK)
            {
               indicatorWidget1.Instrument = rdf.Instrument;
            }
         }
      }
   }
}
