/*
 * Pairs an instrument widget with a property grid that edits its element named Ticks1, and places
 * a second widget in the right-hand Sample box. The layout and localization binds come from
 * InitializeComponent. On load the grid is bound before the localization provider rewrites the two
 * captions.
 */
using System;
using System.Text;
using System.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Elements;
using GarteTo.Instrumentation.Model.Special;
using GarteTo.Instrumentation.Model.Scales;
using GarteTo.Instrumentation.Model.Scales.Tickers;
using GarteTo.Instrumentation.Model.Data;
using GarteTo.Instrumentation.Model.Styles;
using GarteTo.Instrumentation.Model.Options;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;

namespace SamplesCenter.Elements
{
	public class TicksControl : UserControl
	{
		private KryptonGroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private Splitter splitter1;
    private IndicatorWidget indicatorWidget1;
		private Splitter splitter2;
		private KryptonGroupBox groupBox2;
		private IndicatorWidget indicatorWidget2;
    /// <summary>
    /// The localization provider is owned by the components container, which Dispose releases; it
    /// holds the captions for Element properties and Sample.
    /// </summary>
    private global::GarteTo.Framework.Localization.LocalizationProvider lp;
    private System.ComponentModel.IContainer components;

		public TicksControl()
		{
			this.InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);
      // Load fires inside base.OnLoad, so TicksControl_Load runs before this localization step.
      lp.Localize();
    }

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TicksControl));
      this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
      this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
      this.splitter1 = new System.Windows.Forms.Splitter();
      this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
      this.splitter2 = new System.Windows.Forms.Splitter();
      this.groupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
      this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
      this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
      this.groupBox1.SuspendLayout();
      this.groupBox2.SuspendLayout();
      this.SuspendLayout();
      // 
      // groupBox1
      // 
      // 
      // groupBox1.Panel
      // 
      this.groupBox1.Panel.Controls.Add(this.indicatorWidget1);
      this.groupBox1.Panel.Controls.Add(this.splitter1);
      this.groupBox1.Panel.Controls.Add(this.propertyGrid1);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
      this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
      this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")}));
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(392, 376);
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
      this.indicatorWidget1.Size = new System.Drawing.Size(223, 357);
      this.indicatorWidget1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACD" +
          "AACHAACOAA}";
      this.indicatorWidget1.TabIndex = 4;
      // 
      // splitter1
      // 
      this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
      this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
      this.splitter1.Location = new System.Drawing.Point(226, 16);
      this.splitter1.Name = "splitter1";
      this.splitter1.Size = new System.Drawing.Size(3, 357);
      this.splitter1.TabIndex = 3;
      this.splitter1.TabStop = false;
      // 
      // propertyGrid1
      // 
      this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
      this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
      this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
      this.propertyGrid1.Location = new System.Drawing.Point(229, 16);
      this.propertyGrid1.Name = "propertyGrid1";
      this.propertyGrid1.Size = new System.Drawing.Size(160, 357);
      this.propertyGrid1.TabIndex = 2;
      this.propertyGrid1.ToolbarVisible = false;
      this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
      // 
      // splitter2
      // 
      this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
      this.splitter2.Location = new System.Drawing.Point(392, 0);
      this.splitter2.Name = "splitter2";
      this.splitter2.Size = new System.Drawing.Size(3, 376);
      this.splitter2.TabIndex = 1;
      this.splitter2.TabStop = false;
      // 
      // groupBox2
      // 
      // 
      // groupBox2.Panel
      // 
      this.groupBox2.Panel.Controls.Add(this.indicatorWidget2);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
      this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
      this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")}));
      this.groupBox2.Location = new System.Drawing.Point(395, 0);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(245, 376);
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
      this.indicatorWidget2.Maximum = 0;
      this.indicatorWidget2.Minimum = 0;
      this.indicatorWidget2.Name = "indicatorWidget2";
      this.indicatorWidget2.Size = new System.Drawing.Size(239, 357);
      this.indicatorWidget2.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACD" +
          "AACHAACOAA}";
      this.indicatorWidget2.TabIndex = 0;
      // 
      // lp
      // 
      this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // TicksControl
            // 
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.splitter2);
      this.Controls.Add(this.groupBox1);
      this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
      this.Name = "TicksControl";
      this.Size = new System.Drawing.Size(640, 376);
      this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
      this.Load += new System.EventHandler(this.TicksControl_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.ResumeLayout(false);

		}
		#endregion

		private void TicksControl_Load(object sender, EventArgs e)
		{
			// The grid edits the live Ticks1 element inside indicatorWidget1's instrument, so
			// changes appear on that widget as they are made.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Ticks1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// The property is shown only when its name matches none of the six listed here; the
			// comparison is ordinal and case-sensitive.
			e.Include = (e.PropertyDescriptor.Name != "Name") &&
				(e.PropertyDescriptor.Name != "Visible") &&
				(e.PropertyDescriptor.Name != "Style") &&
				(e.PropertyDescriptor.Name != "BreakEventsBubbling") &&
				(e.PropertyDescriptor.Name != "RecalculateAll") &&
				(e.PropertyDescriptor.Name != "Active");
		}
	}
}
