/*
 * Builds a sample page with two instrumentation widgets whose content is read from the control's
 * resources: one shares the left group box with a property grid, the other fills the right. On
 * load, the grid is bound to the element named Rectangle1 in the left widget, and the captions are
 * localized afterwards. The grid hides a fixed set of properties, and a static constructor
 * registers the GetSolidFill expression function.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using ComponentFactory.Krypton.Toolkit;
using System.Windows.Forms;
using GarteTo.Framework.Expressions;
using GarteTo.Framework.Localization;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for Rectangle.
	/// </summary>
	public class RectangleControl : UserControl
	{
		private KryptonGroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private Splitter splitter1;
		private System.Windows.Forms.Splitter splitter2;
        private KryptonGroupBox groupBox2;
        private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private LocalizationProvider lp;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public RectangleControl()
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
        	components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RectangleControl));
			this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter2 = new System.Windows.Forms.Splitter();
            this.lp = new LocalizationProvider(this.components);
            this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
            ((ISupportInitialize)(this.groupBox1)).BeginInit();
            ((System.Windows.Forms.Control)this.groupBox1.Panel).SuspendLayout();
            ((System.Windows.Forms.Control)this.groupBox1).SuspendLayout();
            ((ISupportInitialize)(this.groupBox2)).BeginInit();
            ((System.Windows.Forms.Control)this.groupBox2.Panel).SuspendLayout();
            ((System.Windows.Forms.Control)this.groupBox2).SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			((System.Windows.Forms.Control)this.groupBox1).Dock = System.Windows.Forms.DockStyle.Left;
			this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")}));
			((System.Windows.Forms.Control)this.groupBox1).Location = new System.Drawing.Point(5, 0);
			this.groupBox1.Name = "groupBox1";
// 
// groupBox1.Panel
// 
			((System.Windows.Forms.Control)this.groupBox1.Panel).Controls.Add(this.indicatorWidget1);
			((System.Windows.Forms.Control)this.groupBox1.Panel).Controls.Add(this.splitter1);
			((System.Windows.Forms.Control)this.groupBox1.Panel).Controls.Add(this.propertyGrid1);
			this.lp.SetLocalization(this.groupBox1.Panel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			((System.Windows.Forms.Control)this.groupBox1).Size = new System.Drawing.Size(340, 385);
			((System.Windows.Forms.Control)this.groupBox1).TabIndex = 0;
			this.groupBox1.Values.Heading = "Element properties";
			// 
			// indicatorWidget1
			// 
			((System.Windows.Forms.Control)this.indicatorWidget1).Cursor = System.Windows.Forms.Cursors.Default;
			((System.Windows.Forms.Control)this.indicatorWidget1).Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget1.InstrumentationStream = resources.GetString("indicatorWidget1.InstrumentationStream");
			this.lp.SetLocalization(this.indicatorWidget1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			((System.Windows.Forms.Control)this.indicatorWidget1).Location = new System.Drawing.Point(0, 0);
			this.indicatorWidget1.Maximum = 0;
			this.indicatorWidget1.Minimum = 0;
			((System.Windows.Forms.Control)this.indicatorWidget1).Name = "indicatorWidget1";
			((System.Windows.Forms.Control)this.indicatorWidget1).Size = new System.Drawing.Size(193, 363);
			((System.Windows.Forms.Control)this.indicatorWidget1).TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitter1.Location = new System.Drawing.Point(193, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 363);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
			((System.Windows.Forms.Control)this.groupBox2).Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.PanelAlternate;
			this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")}));
			((System.Windows.Forms.Control)this.groupBox2).Location = new System.Drawing.Point(348, 0);
			this.groupBox2.Name = "groupBox2";
// 
// groupBox2.Panel
// 
			((System.Windows.Forms.Control)this.groupBox2.Panel).Controls.Add(this.indicatorWidget2);
			this.lp.SetLocalization(this.groupBox2.Panel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			((System.Windows.Forms.Control)this.groupBox2).Size = new System.Drawing.Size(279, 385);
			((System.Windows.Forms.Control)this.groupBox2).TabIndex = 1;
			this.groupBox2.Values.Heading = "Sample";
			// 
			// indicatorWidget2
			// 
			((System.Windows.Forms.Control)this.indicatorWidget2).Cursor = System.Windows.Forms.Cursors.Default;
			((System.Windows.Forms.Control)this.indicatorWidget2).Dock = System.Windows.Forms.DockStyle.Fill;
			this.indicatorWidget2.InstrumentationStream = resources.GetString("indicatorWidget2.InstrumentationStream");
			this.lp.SetLocalization(this.indicatorWidget2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			((System.Windows.Forms.Control)this.indicatorWidget2).Location = new System.Drawing.Point(0, 0);
			this.indicatorWidget2.Maximum = 0;
			this.indicatorWidget2.Minimum = 0;
			((System.Windows.Forms.Control)this.indicatorWidget2).Name = "indicatorWidget2";
			((System.Windows.Forms.Control)this.indicatorWidget2).Size = new System.Drawing.Size(275, 363);
			((System.Windows.Forms.Control)this.indicatorWidget2).TabIndex = 0;
			// 
			// splitter2
			// 
			this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.splitter2.Location = new System.Drawing.Point(345, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 385);
			this.splitter2.TabIndex = 2;
			this.splitter2.TabStop = false;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.propertyGrid1.Location = new System.Drawing.Point(196, 0);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(140, 363);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// RectangleControl
			// 
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "RectangleControl";
			this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.Size = new System.Drawing.Size(632, 390);
            this.Load += new System.EventHandler(this.RectangleControl_Load);
            ((System.Windows.Forms.Control)this.groupBox1.Panel).ResumeLayout(false);
            ((ISupportInitialize)(this.groupBox1)).EndInit();
			((System.Windows.Forms.Control)this.groupBox1).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.groupBox2.Panel).ResumeLayout(false);
            ((ISupportInitialize)(this.groupBox2)).EndInit();
			((System.Windows.Forms.Control)this.groupBox2).ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Takes two numbers on a 0 to 100 scale and divides each by 100. Their midpoint m drives
		/// red up and blue down, and alpha drops as the two values move apart. For 50 and 50, m is
		/// 0.5 and the spread is 0, so alpha 256 is capped at 255, and red and blue both truncate
		/// 127.5 to 127.
		/// </summary>
		private class GetSolidFill : IFunction
		{
			public object Evaluate(string name, params object[] prms)
			{
				// Any argument count other than two throws instead of evaluating.
				if (prms.Length != 2)
					throw new System.ArgumentException("The only 2 parameter is needed");

				double a = (double)AtomExp.CastType(prms[0], typeof(double)) / 100;
				double b = (double)AtomExp.CastType(prms[1], typeof(double)) / 100;

				double m = (a + b) / 2;

				return new GarteTo.Framework.Drawing.SolidFill(
					Color.FromArgb(Math.Min(255, (int)(128 + 128 * (1 - Math.Sqrt((m - a) * (m - a) + (m - b) * (m - b))))),
					(int)(255 * m), 0, (int)(255 * (1 - m))));
			}
		}

		/// <summary>
		/// Runs once before the first instance, so the name is in BuiltInFunctions before either
		/// widget here is created.
		/// </summary>
		static RectangleControl()
		{
			BuiltInFunctions.RegisterFunction("GetSolidFill", new GetSolidFill());
		}

		private void RectangleControl_Load(object sender, EventArgs e)
		{
			propertyGrid1.SelectedObject = this.indicatorWidget1.Instrument.GetByName("Rectangle1");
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
