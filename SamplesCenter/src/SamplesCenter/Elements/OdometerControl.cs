/*
 * Binds the element named "Odometer1" from the left indicator to the property grid when the
 * control loads, then localizes the captions. The grid's filter event hides six of that element's
 * properties by name. Disposing the control also disposes the localization provider.
 */
using System;
using System.Windows.Forms;


namespace SamplesCenter.Elements
{
    public partial class OdometerControl : UserControl
    {
        public OdometerControl()
        {
            InitializeComponent();
        }

        private void OdometerControl_Load(object sender, EventArgs e)
        {
            // GetByName looks up the element in the instrument built from the designer's
            // InstrumentationStream resource, so edits made in the grid apply to that element.
            propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Odometer1");
        }

        protected override void Dispose(bool disposing)
        {
            // lp was created with this components container, so disposing the container releases
            // it too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnLoad(EventArgs e)
        {
            // base.OnLoad raises Load, so the grid is bound before lp.Localize runs.
            base.OnLoad(e);
            lp.Localize();
        }

        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            // A property is shown only if its name matches none of the six names; for example,
            // "Visible" sets Include to false.
            e.Include = !((e.PropertyDescriptor.Name == "Name") || (e.PropertyDescriptor.Name == "Visible") ||
                          (e.PropertyDescriptor.Name == "Style") || (e.PropertyDescriptor.Name == "BreakEventsBubbling") ||
                          (e.PropertyDescriptor.Name == "RecalculateAll") || (e.PropertyDescriptor.Name == "Active"));
        }
    }
}
