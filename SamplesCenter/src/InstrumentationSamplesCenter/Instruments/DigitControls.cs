/*
 * Shows ten instrument widgets, each with a link that opens a designer on a copy of its
 * instrument, and writes the current time to two digit elements on each timer tick.
 */
using System;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;

namespace InstrumentationSamplesCenter.Instruments
{
  public partial class DigitControls : System.Windows.Forms.UserControl
  {
    public DigitControls()
    {
      InitializeComponent();
      Init();
    }

    protected override void OnLoad(EventArgs e)
    {
      lp.Localize();
      base.OnLoad(e);
    }

    private void Init()
    {
      // ссылки на элементы формы
      digit1 = widget4.Instrument.GetByName("Digits1") as Digits;
      // Both lookups use as, so a missing or differently typed "Digits1" element leaves the field
      // null.
      digit2 = widget6.Instrument.GetByName("Digits1") as Digits;

      // ссылки на компоненты, необходимые для реализации функциональности ссылок запуска дизайнера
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

    private void runDesignerLink_Clicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
    {
      // The sender's Tag, set in Init, names the widget to edit, so one handler serves all ten
      // links.
      using (RibbonDesignerForm designer = Instrument.CreateInstrumentRibbonDesignerForm())
      {
        var widget = (GarteTo.Instrumentation.Windows.Forms.Widget)((System.Windows.Forms.LinkLabel)sender).Tag;
        // Editing a clone leaves the widget unchanged if the dialog is cancelled.
        designer.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
        if (designer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
        {
          widget.Instrument = designer.Instrument;
          // The widget now holds the designer's instrument, so the cached Digits references are
          // looked up again.
          Init();
        }
      }
    }

    private void timer1_Tick(object sender, EventArgs e)
    {
      SetTime(DateTime.Now);
    }

    private void SetTime(DateTime dateTime)
    {
      // At 09:05:07, digit1 gets "0905.07" and digit2 gets "09:05".
      digit1.Text = string.Format("{0}{1}.{2}", dateTime.Hour.ToString("00"), dateTime.Minute.ToString("00"), dateTime.Second.ToString("00"));
      digit2.Text = string.Format("{0}:{1}", dateTime.Hour.ToString("00"), dateTime.Minute.ToString("00"));
    }
  }
}
