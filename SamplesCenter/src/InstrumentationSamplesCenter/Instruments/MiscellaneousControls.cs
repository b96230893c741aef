/*
 * Hosts sample instrument widgets on tabs and keeps two of them animated. Init caches the
 * PictureSet and Digits elements found by name inside the instruments of widget10 and widget11,
 * and tags each link label with its widget. Each timer tick advances those cached elements. A link
 * click edits a clone of the tagged widget's instrument in a ribbon designer; on OK it swaps the
 * clone in and reruns Init, so the cache points at the new instrument.
 */
using System;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
using GarteTo.Instrumentation.Model.Specialized;
using GarteTo.Framework.Localization;

namespace InstrumentationSamplesCenter.Instruments
{
	public partial class MiscellaneousControls : UserControl
	{
        private PictureSet pSet1;
        private PictureSet pSet2;
        private Digits digit1;
        private Digits digit2;
        private Digits digit3;
        private Digits digit4;
        
        public MiscellaneousControls()
		{
			InitializeComponent();

            Init();
        }
        
        protected override void OnLoad(EventArgs e)
        {
            lp.Localize();
            base.OnLoad(e);
        }

        /// <summary>
        /// Must run after InitializeComponent has created the widgets; each "as" cast yields null
        /// when the name is missing or the element is of another type.
        /// </summary>
        private void Init()
        {
            pSet1 = widget10.Instrument.GetByName("PictureSet1") as PictureSet;
            pSet2 = widget11.Instrument.GetByName("PictureSet1") as PictureSet;

            digit1 = widget10.Instrument.GetByName("Digits1") as Digits;
            digit2 = widget10.Instrument.GetByName("Digits2") as Digits;
            digit3 = widget11.Instrument.GetByName("Digits1") as Digits;
            digit4 = widget11.Instrument.GetByName("Digits2") as Digits;

            linkLabel1.Tag = widget1;
            linkLabel2.Tag = widget2;
            linkLabel3.Tag = widget3;
            linkLabel4.Tag = widget4;
            linkLabel5.Tag = widget5;
            linkLabel6.Tag = widget6;
            linkLabel7.Tag = widget7;
            linkLabel8.Tag = widget8;
            linkLabel9.Tag = widget9;
            linkLabel10.Tag = widget10;
            linkLabel11.Tag = widget11;
        }

        private void runDesignerLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (RibbonDesignerForm rf = 
                Instrument.CreateInstrumentRibbonDesignerForm())
            {

                Widget w = (((LinkLabel)sender).Tag) as Widget;

                // The clone is edited, so the shown instrument stays unchanged if the dialog is
                // cancelled.
                rf.Instrument = (Instrument)XSerializationManager.Clone(w.Instrument);
                if (rf.ShowDialog() == DialogResult.OK)
                {
                    w.Instrument = rf.Instrument;
                    // The cached elements belong to the replaced instrument, so they are looked up
                    // again.
                    Init();
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // ImageIndex cycles 0, 1, 2, 3 and then wraps from 3 back to 0.
            if (pSet1.ImageIndex < 3)
                pSet1.ImageIndex++;
            else
                pSet1.ImageIndex = 0;

            if (pSet2.ImageIndex < 3)
                pSet2.ImageIndex++;
            else
                pSet2.ImageIndex = 0;

            DateTime now = DateTime.Now;
            // At 09:05:07 this gives "09:05" for the hour-minute digits and "07" for the seconds
            // digits.
            string h_m = string.Format("{0}:{1}", now.Hour.ToString("00"), now.Minute.ToString("00"));
            string s = string.Format("{0}", now.Second.ToString("00"));

            digit1.Text = digit3.Text = h_m;
            digit2.Text = digit4.Text = s;
        }
    }
}
