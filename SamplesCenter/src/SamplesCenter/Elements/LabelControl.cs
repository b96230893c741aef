/*
 * Pairs a property grid with instrument renderings: indicatorWidget1 fills the left group box
 * beside the right-docked grid, and indicatorWidget2 fills the right group box. When the control
 * loads, the grid is bound to the element that indicatorWidget1's instrument returns for the name
 * "Label1". The grid's filter event drops six common properties, so only the rest can be edited.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using GarteTo.Framework.Localization;
using SamplesCenter.Common;
using ComponentFactory.Krypton.Toolkit;
using GarteTo.Instrumentation.Model;

namespace SamplesCenter.Elements
{
	public class LabelControl : System.Windows.Forms.UserControl
	{
		private KryptonGroupBox groupBox1;
		private SpecificPropertyGrid propertyGrid1;
		private Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private KryptonGroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private LocalizationProvider lp;
		private IContainer components;

		public LabelControl()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Localization runs after base.OnLoad, which raises Load, so the grid is already bound to
		/// "Label1" at this point.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LabelControl));
			this.groupBox1 = new KryptonGroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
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
			this.groupBox1.GroupBackStyle = PaletteBackStyle.PanelClient;
			this.groupBox1.CaptionStyle = LabelStyle.NormalControl;
			this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")}));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(364, 432);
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
			this.indicatorWidget1.Size = new System.Drawing.Size(187, 413);
			this.indicatorWidget1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA" +
   "}";
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitter1.Location = new System.Drawing.Point(190, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 413);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.propertyGrid1.Location = new System.Drawing.Point(193, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(168, 413);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitter2.Location = new System.Drawing.Point(364, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 432);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Panel.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.GroupBackStyle = PaletteBackStyle.PanelClient;
			this.groupBox2.CaptionStyle = LabelStyle.NormalControl;
			this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")}));
			this.groupBox2.Location = new System.Drawing.Point(367, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(241, 432);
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
			this.indicatorWidget2.Size = new System.Drawing.Size(235, 413);
			this.indicatorWidget2.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA" +
   "}";
			this.indicatorWidget2.TabIndex = 0;
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// LabelControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "LabelControl";
			this.Size = new System.Drawing.Size(608, 432);
			this.Load += new System.EventHandler(this.LabelControl_Load);
			this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);

			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void LabelControl_Load(object sender, System.EventArgs e)
		{
			this.propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("Label1");
		}

		/// <summary>
		/// Include becomes false for exactly six names: Name, Visible, Style, BreakEventsBubbling,
		/// RecalculateAll and Active. Matching is case-sensitive, so "Style" is hidden but "style"
		/// would be shown.
		/// </summary>
		private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
		{
			e.Include = 
				e.PropertyDescriptor.Name != "Name"
				&& e.PropertyDescriptor.Name != "Visible"
				&& e.PropertyDescriptor.Name != "Style"
				&& e.PropertyDescriptor.Name != "BreakEventsBubbling"
				&& e.PropertyDescriptor.Name != "RecalculateAll"
				&& e.PropertyDescriptor.Name != "Active";
		}
	}
}
