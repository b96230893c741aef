/*
 * Builds a sample page with two instrumentation widgets whose content is read from the control's
 * resources: one shares the left group box with a property grid, the other fills the right. The
 * right widget is tied to a slider named Slider1 with a 0 to 100 range that starts at 39. On load,
 * the grid is bound to the element named RingSector1 in the left widget, and captions are
 * localized afterwards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Model;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for RingSector.
	/// </summary>
	public class RingSectorControl : UserControl
	{
		private KryptonGroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private KryptonGroupBox groupBox2;
		private Splitter splitter2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RingSectorControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // base.OnLoad raises Load first, so the grid is already bound before the localized
            // captions are applied.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RingSectorControl));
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
			((System.Windows.Forms.Control)(this.groupBox1)).Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.groupBox1.TabStop = false;
			this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")}));
			((System.Windows.Forms.Control)(this.groupBox1)).Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			((System.Windows.Forms.Control)(this.groupBox1)).Size = new System.Drawing.Size(512, 692);
			((System.Windows.Forms.Control)(this.groupBox1)).TabIndex = 0;
			((System.Windows.Forms.Control)(this.groupBox1)).Text = @"Element properties";
			// 
			// indicatorWidget1
			// 
			((System.Windows.Forms.Control)(this.indicatorWidget1)).Cursor = System.Windows.Forms.Cursors.Default;
			((System.Windows.Forms.Control)(this.indicatorWidget1)).Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = resources.GetString("indicatorWidget1.InstrumentationStream");
			((System.Windows.Forms.Control)(this.indicatorWidget1)).Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			((System.Windows.Forms.Control)(this.indicatorWidget1)).Name = "indicatorWidget1";
			((System.Windows.Forms.Control)(this.indicatorWidget1)).Size = new System.Drawing.Size(290, 673);
			this.indicatorWidget1.StringRegKey = "{REGISTRATION_KEY}";
			((System.Windows.Forms.Control)(this.indicatorWidget1)).TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitter1.Location = new System.Drawing.Point(293, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(4, 673);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.propertyGrid1.Location = new System.Drawing.Point(297, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(212, 673);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitter2.Location = new System.Drawing.Point(512, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 692);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			((System.Windows.Forms.Control)(this.groupBox2.Panel)).Controls.Add(this.indicatorWidget2);
			((System.Windows.Forms.Control)(this.groupBox2)).Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.groupBox2.TabStop = false;
			this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")}));
			((System.Windows.Forms.Control)(this.groupBox2)).Location = new System.Drawing.Point(515, 0);
			this.groupBox2.Name = "groupBox2";
			((System.Windows.Forms.Control)(this.groupBox2)).Size = new System.Drawing.Size(381, 692);
			((System.Windows.Forms.Control)(this.groupBox2)).TabIndex = 2;
			((System.Windows.Forms.Control)(this.groupBox2)).Text = @"Sample";
			// 
			// indicatorWidget2
			// 
			((System.Windows.Forms.Control)(this.indicatorWidget2)).Cursor = System.Windows.Forms.Cursors.Default;
			((System.Windows.Forms.Control)(this.indicatorWidget2)).Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.Increment = 1;
			this.indicatorWidget2.InstrumentationStream = resources.GetString("indicatorWidget2.InstrumentationStream");
			((System.Windows.Forms.Control)(this.indicatorWidget2)).Location = new System.Drawing.Point(3, 16);
			this.indicatorWidget2.Maximum = 100;
			this.indicatorWidget2.Minimum = 0;
			((System.Windows.Forms.Control)(this.indicatorWidget2)).Name = "indicatorWidget2";
			((System.Windows.Forms.Control)(this.indicatorWidget2)).Size = new System.Drawing.Size(375, 673);
			this.indicatorWidget2.SliderName = "Slider1";
			this.indicatorWidget2.StringRegKey = "{REGISTRATION_KEY}";
			((System.Windows.Forms.Control)(this.indicatorWidget2)).TabIndex = 0;
			this.indicatorWidget2.Value = 39;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// RingSectorControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "RingSectorControl";
			this.Size = new System.Drawing.Size(896, 692);
			this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.Load += new System.EventHandler(this.RingSectorControl_Load);
			((System.Windows.Forms.Control)(this.groupBox1)).ResumeLayout(false);
			((System.Windows.Forms.Control)(this.groupBox2)).ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		private void RingSectorControl_Load(object sender, System.EventArgs e)
		{
			// The grid edits this element object from the left widget's instrument, not the right
			// widget's one.
			propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("RingSector1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Every property except these six, matched by exact name, appears in the grid.
			e.Include = 
				e.PropertyDescriptor.Name != "Name" && 
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}
	}
}
