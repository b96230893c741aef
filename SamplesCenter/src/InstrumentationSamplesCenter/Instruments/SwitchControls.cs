/*
 * Shows ten sample instrument widgets on two tabs, each with a "Run designer" link that opens a
 * ribbon designer on that widget's instrument. The constructor builds the controls, then Init
 * stores each widget in its link's Tag so one shared click handler can find the right widget.
 * Localized texts are applied when the control loads.
 */
#region Using Directives

using System;
using System.Windows.Forms;

using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Reporting.View;
using GarteTo.Reporting.Model;
using GarteTo.Reporting.Export.Pdf;
using GarteTo.Reporting.Export.Image;
using GarteTo.Instrumentation.Windows.Forms.Design;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
#endregion

namespace InstrumentationSamplesCenter.Instruments
{
    public partial class SwitchControls : System.Windows.Forms.UserControl
    {
        #region Constructors

        public SwitchControls()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because the links and widgets are null until it has
            // run.
            Init();
        }

        #endregion Constructors

        #region Overrides

        protected override void OnLoad(EventArgs e)
        {
            lp.Localize();

            base.OnLoad(e);
        }

        #endregion Overrides

        #region Private Methods

        private void Init()
        {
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

        private void runDesignerLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The using block disposes the designer form once the modal dialog returns.
            using (RibbonDesignerForm form = Instrument.CreateInstrumentRibbonDesignerForm())
            {
                Widget widget = (Widget)((LinkLabel)sender).Tag;
                // The designer edits a clone, so a cancelled dialog leaves the shown widget
                // unchanged; only OK replaces its instrument.
                form.Instrument = (Instrument)XSerializationManager.Clone(widget.Instrument);
                if (form.ShowDialog() == DialogResult.OK)
                    widget.Instrument = form.Instrument;
            }
        }
        #endregion Private Methods
    }
}
