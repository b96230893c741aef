/*
 * Shows a sample chart loaded from resources in the left panel, with a property grid in the right
 * panel. Once the control loads, the grid is bound to the chart itself. FilterProperty then limits
 * the grid to bevel-related settings, so edits made in the grid change the chart that is shown.
 * RunDesigner hands off to the viewer's own designer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;





using GarteTo.Instrumentation.Design;
using GarteTo.Charts.Design;
using GarteTo.Charts.Design.Standard;
using GarteTo.Charts.Designer.UITypeEditors;
using GarteTo.Charts.Interactivity.Tools;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts.Common;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Model;



namespace GarteTo.Examples.Charts.Features {
	public class BevelsExampleControl : BaseUserControl {
		private System.ComponentModel.IContainer components;
		private GarteTo.Charts.Windows.Forms.ChartViewer exampleChartViewer;
		private GarteTo.Examples.Charts.Common.SpecificPropertyGrid specificPropertyGrid1;
		private System.Windows.Forms.SplitContainer splitContainer1;

		public BevelsExampleControl() {
			InitializeComponent();
		}

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);
			// The selection is set after base.OnLoad, once the viewer holds the chart built from
			// ChartStream.
			specificPropertyGrid1.SelectedObject = exampleChartViewer.Chart;
		}

		private void specificPropertyGrid1_FilterProperty(object sender, GarteTo.Examples.Charts.Common.FilterPropertyEvantArgs e) {
			// Gets the category of the chart's Bevel property and the category of IsImmutable on
			// the Bevel object.
			PropertyDescriptor category = TypeDescriptor.GetProperties(this.exampleChartViewer.Chart)["Bevel"];
			// Both categories come from property descriptors rather than fixed strings.
			PropertyDescriptor isImmutable = TypeDescriptor.GetProperties(this.exampleChartViewer.Chart.Bevel)["IsImmutable"];
			// A property stays visible only if it is in one of the two categories and is not one
			// of the four excluded names. For example, Visible is hidden even when it is in the
			// Bevel category.
			e.Include =
				(e.PropertyDescriptor.Category == category.Category || e.PropertyDescriptor.Category == isImmutable.Category)
				&& e.PropertyDescriptor.Name != "DataContext"
				&& e.PropertyDescriptor.Name != "Style"
				&& e.PropertyDescriptor.Name != "Visible"
				&& e.PropertyDescriptor.Name != "Styles";
		}

		public override void RunDesigner() {
			exampleChartViewer.RunDesigner();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BevelsExampleControl));
			this.exampleChartViewer = new GarteTo.Charts.Windows.Forms.ChartViewer();
			this.specificPropertyGrid1 = new GarteTo.Examples.Charts.Common.SpecificPropertyGrid();
			this.splitContainer1 = new System.Windows.Forms.SplitContainer();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.SuspendLayout();
			// 
			// exampleChartViewer
			// 
			this.exampleChartViewer.ChartStream = resources.GetString("exampleChartViewer.ChartStream");
			this.exampleChartViewer.Dock = System.Windows.Forms.DockStyle.Top;
			this.exampleChartViewer.Location = new System.Drawing.Point(0, 0);
			this.exampleChartViewer.Name = "exampleChartViewer";
			this.exampleChartViewer.Size = new System.Drawing.Size(439, 295);
			this.exampleChartViewer.TabIndex = 0;
			this.exampleChartViewer.ToolBarVisible = false;
			// 
			// specificPropertyGrid1
			// 
			this.specificPropertyGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.specificPropertyGrid1.Location = new System.Drawing.Point(0, 0);
			this.specificPropertyGrid1.Name = "specificPropertyGrid1";
			this.specificPropertyGrid1.Size = new System.Drawing.Size(344, 526);
			this.specificPropertyGrid1.TabIndex = 1;
			this.specificPropertyGrid1.ToolbarVisible = false;
			this.specificPropertyGrid1.FilterProperty += new GarteTo.Examples.Charts.Common.FilterPropertyEventHandler(this.specificPropertyGrid1_FilterProperty);
			// 
			// splitContainer1
			// 
			this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer1.Location = new System.Drawing.Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			this.splitContainer1.Panel1.Controls.Add(this.exampleChartViewer);
			// 
			// splitContainer1.Panel2
			// 
			this.splitContainer1.Panel2.Controls.Add(this.specificPropertyGrid1);
			this.splitContainer1.Size = new System.Drawing.Size(787, 526);
			this.splitContainer1.SplitterDistance = 439;
			this.splitContainer1.TabIndex = 1;
			// 
			// BevelsExampleControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Name = "BevelsExampleControl";
			this.Size = new System.Drawing.Size(787, 526);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
