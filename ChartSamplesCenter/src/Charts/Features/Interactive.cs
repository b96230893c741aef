/*
 * Hosts a sales chart that reports what lies under the mouse and lets the user edit a clicked
 * chart element. The chart reads a SalesByYears table through two chained BindingSources into the
 * data source named Data. OnLoad fills that table and reloads the viewer. Moving the mouse shows
 * the coordinates and the type and name of the hit element, and also writes them to Trace.
 * Clicking loads the hit element into the property grid. Editing a value there repaints the chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.Charts.Features
{
	using Point = System.Drawing.Point;
	public class Interactive : BaseUserControl
	{
		private DataSet dataSet1;
		private DataColumn Sales;
		private DataTable SalesByYears;
		private ChartDataSource chartDataSource;
		private DataColumn Date;
		private ChartDataSource chartDataSource1;
		private KryptonGroupBox groupBox1;
		private PropertyGrid propertyGrid;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private KryptonGroupBox panel1;
		private System.Windows.Forms.Label infoLabel;
		private LocalizationProvider lp;
		/// <summary>
		/// The chain runs from dataSet1 through bindingSource1 to this source, whose DataMember
		/// selects the SalesByYears table.
		/// </summary>
		private BindingSource salesByYearsBindingSource;
		private BindingSource bindingSource1;
		private IContainer components;

		public Interactive()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Interactive));
			this.chartDataSource = new ChartDataSource(this.components);
			this.SalesByYears = new DataTable();
			this.Sales = new DataColumn();
			this.Date = new DataColumn();
			this.dataSet1 = new DataSet();
			this.chartDataSource1 = new ChartDataSource(this.components);
			this.salesByYearsBindingSource = new BindingSource(this.components);
			this.bindingSource1 = new BindingSource(this.components);
			this.groupBox1 = new KryptonGroupBox();
			this.propertyGrid = new PropertyGrid();
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.panel1 = new KryptonGroupBox();
			this.infoLabel = new System.Windows.Forms.Label();
			this.lp = new LocalizationProvider(this.components);
			((ISupportInitialize)(this.SalesByYears)).BeginInit();
			((ISupportInitialize)(this.dataSet1)).BeginInit();
			((ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
			((ISupportInitialize)(this.bindingSource1)).BeginInit();
			((ISupportInitialize)(this.groupBox1)).BeginInit();
			this.groupBox1.Panel.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)(this.panel1)).BeginInit();
			this.panel1.Panel.SuspendLayout();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chartDataSource
			// 
			this.chartDataSource.DataSource = this.SalesByYears;
			this.chartDataSource.DataSourceName = "ChartDataSource";
			this.lp.SetLocalization(this.chartDataSource, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// SalesByYears
			// 
			this.SalesByYears.Columns.AddRange(new DataColumn[] {
				this.Sales,
				this.Date});
			this.SalesByYears.TableName = "SalesByYears";
			// 
			// Sales
			// 
			this.Sales.ColumnName = "Sales";
			this.Sales.DataType = typeof(double);
			// 
			// Date
			// 
			this.Date.ColumnName = "Date";
			this.Date.DataType = typeof(DateTime);
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new DataTable[] {
				this.SalesByYears});
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.salesByYearsBindingSource;
			this.chartDataSource1.DataSourceName = "Data";
			this.lp.SetLocalization(this.chartDataSource1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// salesByYearsBindingSource
			// 
			this.salesByYearsBindingSource.DataMember = "SalesByYears";
			this.salesByYearsBindingSource.DataSource = this.bindingSource1;
			this.lp.SetLocalization(this.salesByYearsBindingSource, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.dataSet1;
			this.lp.SetLocalization(this.bindingSource1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.bindingSource1.Position = 0;
			// 
			// groupBox1
			// 
			this.groupBox1.CaptionStyle = LabelStyle.AlternateControl;
			this.groupBox1.Dock = DockStyle.Left;
			this.groupBox1.GroupBackStyle = PaletteBackStyle.ControlClient;
			this.lp.SetLocalization(this.groupBox1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.groupBox1.Location = new Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Panel.Controls.Add(this.propertyGrid);
			this.lp.SetLocalization(this.groupBox1.Panel, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.groupBox1.Size = new Size(200, 440);
			this.groupBox1.TabIndex = 2;
			// 
			// propertyGrid
			// 
			this.propertyGrid.Dock = DockStyle.Fill;
			this.propertyGrid.LineColor = SystemColors.ScrollBar;
			this.lp.SetLocalization(this.propertyGrid, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.propertyGrid.Location = new Point(0, 0);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.Size = new Size(196, 418);
			this.propertyGrid.TabIndex = 0;
			this.propertyGrid.PropertyValueChanged += new PropertyValueChangedEventHandler(this.propertyGrid_PropertyValueChanged);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
			this.chartViewer1.Cursor = Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new ChartDataSource[] {
				this.chartDataSource1});
			this.chartViewer1.Dock = DockStyle.Fill;
			this.lp.SetLocalization(this.chartViewer1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.chartViewer1.Location = new Point(200, 64);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new Size(392, 376);
			this.chartViewer1.TabIndex = 4;
			this.chartViewer1.MouseDown += new MouseEventHandler(this.chartViewer1_MouseDown);
			this.chartViewer1.MouseLeave += new EventHandler(this.chartViewer1_MouseLeave);
			this.chartViewer1.MouseMove += new MouseEventHandler(this.chartViewer1_MouseMove);
			// 
			// panel1
			// 
			this.panel1.CaptionStyle = LabelStyle.AlternateControl;
			this.panel1.Dock = DockStyle.Top;
			this.panel1.GroupBackStyle = PaletteBackStyle.ControlClient;
			this.lp.SetLocalization(this.panel1, new LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new LocalizationBind("Chart.SamplesCenter", "MouseOver", "Text", "Mouse over")}));
			this.panel1.Location = new Point(200, 0);
			this.panel1.Name = "panel1";
			this.panel1.Panel.Controls.Add(this.infoLabel);
			this.lp.SetLocalization(this.panel1.Panel, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.panel1.Size = new Size(392, 64);
			this.panel1.TabIndex = 3;
			this.panel1.Values.Heading = "Mouse over";
			// 
			// infoLabel
			// 
			this.infoLabel.Dock = DockStyle.Fill;
			this.lp.SetLocalization(this.infoLabel, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.infoLabel.Location = new Point(0, 0);
			this.infoLabel.Name = "infoLabel";
			this.infoLabel.Size = new Size(388, 42);
			this.infoLabel.TabIndex = 0;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// Interactive
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.lp.SetLocalization(this, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.Name = "Interactive";
			this.Size = new Size(592, 440);
			((ISupportInitialize)(this.SalesByYears)).EndInit();
			((ISupportInitialize)(this.dataSet1)).EndInit();
			((ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
			((ISupportInitialize)(this.bindingSource1)).EndInit();
			this.groupBox1.Panel.ResumeLayout(false);
			((ISupportInitialize)(this.groupBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.panel1.Panel.ResumeLayout(false);
			this.panel1.Panel.PerformLayout();
			((ISupportInitialize)(this.panel1)).EndInit();
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Adds eleven rows; each integer sale is stored in the double Sales column.
		/// </summary>
		void FillData()
		{
			this.SalesByYears.Rows.Add(new Object[] { 50, new DateTime(2003, 11, 1) });
			this.SalesByYears.Rows.Add(new Object[] { 75, new DateTime(2003, 12, 1) });

			this.SalesByYears.Rows.Add(new Object[] { 80, new DateTime(2004, 3, 1) });
			this.SalesByYears.Rows.Add(new Object[] { 110, new DateTime(2004, 4, 1) });

			this.SalesByYears.Rows.Add(new Object[] { 250, new DateTime(2005, 1, 1) });
			this.SalesByYears.Rows.Add(new Object[] { 200, new DateTime(2005, 2, 1) });
			this.SalesByYears.Rows.Add(new Object[] { 180, new DateTime(2005, 3, 1) });
			// This row repeats the 2005-03-01 date with a second value, so that date has two
			// points.
			this.SalesByYears.Rows.Add(new Object[] { 70, new DateTime(2005, 3, 1) });

			this.SalesByYears.Rows.Add(new Object[] { 270, new DateTime(2006, 1, 1) });
			this.SalesByYears.Rows.Add(new Object[] { 230, new DateTime(2006, 2, 1) });
			this.SalesByYears.Rows.Add(new Object[] { 240, new DateTime(2006, 3, 1) });
			this.chartViewer1.Reload();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Localization runs after the base load, and the data is filled last, just before the
			// reload.
			base.OnLoad(e);
			lp.Localize();
			FillData();
			this.chartViewer1.Reload();
		}

		private void chartViewer1_MouseMove(object sender, MouseEventArgs e)
		{
			// The hit test returns null over empty space, and the label then shows empty type and
			// name.
			Element element = this.chartViewer1.GetElementAt(e.X, e.Y);
			this.infoLabel.Text = string.Format(" X = {0} : Y = {1} \n Element type = '{2}' \n Element name = '{3}'",
				e.X, e.Y,
				element == null ? "" : element.GetType().Name, element == null ? "" : element.Name);
			System.Diagnostics.Trace.WriteLine(this.infoLabel.Text);
		}

		private void chartViewer1_MouseDown(object sender, MouseEventArgs e)
		{
			Element element = this.chartViewer1.GetElementAt(e.X, e.Y);
			// Setting null clears the grid when the click misses every element.
			this.propertyGrid.SelectedObject = element;
			// The caption changes only on a hit, so a miss keeps the previous element's caption.
			if (element != null)
				this.groupBox1.Text = string.Format(Language.CurrentLanguage.GetString("Chart.SamplesCenter", "ElementProperties", "'{0}' properties"), element.Name);
		}

		private void propertyGrid_PropertyValueChanged(Object s, PropertyValueChangedEventArgs e)
		{
			// Repainting makes grid edits show on the chart without reloading the data.
			this.chartViewer1.Invalidate();
		}

		private void chartViewer1_MouseLeave(object sender, EventArgs e)
		{
			// Clearing the label keeps stale coordinates from showing after the mouse leaves the
			// chart.
			this.infoLabel.Text = "";
			System.Diagnostics.Trace.WriteLine(this.infoLabel.Text);
		}
	}
}
