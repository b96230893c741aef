/*
 * Shows two tabs of instrument widgets, each with a link below it. The constructor builds the
 * layout, then tags each link with its widget. The shared click handler then edits a clone of that
 * widget's instrument in a designer dialog and writes it back only when the dialog returns OK.
 */
using System;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Serialization;

namespace InstrumentationSamplesCenter.Instruments
{
    public partial class TankAndThermometerControls : UserControl
    {
        public TankAndThermometerControls()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the links and widgets that Init tags.
            Init();
        }

        protected override void OnLoad( EventArgs e )
        {
            lp.Localize();
            base.OnLoad( e );
        }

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

        private void runDesignerLink_Clicked( object sender, LinkLabelLinkClickedEventArgs e )
        {
            using ( RibbonDesignerForm designer = Instrument.CreateInstrumentRibbonDesignerForm() )
            {
                Widget widget = ( Widget )( ( LinkLabel )sender ).Tag;
                // Editing a clone leaves the widget unchanged when the dialog is cancelled.
                designer.Instrument = ( Instrument )XSerializationManager.Clone( widget.Instrument );
                if ( designer.ShowDialog() == DialogResult.OK )
                {
                    widget.Instrument = designer.Instrument;
                }
            }
        }
    }
}
