/*
 * Plots 30 points of a scaled sine curve and lets the user move where the chart's two axes cross
 * and flip their directions. OnLoad adds the points as the viewer's "Points" data source and
 * reloads the viewer. It then moves both track bars to 0, which sets the initial crossing values.
 * Each handler looks up "AxisX" or "AxisY" on the current chart and does nothing if that axis is
 * not found. The swap check box exchanges the axes' directions and also which axis each track bar
 * moves.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation;
using GarteTo.Charts;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Annotations;
using System.ComponentModel;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class AxisExample : BaseUserControl
	{
		private Panel topPanel;
		private Panel leftPanel;
		private Panel bottomPanel;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private Panel topLeftPanel;
		private Panel leftBottomPanel;
		private ComponentFactory.Krypton.Toolkit.KryptonTrackBar trackBarX;
		private ComponentFactory.Krypton.Toolkit.KryptonTrackBar trackBarY;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox invertXCheckBox;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox invertYCheckBox;
		private ComponentFactory.Krypton.Toolkit.KryptonCheckBox reverseAxisCheckBox;
		private LocalizationProvider lp;
		private TableLayoutPanel tableLayoutPanel1;
		private BindingSource bindingSource1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public AxisExample()
			: base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		#region Windows.Forms generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AxisExample));
			this.topPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.invertXCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.invertYCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.reverseAxisCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
			this.trackBarX = new ComponentFactory.Krypton.Toolkit.KryptonTrackBar();
			this.topLeftPanel = new System.Windows.Forms.Panel();
			this.leftPanel = new System.Windows.Forms.Panel();
			this.trackBarY = new ComponentFactory.Krypton.Toolkit.KryptonTrackBar();
			this.leftBottomPanel = new System.Windows.Forms.Panel();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.topPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.leftPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.tableLayoutPanel1);
			this.topPanel.Controls.Add(this.trackBarX);
			this.topPanel.Controls.Add(this.topLeftPanel);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.topPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(648, 80);
			this.topPanel.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.invertXCheckBox, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.invertYCheckBox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.reverseAxisCheckBox, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(616, 29);
			this.tableLayoutPanel1.TabIndex = 5;
			// 
			// invertXCheckBox
			// 
			this.lp.SetLocalization(this.invertXCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ReversXAxis", "Text", "Reverse X axis")}));
			this.invertXCheckBox.Location = new System.Drawing.Point(3, 3);
			this.invertXCheckBox.Name = "invertXCheckBox";
			this.invertXCheckBox.Size = new System.Drawing.Size(100, 20);
			this.invertXCheckBox.TabIndex = 0;
			this.invertXCheckBox.Values.Text = "Reverce X axis";
			this.invertXCheckBox.CheckedChanged += new System.EventHandler(this.invertXCheckBox_CheckedChanged);
			// 
			// invertYCheckBox
			// 
			this.lp.SetLocalization(this.invertYCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ReverceYAxis", "Text", "Reverse Y axis")}));
			this.invertYCheckBox.Location = new System.Drawing.Point(109, 3);
			this.invertYCheckBox.Name = "invertYCheckBox";
			this.invertYCheckBox.Size = new System.Drawing.Size(100, 20);
			this.invertYCheckBox.TabIndex = 1;
			this.invertYCheckBox.Values.Text = "Reverce Y axis";
			this.invertYCheckBox.CheckedChanged += new System.EventHandler(this.invertYCheckBox_CheckedChanged);
			// 
			// reverseAxisCheckBox
			// 
			this.lp.SetLocalization(this.reverseAxisCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ReverceAxes", "Text", "Reverse Axes")}));
			this.reverseAxisCheckBox.Location = new System.Drawing.Point(215, 3);
			this.reverseAxisCheckBox.Name = "reverseAxisCheckBox";
			this.reverseAxisCheckBox.Size = new System.Drawing.Size(95, 20);
			this.reverseAxisCheckBox.TabIndex = 2;
			this.reverseAxisCheckBox.Values.Text = "Reverce Axes";
			this.reverseAxisCheckBox.CheckedChanged += new System.EventHandler(this.reverseAxisCheckBox_CheckedChanged);
			// 
			// trackBarX
			// 
			this.trackBarX.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.trackBarX.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.trackBarX.DrawBackground = true;
			this.lp.SetLocalization(this.trackBarX, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.trackBarX.Location = new System.Drawing.Point(0, 53);
			this.trackBarX.Maximum = 100;
			this.trackBarX.Name = "trackBarX";
			this.trackBarX.Size = new System.Drawing.Size(616, 27);
			this.trackBarX.TabIndex = 4;
			this.trackBarX.TickFrequency = 5;
			this.trackBarX.Value = 1;
			this.trackBarX.ValueChanged += new System.EventHandler(this.trackBarX_ValueChanged);
			// 
			// topLeftPanel
			// 
			this.topLeftPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.lp.SetLocalization(this.topLeftPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.topLeftPanel.Location = new System.Drawing.Point(616, 0);
			this.topLeftPanel.Name = "topLeftPanel";
			this.topLeftPanel.Size = new System.Drawing.Size(32, 80);
			this.topLeftPanel.TabIndex = 3;
			// 
			// leftPanel
			// 
			this.leftPanel.Controls.Add(this.trackBarY);
			this.leftPanel.Controls.Add(this.leftBottomPanel);
			this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
			this.lp.SetLocalization(this.leftPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.leftPanel.Location = new System.Drawing.Point(608, 80);
			this.leftPanel.Name = "leftPanel";
			this.leftPanel.Size = new System.Drawing.Size(40, 336);
			this.leftPanel.TabIndex = 1;
			// 
			// trackBarY
			// 
			this.trackBarY.BackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.ControlClient;
			this.trackBarY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.trackBarY.DrawBackground = true;
			this.lp.SetLocalization(this.trackBarY, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.trackBarY.Location = new System.Drawing.Point(0, 0);
			this.trackBarY.Maximum = 100;
			this.trackBarY.Name = "trackBarY";
			this.trackBarY.Orientation = System.Windows.Forms.Orientation.Vertical;
			this.trackBarY.Size = new System.Drawing.Size(40, 296);
			this.trackBarY.TabIndex = 0;
			this.trackBarY.TickFrequency = 5;
			this.trackBarY.Value = 1;
			this.trackBarY.ValueChanged += new System.EventHandler(this.trackBarY_ValueChanged);
			// 
			// leftBottomPanel
			// 
			this.leftBottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.leftBottomPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.leftBottomPanel.Location = new System.Drawing.Point(0, 296);
			this.leftBottomPanel.Name = "leftBottomPanel";
			this.leftBottomPanel.Size = new System.Drawing.Size(40, 40);
			this.leftBottomPanel.TabIndex = 1;
			// 
			// bottomPanel
			// 
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.bottomPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.bottomPanel.Location = new System.Drawing.Point(0, 376);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(608, 40);
			this.bottomPanel.TabIndex = 2;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.chartViewer1.Location = new System.Drawing.Point(0, 80);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(608, 296);
			this.chartViewer1.TabIndex = 1;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// bindingSource1
			// 
			this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// AxisExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.leftPanel);
			this.Controls.Add(this.topPanel);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "AxisExample";
			this.Size = new System.Drawing.Size(648, 416);
			this.topPanel.ResumeLayout(false);
			this.topPanel.PerformLayout();
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.leftPanel.ResumeLayout(false);
			this.leftPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		#region getting data
		/// <summary>
		/// x runs from 0 to 5.8 in steps of 0.2, and y = 25·sin(x) stays within ±25; for example i
		/// = 5 gives x = 1, y ≈ 21.04.
		/// </summary>
		private System.Collections.IEnumerable GetData()
		{
			System.Collections.ArrayList arr = new System.Collections.ArrayList();
			const int count = 30;
			for (int i = 0; i < count; i++)
			{
				double x = i / 5d;
				arr.Add(new Point(x, 25 * Math.Sin(x)));
			}
			return arr;
		}
		#endregion

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			lp.Localize();
			chartViewer1.DataSources.Add(new ChartDataSource(GetData(), "Points"));
			chartViewer1.Reload();
			// The designer starts both bars at 1, so setting 0 is a real change that raises
			// ValueChanged after the chart exists and applies a 0% crossing to both axes.
			trackBarX.Value = 0;
			trackBarY.Value = 0;
		}

		/// <summary>
		/// Returns null when no chart is loaded or the named element is not an Axis.
		/// </summary>
		private Axis GetAxisByName(string name)
		{
			Axis axis = null;
			Chart chart = chartViewer1.Chart;
			if (chart != null)
			{
				axis = chart.GetByName(name) as Axis;
			}
			return axis;
		}

		private void trackBarY_ValueChanged(object sender, EventArgs e)
		{
			// With axes unswapped, the vertical bar sets AxisX's crossing; for example, a value of
			// 50 gives it CrossValue Percent 50.
			string axisName = ((!reverseAxisCheckBox.Checked)) ? "AxisX" : "AxisY";
			Axis axis = GetAxisByName(axisName);
			if (axis != null)
				axis.CrossValue = new SmartValue(SmartValueKind.Percent, trackBarY.Value);
		}


		private void trackBarX_ValueChanged(object sender, EventArgs e)
		{
			string axisName = ((!reverseAxisCheckBox.Checked)) ? "AxisY" : "AxisX";
			Axis axis = GetAxisByName(axisName);
			if (axis != null)
				axis.CrossValue = new SmartValue(SmartValueKind.Percent, trackBarX.Value);

		}
		/// <summary>
		/// Reverse flips the value order along one axis, unlike the swap box, which changes both
		/// axes' directions.
		/// </summary>
		private void invertXCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Axis xAxis = GetAxisByName("AxisX");
			if (xAxis != null)
				xAxis.Reverse = invertXCheckBox.Checked;
		}

		private void invertYCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Axis yAxis = GetAxisByName("AxisY");
			if (yAxis != null)
				yAxis.Reverse = invertYCheckBox.Checked;
		}

		/// <summary>
		/// Checked gives AxisX UpDesc and AxisY LeftAsc, and unchecked restores the reverse; the
		/// axes keep their current CrossValue until a bar moves.
		/// </summary>
		private void reverseAxisCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			Axis xAxis = GetAxisByName("AxisX");
			if (xAxis != null)
				xAxis.Direction = (reverseAxisCheckBox.Checked) ? AxisDirection.UpDesc : AxisDirection.LeftAsc;
			Axis yAxis = GetAxisByName("AxisY");
			if (yAxis != null)
				yAxis.Direction = (reverseAxisCheckBox.Checked) ? AxisDirection.LeftAsc : AxisDirection.UpDesc;
		}
	}
}
