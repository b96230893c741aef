/*
 * Shows the instrument element named ScaleMarks1 from indicatorWidget1 in a property grid, beside
 * a second widget in its own group box. The constructor builds the layout and hooks the Load and
 * FilterProperty handlers. During loading, the grid gets its element before the localization
 * provider sets the captions. The filter keeps six named properties out of the grid.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Location;
using GarteTo.Instrumentation.Model.Marks;
using GarteTo.Instrumentation.Model.Serialization;
using GarteTo.Instrumentation.Model.Widgets;
using GarteTo.Instrumentation.View.Widgets;
using SamplesCenter.Common;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Drawing;
using GarteTo.Instrumentation.Binding;
using System.Xml.Serialization;
using ComponentFactory.Krypton.Toolkit;
using GarteTo.Framework.Localization;

namespace SamplesCenter.Elements
{
    public partial class ScaleMarksControl : UserControl
    {
        /// <summary>
        /// InitializeComponent creates the children and attaches the Load and FilterProperty
        /// handlers, so it must run before the control loads.
        /// </summary>
        public ScaleMarksControl()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void ScaleMarksControl_Load(object sender, EventArgs e)
        {
            // The element is taken from indicatorWidget1, not the sample gauge. If no element is
            // named ScaleMarks1, GetByName gives null and the grid stays empty.
            propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("ScaleMarks1");
        }

        protected override void OnLoad(EventArgs e)
        {
            // The Load event fires inside base.OnLoad, so ScaleMarksControl_Load selects the
            // element before localization runs.
            base.OnLoad(e);
            // Applies the registered binds, such as the Sample key for groupBox2's Text.
            lp.Localize();
        }

        private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
        {
            // Every property name passes except the six listed. String != is ordinal and
            // case-sensitive, so only these exact spellings are hidden.
            e.Include = (e.PropertyDescriptor.Name != "Name") &&
                                  (e.PropertyDescriptor.Name != "Visible") &&
                                  (e.PropertyDescriptor.Name != "Style") &&
                                  (e.PropertyDescriptor.Name != "BreakEventsBubbling") &&
                                  (e.PropertyDescriptor.Name != "RecalculateAll") &&
                                  (e.PropertyDescriptor.Name != "Active");
        }
    }
}
