/*
 * Shows an arc sample as two groups side by side: the left one pairs an indicator widget with a
 * property grid, and the right one holds a second widget driven by a slider. When the control
 * loads, the grid is bound to the element named "Arc1" inside the left widget's instrument. The
 * grid's filter handler then hides a fixed set of properties. Localization runs in OnLoad after
 * that binding is made.
 */
using System;
using System.Text;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
    /// <summary>
    /// Элемент управления с примером использования на форме элемента "Дуга".
    /// </summary>
    public class ArcControl : UserControl
    {
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
        private SpecificPropertyGrid propertyGrid1;
        private System.Windows.Forms.Splitter splitter1;
        /// <summary>
        /// Source of the element edited in the grid; its Minimum and Maximum are both 0.
        /// </summary>
        private IndicatorWidget indicatorWidget1;
        private System.Windows.Forms.Splitter splitter2;
        private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox2;
        /// <summary>
        /// Right-hand sample widget whose slider "Slider1" moves from 0 to 100 in steps of 1.
        /// </summary>
        private IndicatorWidget indicatorWidget2;
        /// <summary>
        /// Created with components as its container, so the Dispose below releases it too.
        /// </summary>
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Создает элемент управления.
        /// </summary>
		public ArcControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Освобождает ресурсы.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Contained components are released only on an explicit Dispose; the finalizer path
            // passes false and skips them.
            if( disposing && ( components != null ) )
            {
				components.Dispose();
            }
			base.Dispose( disposing );
        }

		protected override void OnLoad( System.EventArgs e )
		{
			// base.OnLoad raises Load, which runs ArcControl_Load before Localize below updates
			// the captions.
			base.OnLoad( e );
			this.lp.Localize();
		}

        #region Component Designer generated code
        /// <summary>
        /// Initializes control components.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SamplesCenter.Elements.ArcControl));
			this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			((System.Windows.Forms.Control)(this.groupBox1)).SuspendLayout();
			((System.Windows.Forms.Control)(this.groupBox2)).SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			((System.Windows.Forms.Control)(this.groupBox1.Panel)).Controls.Add(this.indicatorWidget1);
			((System.Windows.Forms.Control)(this.groupBox1.Panel)).Controls.Add(this.splitter1);
			((System.Windows.Forms.Control)(this.groupBox1.Panel)).Controls.Add(this.propertyGrid1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabStandardProfile;
			this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")}));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(424, 440);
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
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			this.indicatorWidget1.Name = "indicatorWidget1";
			this.indicatorWidget1.Size = new System.Drawing.Size(231, 421);
			this.indicatorWidget1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAAC" +
                "RAACDAACHAACOAA}";
            this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.splitter1.Location = new System.Drawing.Point(234, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 421);
			this.splitter1.TabIndex = 1;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.propertyGrid1.Location = new System.Drawing.Point(237, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(184, 421);
			this.propertyGrid1.TabIndex = 0;
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.splitter2.Location = new System.Drawing.Point(424, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 440);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			((System.Windows.Forms.Control)(this.groupBox2.Panel)).Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.TabStandardProfile;
			this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")}));
			this.groupBox2.Location = new System.Drawing.Point(427, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(237, 440);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sample";
			// 
			// indicatorWidget2
			// 
			this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
			this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = resources.GetString("indicatorWidget2.InstrumentationStream");
			this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			this.indicatorWidget2.Name = "indicatorWidget2";
			this.indicatorWidget2.Size = new System.Drawing.Size(231, 421);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAAC" +
                "RAACDAACHAACOAA}";
            this.indicatorWidget2.TabIndex = 0;
			this.indicatorWidget2.Value = 39.01811418835402;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			// 
			// ArcControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.Name = "ArcControl";
			this.Padding = new Padding(5,0,5,5);
			this.Size = new System.Drawing.Size(664, 440);
			this.Load += new System.EventHandler(this.ArcControl_Load);
			((System.Windows.Forms.Control)(this.groupBox1)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.groupBox2)).ResumeLayout(false);
			this.ResumeLayout(false);

        }
        #endregion

        private void ArcControl_Load(object sender, System.EventArgs e)
        {
            this.propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Arc1");
        }

        private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
        {
            // A property is shown only if its name matches none of the six listed; for example,
            // "Visible" yields false, so its row is hidden.
            e.Include = e.PropertyDescriptor.Name != "Name"
                && e.PropertyDescriptor.Name != "Visible"
                && e.PropertyDescriptor.Name != "Style"
                && e.PropertyDescriptor.Name != "BreakEventsBubbling"
                && e.PropertyDescriptor.Name != "RecalculateAll"
                && e.PropertyDescriptor.Name != "Active";
        }
    }
}
