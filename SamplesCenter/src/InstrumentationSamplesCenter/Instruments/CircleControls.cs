/*
 * Shows ten instrument widgets, each with a link that opens a ribbon designer on it. The
 * constructor tags every link with its widget so one shared click handler can find its target; the
 * edited instrument is written back to the widget only when the dialog returns OK.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;

using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;

using SerializationManager=GarteTo.Framework.Serialization.XSerializationManager;

namespace InstrumentationSamplesCenter.Instruments
{
    /// <summary>
    /// Contains circle controls examples.
    /// </summary>
    public partial class CircleControls : UserControl
    {
        /// <summary>
        /// Creates new instance of the CircleControls class.
        /// </summary>
        public CircleControls()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which creates the labels and widgets that Init
            // reads.
            Init();
        }

        /// <summary>
        /// Raising the Load event.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // Applied before base.OnLoad so texts are localized before Load subscribers run.
            lp.Localize();
            base.OnLoad(e);
        }

        #region private implementation

        private void Init()
        {
            // Each tag pairs a link with the widget in the same panel.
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

        #region service

        private void runDesignerLink_Clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (RibbonDesignerForm rDesigner = Instrument.CreateInstrumentRibbonDesignerForm())
            {
                // All ten links share this handler, so the target widget comes from the sender's
                // Tag.
                Widget widget = (Widget)((LinkLabel)sender).Tag;
                rDesigner.Instrument = (Instrument)SerializationManager.Clone(widget.Instrument);
                if (rDesigner.ShowDialog() == DialogResult.OK)
                {
                    widget.Instrument = rDesigner.Instrument;
                }
            }
        }

        #endregion

        #endregion
    }
}
