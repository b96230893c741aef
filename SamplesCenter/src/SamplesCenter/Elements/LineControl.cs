/*
 * Builds a two-pane demo for a line element: the left pane holds an indicator widget and a
 * property grid, and the right pane holds a second widget with a slider. Through the Load event,
 * the grid is bound to the element named Line1 from the left widget's instrument. A filter hides
 * several properties from the grid. Localization runs in OnLoad after the base call, so it runs
 * after the Load handler has bound the grid.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using ComponentFactory.Krypton.Toolkit;
using GarteTo.Framework.Expressions;
using GarteTo.Framework.Localization;
using GarteTo.Framework.Mathematics;
using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;

namespace SamplesCenter.Elements {
  public class LineControl : UserControl {
    #region ‚œÏ˛Ì˛ÂÌ˛˚Â Ï„üÏÂ≠ÌÒÚ˚

    private LocalizationProvider lp;

    #endregion

    #region ·Îışª˜ÂÒÍËÂ ÔÂÂÏ„üÏÂ≠ÌÒÚ˚

    private KryptonGroupBox groupBox1;
    private SpecificPropertyGrid propertyGrid1;
    private System.Windows.Forms.Splitter splitter1;
    private System.Windows.Forms.Splitter splitter2;
    private KryptonGroupBox groupBox2;
    private IndicatorWidget indicatorWidget2;
    private IContainer components;
    private IndicatorWidget indicatorWidget1;

    #endregion

    #region ÍÓÌÒÚÛÍÚÓ˚, ‰ÂÒÚÛÍÚÓ, ÒÓÁ‰‡ÌËÂ ÂÍ‚ËÁËÚÓ‚

    public LineControl() {
      InitializeComponent();
    }

    /// <summary>
    /// Only components held in the components container are disposed here; child controls are
    /// disposed by base.Dispose.
    /// </summary>
    protected override void Dispose( bool disposing ) {
      if( disposing && (components != null) ) {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    #endregion

    #region ÓÏÊÂÔÚ˚

    /// <summary>
    /// base.OnLoad raises Load, so LineControl_Load binds the grid before Localize applies the
    /// localized texts.
    /// </summary>
    protected override void OnLoad( EventArgs e ) {
      base.OnLoad( e );
      this.lp.Localize();
    }

    #endregion

    #region ÏÂÚÓ‰˚, Ò‚Ó„‡

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LineControl));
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
      this.groupBox1.Panel.Controls.Add(this.indicatorWidget1);
      this.groupBox1.Panel.Controls.Add(this.splitter1);
      this.groupBox1.Panel.Controls.Add(this.propertyGrid1);
      this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
      this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCustom2;
      this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
      this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")}));
      this.groupBox1.Location = new System.Drawing.Point(0, 0);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.Size = new System.Drawing.Size(456, 656);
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
      this.indicatorWidget1.Size = new System.Drawing.Size(235, 637);
      this.indicatorWidget1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAAC" +
          "DAACHAACOAA}";
      this.indicatorWidget1.TabIndex = 4;
      // 
      // splitter1
      // 
      this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
      this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
      this.splitter1.Location = new System.Drawing.Point(238, 16);
      this.splitter1.Name = "splitter1";
      this.splitter1.Size = new System.Drawing.Size(3, 637);
      this.splitter1.TabIndex = 3;
      this.splitter1.TabStop = false;
      // 
      // propertyGrid1
      // 
      this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
      this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
      this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
      this.propertyGrid1.Location = new System.Drawing.Point(241, 16);
      this.propertyGrid1.Name = "propertyGrid1";
      this.propertyGrid1.Size = new System.Drawing.Size(212, 637);
      this.propertyGrid1.TabIndex = 2;
      this.propertyGrid1.ToolbarVisible = false;
      this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
      // 
      // splitter2
      // 
      this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
      this.splitter2.Location = new System.Drawing.Point(456, 0);
      this.splitter2.Name = "splitter2";
      this.splitter2.Size = new System.Drawing.Size(3, 656);
      this.splitter2.TabIndex = 1;
      this.splitter2.TabStop = false;
      // 
      // groupBox2
      // 
      this.groupBox2.Panel.Controls.Add(this.indicatorWidget2);
      this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelCustom2;
      this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
      this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")}));
      this.groupBox2.Location = new System.Drawing.Point(459, 0);
      this.groupBox2.Name = "groupBox2";
      this.groupBox2.Size = new System.Drawing.Size(389, 656);
      this.groupBox2.TabIndex = 2;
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
      this.indicatorWidget2.Size = new System.Drawing.Size(383, 637);
      this.indicatorWidget2.SliderName = "Slider1";
      this.indicatorWidget2.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAAC" +
          "DAACHAACOAA}";
      this.indicatorWidget2.TabIndex = 0;
      this.indicatorWidget2.Value = 44.01028675328099;
      // 
      // lp
      // 
      this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
      // 
      // LineControl
      // 
      this.Controls.Add(this.groupBox2);
      this.Controls.Add(this.splitter2);
      this.Controls.Add(this.groupBox1);
      this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
      this.Name = "LineControl";
      this.Size = new System.Drawing.Size(848, 656);
      this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
      this.Load += new System.EventHandler(this.LineControl_Load);
      this.groupBox1.ResumeLayout(false);
      this.groupBox2.ResumeLayout(false);
      this.ResumeLayout(false);
      
    }

    private void LineControl_Load(object sender, EventArgs e)
    {
      // The left widget's instrument supplies the element being edited, which is looked up by the
      // name Line1.
      propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName( "Line1" );
    }

    private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
    {
      // Include is true only when the property name matches none of the six listed names, so those
      // stay hidden and every other property appears.
      e.Include = e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" && e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "BreakEventsBubbling" && e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active";
    }
    
    #endregion
  }
}
