/*
 * Drives several clock-style instruments from the system time and lets the user edit any of ten
 * widgets in a ribbon designer. The constructor runs Init, which collects the hour, minute and
 * second sliders of widgets 1, 2, 3, 5 and 9 into three lists, sets them to the current time and
 * tags each link label with its widget. Each timer tick pushes DateTime.Now through SetTime into
 * those lists. An accepted designer edit replaces a widget's instrument and rebuilds the lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
namespace InstrumentationSamplesCenter.Instruments
{
	public partial class CompassAndClockControls : UserControl
	{
		List<Slider> hour=new List<Slider>();
		List<Slider> min=new List<Slider>();
		List<Slider> sec=new List<Slider>();
		public CompassAndClockControls()
		{
			InitializeComponent();
			Init();
		}
		protected override void OnLoad(EventArgs e)
		{
			lp.Localize();
			base.OnLoad(e);
		}
		void Init()
		{
			hour.Add(widget1.Instrument.GetByName("Slider1") as Slider);
			hour.Add(widget2.Instrument.GetByName("Slider1") as Slider);
			hour.Add(widget3.Instrument.GetByName("Slider1") as Slider);
			hour.Add(widget5.Instrument.GetByName("Slider1") as Slider);
			hour.Add(widget9.Instrument.GetByName("Slider1") as Slider);
			min.Add(widget1.Instrument.GetByName("Slider2") as Slider);
			min.Add(widget2.Instrument.GetByName("Slider2") as Slider);
			min.Add(widget3.Instrument.GetByName("Slider2") as Slider);
			min.Add(widget5.Instrument.GetByName("Slider2") as Slider);
			min.Add(widget9.Instrument.GetByName("Slider2") as Slider);
			sec.Add(widget1.Instrument.GetByName("Slider3") as Slider);
			sec.Add(widget2.Instrument.GetByName("Slider3") as Slider);
			sec.Add(widget3.Instrument.GetByName("Slider3") as Slider);
			sec.Add(widget5.Instrument.GetByName("Slider3") as Slider);
			sec.Add(widget9.Instrument.GetByName("Slider3") as Slider);
			SetTime(DateTime.Now);
			linkLabel1.Tag=widget1;
			linkLabel2.Tag=widget2;
			linkLabel3.Tag=widget3;
			linkLabel4.Tag=widget4;
			linkLabel5.Tag=widget5;
			linkLabel6.Tag=widget6;
			linkLabel7.Tag=widget7;
			linkLabel8.Tag=widget8;
			linkLabel9.Tag=widget9;
			linkLabel10.Tag=widget10;
		}
		void runDesignerLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			using ( GarteTo.Instrumentation.Windows.Forms.Design.Ribbon.RibbonDesignerForm dlg = GarteTo.Instrumentation.Model.Instrument.CreateInstrumentRibbonDesignerForm() )
			{
				Widget w = (Widget)((LinkLabel)sender).Tag;
				// The dialog edits a clone, so cancelling leaves the widget's instrument
				// untouched.
				dlg.Instrument = (GarteTo.Instrumentation.Model.Instrument)GarteTo.Framework.Serialization.XSerializationManager.Clone(w.Instrument);
				if ( dlg.ShowDialog() == DialogResult.OK )
				{
					w.Instrument = dlg.Instrument;
					// The listed sliders belong to the replaced instrument, so the lists are
					// cleared before Init; otherwise they would keep the old sliders alongside the
					// new ones.
					hour.Clear();
					min.Clear();
					sec.Clear();
					Init();
				}
			}
		}
		void timer1_Tick(object sender, EventArgs e)
		{
			SetTime(DateTime.Now);
		}
		void SetTime(DateTime dateTime)
		{
			foreach ( Slider slider in hour )
			{
				// The hour hand moves between hours: at 14:30 this gives 14 + 30/60.0 = 14.5, and
				// the float divisor keeps 30/60 from truncating to 0.
				slider.Value=dateTime.Hour+dateTime.Minute/60.0f;
			}
			foreach ( Slider slider in min )
			{
				slider.Value=dateTime.Minute;
			}
			foreach ( Slider slider in sec )
			{
				slider.Value=dateTime.Second;
			}
		}
	}
}
