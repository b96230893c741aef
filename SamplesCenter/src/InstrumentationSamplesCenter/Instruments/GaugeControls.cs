/*
 * Shows ten instrument widgets, each with a link that opens a ribbon designer on a copy of that
 * widget's instrument, and runs a clock on widget9. Init stores the "Digits1" element of widget9
 * and links each label to its widget through Tag; the one-second timer then rewrites that
 * element's text.
 */
using System;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;

namespace InstrumentationSamplesCenter.Instruments
{
	public partial class GaugeControls : UserControl
	{
		public GaugeControls()
		{
			InitializeComponent();
			Init();
		}

		protected override void OnLoad(EventArgs e)
		{
			lp.Localize();
			base.OnLoad(e);
		}

		Digits digit;

		void Init()
		{
			//===Instrument===//
			digit = widget9.Instrument.GetByName("Digits1") as Digits;
			SetTime(DateTime.Now);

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
		}
        
		void runDesignerLink_Clicked( object sender, LinkLabelLinkClickedEventArgs e )
		{
			using( RibbonDesignerForm form = Instrument.CreateInstrumentRibbonDesignerForm() )
			{
				Widget wgt = (Widget) ( ( LinkLabel )sender ).Tag;
				// Editing a clone means a cancelled dialog leaves the shown instrument untouched;
				// on OK the result replaces it and Init runs again so digit points into the
				// current widget9 instrument.
				form.Instrument = ( Instrument )( XSerializationManager.Clone( wgt.Instrument ) );
				if( form.ShowDialog() == DialogResult.OK ) 
				{
					wgt.Instrument = form.Instrument;
					Init();
				}
			}
		}

		void timer1_Tick( object sender, EventArgs e )
		{
			SetTime(DateTime.Now);
		}
        
		void SetTime( DateTime dateTime )
		{
			// Each part is zero-padded, so 9:05:07 shows as "09:05:07".
			digit.Text = string.Format( "{0}:{1}:{2}",
			                            dateTime.Hour.ToString("00"), 
			                            dateTime.Minute.ToString("00"), 
			                            dateTime.Second.ToString("00") );
		}
	}
}
