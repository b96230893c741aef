/*
 * Shows two instrument widgets side by side and drives two digit elements of the right-hand sample
 * widget with the current clock time. On Load the handler looks up elements by name, binds the
 * property grid to an element of the left widget's instrument and runs one tick at once so the
 * time shows before the first timer interval ends. After that, timer1 refreshes the digits every
 * 1000 ms. The grid's filter hides six properties from editing, and OnLoad applies localization
 * once the Load handlers have run.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Framework;
using GarteTo.Framework.Localization;
using GarteTo.Framework.Serialization;
using GarteTo.Framework.Serialization.Xml;
using GarteTo.Instrumentation;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Primitives;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Model.Specialized;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Summary description for DigitsControl.
	/// </summary>
	public class DigitsControl : System.Windows.Forms.UserControl
	{	
		/// <summary>
		/// Holds the hours and minutes, as in "14:05"; this field and the next are set in
		/// DigitsControl_Load and read on every timer tick.
		/// </summary>
		Digits digits;
		/// <summary>
		/// Holds only the seconds, always padded to two digits.
		/// </summary>
		Digits secondDigits;
		
		#region Windows Forms code
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
		private SamplesCenter.Common.SpecificPropertyGrid propertyGrid1;
		private System.Windows.Forms.Splitter splitter1;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget1;
		private System.Windows.Forms.Splitter splitter2;
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox2;
		private GarteTo.Instrumentation.Windows.Forms.IndicatorWidget indicatorWidget2;
		private System.Windows.Forms.Timer timer1;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		/// <summary>
		/// Owns timer1 and lp because both were built with this container, so disposing it also
		/// stops the timer.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public DigitsControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are released only on an explicit Dispose, not from the finalizer path.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// Runs after base.OnLoad, so the Load event handler has already bound the elements
			// when texts are localized.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitsControl));
			this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.indicatorWidget1 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.propertyGrid1 = new SamplesCenter.Common.SpecificPropertyGrid();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.groupBox2 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
			this.indicatorWidget2 = new GarteTo.Instrumentation.Windows.Forms.IndicatorWidget();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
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
			this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GroupAlternate;
			this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "ElementProperties", "Text", "Element properties")));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(308, 368);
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
			this.indicatorWidget1.Size = new System.Drawing.Size(151, 349);
			this.indicatorWidget1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}";
			this.indicatorWidget1.TabIndex = 4;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Right;
			this.lp.SetLocalization(this.splitter1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp));
			this.splitter1.Location = new System.Drawing.Point(154, 16);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 349);
			this.splitter1.TabIndex = 3;
			this.splitter1.TabStop = false;
			// 
			// propertyGrid1
			// 
			this.propertyGrid1.Dock = System.Windows.Forms.DockStyle.Right;
			this.propertyGrid1.LineColor = System.Drawing.SystemColors.ScrollBar;
			this.lp.SetLocalization(this.propertyGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp));
			this.propertyGrid1.Location = new System.Drawing.Point(157, 16);
			this.propertyGrid1.Name = "propertyGrid1";
			this.propertyGrid1.Size = new System.Drawing.Size(148, 349);
			this.propertyGrid1.TabIndex = 2;
			this.propertyGrid1.ToolbarVisible = false;
			this.propertyGrid1.FilterProperty += new SamplesCenter.Common.FilterPropertyEventHandler(this.propertyGrid1_FilterProperty_1);
			// 
			// splitter2
			// 
			this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp));
			this.splitter2.Location = new System.Drawing.Point(308, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(3, 368);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Panel.Controls.Add(this.indicatorWidget2);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox2.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.GroupAlternate;
			this.groupBox2.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
			this.lp.SetLocalization(this.groupBox2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind("Instrumentation.SamplesCenter", "Sample", "Text", "Sample")));
			this.groupBox2.Location = new System.Drawing.Point(311, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(321, 368);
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
			this.indicatorWidget2.Size = new System.Drawing.Size(315, 349);
			this.indicatorWidget2.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}";
			this.indicatorWidget2.TabIndex = 0;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 1000;
			this.lp.SetLocalization(this.timer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp));
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// DigitsControl
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp));
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.splitter2);
			this.Controls.Add(this.groupBox1);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp));
			this.Name = "DigitsControl";
			this.Size = new System.Drawing.Size(632, 368);
			this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
			this.Load += new System.EventHandler(this.DigitsControl_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		private void DigitsControl_Load(object sender, System.EventArgs e)
		{			
			// Both lookups need elements named Digits1 and Digits2 of type Digits; otherwise as
			// yields null and the tick handler throws when it sets Text.
			digits = indicatorWidget2.Instrument.GetByName("Digits1") as Digits;
			secondDigits = indicatorWidget2.Instrument.GetByName("Digits2") as Digits;

			// The grid edits Digits1 in the left widget's instrument, so changes show there and
			// not on the clock in the right widget.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Digits1");
			timer1_Tick(this, new EventArgs());
		}

		private void propertyGrid1_FilterProperty_1(object sender, SamplesCenter.Common.FilterPropertyEvantArgs e)
		{
			// Any property not named here stays visible in the grid.
			e.Include = e.PropertyDescriptor.Name != "Name" &&
				e.PropertyDescriptor.Name != "Visible" &&
				e.PropertyDescriptor.Name != "Style" &&
				e.PropertyDescriptor.Name != "BreakEventsBubbling" &&
				e.PropertyDescriptor.Name != "RecalculateAll" &&
				e.PropertyDescriptor.Name != "Active";
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The hour is not padded but the minute is; at 9:05:07 this gives "9:05", and at 14:30
			// it gives "14:30".
			digits.Text = DateTime.Now.Hour.ToString() + ":" + DateTime.Now.Minute.ToString().PadLeft(2, '0');
			// At 9:05:07 this shows "07".
			secondDigits.Text = DateTime.Now.Second.ToString().PadLeft(2, '0');
		}		
	}
}
