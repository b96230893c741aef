/*
 * Shows a sample page where a property grid edits the element named "CircularNotches1" from one
 * instrument widget, next to a second widget that has a slider from 0 to 50. InitializeComponent
 * builds the docked layout and binds the captions to localization keys. When the control loads,
 * the Load handler passes the element to the grid, and OnLoad then localizes the captions. The
 * grid's FilterProperty handler hides six named properties.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Represents the example of using the Circular notches.
	/// </summary>
	public class CircularNotchesControl : UserControl
	{
		#region fields

		/// <summary>
		/// Left pane, 496 pixels wide, holding indicatorWidget1, splitter1 and the grid. The widget
		/// fills x 3 to 278, splitter1 takes 3 pixels, and the grid docks right from x 281 with a
		/// width of 212.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
		/// <summary>
		/// The control searches this widget's Instrument for "CircularNotches1" when it loads. The
		/// grid edits that element, not an element of indicatorWidget2.
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter2;
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox2;
		/// <summary>
		/// Sample widget with a range of 0 to 50, Increment 1 and SliderName "Slider1".
		/// </summary>
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.ComponentModel.IContainer components;

		#endregion

		#region constructor

		/// <summary>
		/// Initializes the CircularNotchesControl.
		/// </summary>
		public CircularNotchesControl()
		{
			this.InitializeComponent();
		}

		#endregion

		#region protected members

		/// <summary>
		/// Clears all used resources.
		/// </summary>
		/// <param name="disposing">
		/// True - if other objects using this object have no links to it and the specified object
		/// is subject to disposing;
		/// False - if objects using this object have links to it and the specified object can be disposed of
		/// when these links are cleared.
		/// </param>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is disposed here, and only on explicit disposal.
			// base.Dispose disposes the child controls through the Controls collection.
			if ( disposing && ( this.components != null ) )
				this.components.Dispose();

			base.Dispose( disposing );
		}

		/// <summary>
		/// Handles the Load event.
		/// </summary>
		/// <param name="e">Arguments of the handled event.</param>
		protected override void OnLoad( EventArgs e )
		{
			base.OnLoad( e );
            // base.OnLoad raises Load first, so the grid is already bound when Localize applies
            // the captions from lp's bindings.
            lp.Localize();
		}
		#endregion

		#region private members

		/// <summary>
		/// Initiates the specified object.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CircularNotchesControl));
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
            this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")}));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(496, 716);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Element properties";
            // 
            // indicatorWidget1
            // 
            this.indicatorWidget1.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget1.InstrumentationStream = ((string)(resources.GetObject("indicatorWidget1.InstrumentationStream")));
            this.indicatorWidget1.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget1.Maximum = 0;
            this.indicatorWidget1.Minimum = 0;
            this.indicatorWidget1.Name = "indicatorWidget1";
            this.indicatorWidget1.Size = new System.Drawing.Size(275, 697);
            this.indicatorWidget1.StringRegKey = "{REGISTRATION_KEY_PLACEHOLDER}";
            this.indicatorWidget1.TabIndex = 5;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.splitter1.Location = new System.Drawing.Point(278, 16);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(3, 697);
            this.splitter1.TabIndex = 4;
            this.splitter1.TabStop = false;
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
            this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.propertyGrid1.Location = new System.Drawing.Point(281, 16);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(212, 697);
            this.propertyGrid1.TabIndex = 3;
            this.propertyGrid1.ToolbarVisible = false;
            this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
            // 
            // splitter2
            // 
            this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.splitter2.Location = new System.Drawing.Point(496, 0);
            this.splitter2.Name = "splitter2";
            this.splitter2.Size = new System.Drawing.Size(3, 716);
            this.splitter2.TabIndex = 1;
            this.splitter2.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Panel.Controls.Add(this.indicatorWidget2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
            this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")}));
            this.groupBox2.Location = new System.Drawing.Point(499, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(361, 716);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Sample";
            // 
            // indicatorWidget2
            // 
            this.indicatorWidget2.Cursor = System.Windows.Forms.Cursors.Default;
            this.indicatorWidget2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.indicatorWidget2.Increment = 1D;
            this.indicatorWidget2.InstrumentationStream = ((string)(resources.GetObject("indicatorWidget2.InstrumentationStream")));
            this.indicatorWidget2.Location = new System.Drawing.Point(3, 16);
            this.indicatorWidget2.Maximum = 50D;
            this.indicatorWidget2.Minimum = 0D;
            this.indicatorWidget2.Name = "indicatorWidget2";
            this.indicatorWidget2.Size = new System.Drawing.Size(355, 697);
            this.indicatorWidget2.SliderName = "Slider1";
            this.indicatorWidget2.StringRegKey = "{REGISTRATION_KEY_PLACEHOLDER}";
            this.indicatorWidget2.TabIndex = 0;
            this.indicatorWidget2.Value = 4.1062563521551528D;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // CircularNotchesControl
            // 
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.splitter2);
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "CircularNotchesControl";
            this.Size = new System.Drawing.Size(860, 716);
            this.Padding = new Padding(5, 0, 5, 5);
            this.Load += new System.EventHandler(this.CircularNotchesControl_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

		}

		#endregion

		private void CircularNotchesControl_Load(object sender, EventArgs e)
		{
		    propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName( "CircularNotches1" );
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// The string comparison is ordinal and case-sensitive. For example, "Value" passes all
			// six tests and is shown, while "Visible" fails the second test and is hidden.
			e.Include = e.PropertyDescriptor.Name != "Name" && e.PropertyDescriptor.Name != "Visible" && e.PropertyDescriptor.Name != "Style" && e.PropertyDescriptor.Name != "BreakEventsBubbling" && e.PropertyDescriptor.Name != "RecalculateAll" && e.PropertyDescriptor.Name != "Active";
		}

	}
}
