/*
 * Shows a DigitalText element in a property grid beside a clock built from two more DigitalText
 * elements. OnLoad binds the grid to the element "DigitalText" from exampleTestWidget and stores
 * the "dataTimeDigitalText" and "secondDigitalText" elements from TimeWidget. timer1 then rewrites
 * their text from the current time on each tick.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;
using GarteTo.Instrumentation.Windows.Forms;
using SamplesCenter.Common;

namespace SamplesCenter.Elements
{
	/// <summary>
	/// Represents the example of using the <see cref="DigitalText"/> element.
	/// </summary>
	public class DigitalTextControl : UserControl
	{
		#region fields

		/// <summary>
		/// Set in OnLoad and written on every timer tick. The "as" cast leaves it null if the
		/// element is missing or has a different type.
		/// </summary>
		private DigitalText digitaltext;
		private DigitalText secondDigitalText;

		private IContainer components;
		private SplitContainer splitContainer1;
		private SpecificPropertyGrid specificPropertyGrid1;
		private Widget exampleTestWidget;
		private SplitContainer splitContainer2;
		private Widget TimeWidget;
		/// <summary>
		/// Enabled in InitializeComponent with the default interval of 100 ms, and owned by
		/// components.
		/// </summary>
		private Timer timer1;

		#endregion

		#region constructor

		/// <summary>
		/// Initializes the <see cref="DigitalTextControl"/>.
		/// </summary>
		public DigitalTextControl()
		{
			InitializeComponent();
		}

		#endregion

		#region protected members

		/// <summary>
		/// Handles the Load event.
		/// </summary>
		/// <param name="e">Arguments of the handled event.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The direct cast throws InvalidCastException if the element is not a DigitalText. The
			// two lookups below yield null instead.
			specificPropertyGrid1.SelectedObject =
				(DigitalText)exampleTestWidget.Instrument.GetObject("DigitalText");

			this.digitaltext =
			   TimeWidget.Instrument.GetObject("dataTimeDigitalText") as DigitalText;
			this.secondDigitalText =
				TimeWidget.Instrument.GetObject("secondDigitalText") as DigitalText;
		}

		#endregion

		private void timer1_Tick(object sender, EventArgs e)
		{
			// The hour is not padded but the minute is. At 9:05:07 this gives "9:05", and the next
			// line gives "07".
			this.digitaltext.Text = DateTime.Now.Hour.ToString() + ":" +
				DateTime.Now.Minute.ToString().PadLeft(2, '0');
			this.secondDigitalText.Text = DateTime.Now.Second.ToString().PadLeft(2, '0');
		}

		/// <summary>
		/// Clears all used resources.
		/// </summary>
		/// <param name="disposing">
		/// True - if other objects using this object have no links to it and the specified object
		/// is subject to disposing;
		/// False - if objects using this object have links to it and the specified object can be disposed of
		/// when these links are cleared.
		/// </param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				// components holds timer1, so disposing it also stops the ticks.
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region private members

		/// <summary>
		/// Left panel is 487 wide. Inside it, the widget takes 321, the 4-pixel splitter follows,
		/// and the grid takes 162. The right panel gets 707 − 487 − 4 = 216, which matches
		/// TimeWidget's width.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DigitalTextControl));
			this.splitContainer1 = new SplitContainer();
			this.exampleTestWidget = new Widget();
			this.splitContainer2 = new SplitContainer();
			this.TimeWidget = new Widget();
			this.timer1 = new Timer(this.components);
			this.specificPropertyGrid1 = new SpecificPropertyGrid();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.splitContainer2.Panel1.SuspendLayout();
			this.splitContainer2.Panel2.SuspendLayout();
			this.splitContainer2.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.TimeWidget);
			this.splitContainer1.Size = new System.Drawing.Size(707, 463);
			this.splitContainer1.SplitterDistance = 487;
			this.splitContainer1.TabIndex = 0;
			// 
			// exampleTestWidget
			// 
			this.exampleTestWidget.Cursor = Cursors.Default;
			this.exampleTestWidget.Dock = DockStyle.Top;
			this.exampleTestWidget.InstrumentationStream = ((string)(resources.GetObject("exampleTestWidget.InstrumentationStream")));
			this.exampleTestWidget.Location = new System.Drawing.Point(0, 0);
			this.exampleTestWidget.Name = "exampleTestWidget";
			this.exampleTestWidget.Size = new System.Drawing.Size(321, 92);
			this.exampleTestWidget.TabIndex = 0;
			// 
			// splitContainer2
			// 
			this.splitContainer2.Dock = DockStyle.Fill;
			this.splitContainer2.Location = new System.Drawing.Point(0, 0);
			this.splitContainer2.Name = "splitContainer2";
			// 
			// splitContainer2.Panel1
			// 
			this.splitContainer2.Panel1.Controls.Add(this.exampleTestWidget);
			// 
			// splitContainer2.Panel2
			// 
			this.splitContainer2.Panel2.Controls.Add(this.specificPropertyGrid1);
			this.splitContainer2.Size = new System.Drawing.Size(487, 463);
			this.splitContainer2.SplitterDistance = 321;
			this.splitContainer2.TabIndex = 0;
			// 
			// TimeWidget
			// 
			this.TimeWidget.Cursor = Cursors.Default;
			this.TimeWidget.Dock = DockStyle.Top;
			this.TimeWidget.InstrumentationStream = ((string)(resources.GetObject("TimeWidget.InstrumentationStream")));
			this.TimeWidget.Location = new System.Drawing.Point(0, 0);
			this.TimeWidget.Name = "TimeWidget";
			this.TimeWidget.Size = new System.Drawing.Size(216, 150);
			this.TimeWidget.TabIndex = 0;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// specificPropertyGrid1
			// 
			this.specificPropertyGrid1.Dock = DockStyle.Fill;
			this.specificPropertyGrid1.Location = new System.Drawing.Point(0, 0);
			this.specificPropertyGrid1.Name = "specificPropertyGrid1";
			this.specificPropertyGrid1.Size = new System.Drawing.Size(162, 463);
			this.specificPropertyGrid1.TabIndex = 1;
			this.specificPropertyGrid1.ToolbarVisible = false;
			// 
			// DigitalTextControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "DigitalTextControl";
			this.Size = new System.Drawing.Size(707, 463);
			this.Padding = new Padding(5);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.splitContainer2.Panel1.ResumeLayout(false);
			this.splitContainer2.Panel2.ResumeLayout(false);
			this.splitContainer2.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		#endregion
	}
}
