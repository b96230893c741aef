/*
 * Pairs a property grid with a sample widget for one instrument element, here the one named
 * RangedLevel1 in the left widget's instrument. Setup wraps both group boxes in BeginInit/EndInit
 * and suspended layout, so their settings take effect together. Loading selects the element into
 * the grid, which drops six properties through its filter hook. The localization provider then
 * replaces the bound group headings.
 */
namespace SamplesCenter.Elements
{
    using System;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using GarteTo.Framework.Localization;
    using GarteTo.Instrumentation.Model;
    using GarteTo.Instrumentation.Windows.Forms;
    using SamplesCenter.Common;
    using System.ComponentModel;
    /// <summary>
    /// Ranged Level Control
    /// </summary>
    public class RangedLevelControl : UserControl
    {
        private KryptonGroupBox groupBox1;
        private SpecificPropertyGrid propertyGrid1;
        private Splitter splitter1;
        private IndicatorWidget indicatorWidget1;
        private Splitter splitter2;
        private KryptonGroupBox groupBox2;
        private IndicatorWidget indicatorWidget2;
        private LocalizationProvider lp;
        private IContainer components;

        /// <summary>
        /// Constructor
        /// </summary>
        public RangedLevelControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the specified disposing.
        /// </summary>
        /// <param name="disposing">if set to <c>true</c> [disposing].</param>
        #region Architecture

        protected override void Dispose(bool disposing)
        {
            // The guard skips the container when it was never created or when called from a
            // finalizer; the base call must run either way to release the control itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised when a control is initialized.
        /// </summary>
        /// <param name="e">Arguments of the event is handler of control creation.</param>
        protected override void OnLoad(EventArgs e)
        {
            // Calling the base first raises Load, so RangedLevelControl_Load binds the grid before
            // Localize applies the bound headings.
            base.OnLoad(e);
            lp.Localize();
        }

        #endregion

        /// <summary>
        /// Initializes the component.
        /// </summary>
        #region // Designer generated code

        private void InitializeComponent()
        {
            this.components = new Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(RangedLevelControl));
            this.groupBox1 = new KryptonGroupBox();
            this.indicatorWidget1 = new IndicatorWidget();
            this.splitter1 = new Splitter();
            this.propertyGrid1 = new SpecificPropertyGrid();
            this.splitter2 = new Splitter();
            this.groupBox2 = new KryptonGroupBox();
            this.indicatorWidget2 = new IndicatorWidget();
            this.lp = new LocalizationProvider(this.components);
            ((ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.Panel.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.Panel.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            //
            // groupBox1
            //
            this.groupBox1.CaptionStyle = LabelStyle.NormalControl;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.GroupBackStyle = PaletteBackStyle.GroupToolForm;
            this.lp.SetLocalization(this.groupBox1, new LocalizationBindCollection(this.lp, new LocalizationBind[] {
            new LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")}));
            this.groupBox1.Location = new System.Drawing.Point(5, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Panel.Controls.Add(this.indicatorWidget1);
            this.groupBox1.Panel.Controls.Add(this.splitter1);
            this.groupBox1.Panel.Controls.Add(this.propertyGrid1);
            this.lp.SetLocalization(this.groupBox1.Panel, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
            this.groupBox1.Size = new System.Drawing.Size(388, 419);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Values.Heading = "Element properties";
            //
            // indicatorWidget1
            //
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = resources.GetString("indicatorWidget1.InstrumentationStream");
            this.lp.SetLocalization(this.indicatorWidget1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
            this.indicatorWidget1.Location = new System.Drawing.Point(0, 0);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(217, 397);
            this.indicatorWidget1.TabIndex = 4;
            //
            // splitter1
            //
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lp.SetLocalization(this.splitter1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
            this.splitter1.Location = new System.Drawing.Point(217, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 397);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            //
            // propertyGrid1
            //
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.lp.SetLocalization(this.propertyGrid1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
            this.propertyGrid1.Location = new System.Drawing.Point(220, 0);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(164, 397);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.FilterProperty += new FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            //
            // splitter2
            //
            this.lp.SetLocalization(this.splitter2, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
            this.splitter2.Location = new System.Drawing.Point(393, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 419);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            //
            // groupBox2
            //
            this.groupBox2.CaptionStyle = LabelStyle.NormalControl;
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.GroupBackStyle = PaletteBackStyle.GroupToolForm;
            this.lp.SetLocalization(this.groupBox2, new LocalizationBindCollection(this.lp, new LocalizationBind[] {
            new LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")}));
            this.groupBox2.Location = new System.Drawing.Point(396, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Panel.Controls.Add(this.indicatorWidget2);
            this.lp.SetLocalization(this.groupBox2.Panel, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
            this.groupBox2.Size = new System.Drawing.Size(243, 419);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.Values.Heading = "Sample";
            //
            // indicatorWidget2
            //
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = resources.GetString("indicatorWidget2.InstrumentationStream");
            this.lp.SetLocalization(this.indicatorWidget2, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
            this.indicatorWidget2.Location = new System.Drawing.Point(0, 0);
            this.indicatorWidget2.Maximum = 0;
            this.indicatorWidget2.Minimum = 0;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(239, 397);
            this.indicatorWidget2.TabIndex = 0;
            //
            // lp
            //
            this.lp.SetLocalization(this.lp, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
            //
            // RangedLevelControl
            //
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
            this.Name = "RangedLevelControl";
            this.Padding = new Padding()
            {
                All = 5,
                Bottom = 5,
                Left = 5,
                Right = 5,
                Top = 0
            };
            this.Size = new System.Drawing.Size(644, 424);
            this.Load += new System.EventHandler(this.RangedLevelControl_Load);
            this.groupBox1.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.Panel.ResumeLayout(false);
            ((ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private void RangedLevelControl_Load(object sender, EventArgs e)
        {
            // Grid edits act on the element named RangedLevel1 taken from indicatorWidget1's
            // instrument, not on indicatorWidget2.
            propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("RangedLevel1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
        {
            // The same six names are excluded as in the polygon sample; for example "Active"
            // yields Include false, while any name outside the list yields true.
            e.Include = e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" &&
                        e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
                        e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active";
        }
    }
}
