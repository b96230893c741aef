/*
 * Shows an instrument element beside a property grid that edits it, with a second instrument
 * widget as a sample. On load, the grid is bound to the element named "Guide1" from the left
 * widget's instrument. The grid's FilterProperty event hides a fixed set of properties.
 */
using ComponentFactory.Krypton.Toolkit;
using GarteTo.Framework.Localization;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
    public class GuideControl : System.Windows.Forms.UserControl
    {
        public GuideControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The localization provider is created with components, so it is disposed along with that
        /// container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected override void OnLoad(System.EventArgs e)
        {
            // base.OnLoad raises Load, so GuideControl_Load binds the grid before Localize updates
            // the captions.
            base.OnLoad(e);
            lp.Localize();
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GuideControl));
            this.groupBox1 = new KryptonGroupBox();
            this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.propertyGrid1 = new SpecificPropertyGrid();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox2 = new KryptonGroupBox();
            this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Panel.Controls.Add(this.indicatorWidget1);
            this.groupBox1.Panel.Controls.Add(this.splitter1);
            this.groupBox1.Panel.Controls.Add(this.propertyGrid1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")}));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(340, 424);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = resources.GetString("indicatorWidget1.InstrumentationStream");
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0D;
            this.indicatorWidget1.Minimum = 0D;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(167, 405);
            this.indicatorWidget1.StringRegKey = "{YOUR_REGISTRATION_KEY}";
            this.indicatorWidget1.TabIndex = 4;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {})); 
            this.splitter1.Location = new System.Drawing.Point(170, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 405);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {})); 
            this.propertyGrid1.Location = new System.Drawing.Point(173, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(164, 405);
            this.propertyGrid1.TabIndex = 2;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {})); 
            this.splitter2.Location = new System.Drawing.Point(340, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 424);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Panel.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
            this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")}));
            this.groupBox2.Location = new System.Drawing.Point(343, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(321, 424);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.InstrumentationStream = resources.GetString("indicatorWidget2.InstrumentationStream");
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 0D;
            this.indicatorWidget2.Minimum = 0D;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(315, 405);
            this.indicatorWidget2.StringRegKey = "{YOUR_REGISTRATION_KEY}";
            this.indicatorWidget2.TabIndex = 0;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {})); 
            // 
            // GuideControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {})); 
            this.Name = "GuideControl";
            this.Size = new System.Drawing.Size(664, 424);
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.Load += new System.EventHandler(this.GuideControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private KryptonGroupBox groupBox1;
        private SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private KryptonGroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
        /// <summary>
        /// Applies the LocalizationBind entries set in InitializeComponent when Localize is called.
        /// </summary>
        private LocalizationProvider lp;
        private System.ComponentModel.IContainer components;

        private void GuideControl_Load(object sender, System.EventArgs e)
        {
            // The name must match an element in indicatorWidget1's instrumentation stream, and the
            // grid then edits that element's properties.
            this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("Guide1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
        {
            // Hides six properties by exact, case-sensitive name and includes every other one. For
            // example, "Visible" sets Include to false, while "Width" falls through to the final
            // branch and is shown.
            if (e.PropertyDescriptor.Name == "Name")
            {
                e.Include = false;
            }
            else if (e.PropertyDescriptor.Name == "Visible")
            {
                e.Include = false;
            }
            else if (e.PropertyDescriptor.Name == "Style")
            {
                e.Include = false;
            }
            else if (e.PropertyDescriptor.Name == "BreakEventsBubbling")
            {
                e.Include = false;
            }
            else if (e.PropertyDescriptor.Name == "RecalculateAll")
            {
                e.Include = false;
            }
            else if (e.PropertyDescriptor.Name == "Active")
            {
                e.Include = false;
            }
            else
            {
                e.Include = true;
            }
        }
    }
}
