/*
 * Shows a chart fed from an in-memory table with Sales (double) and Date (DateTime) columns held
 * in a DataSet. The viewer reads the table through chartDataSource1 under the name "Data". That
 * source follows a chain of two binding sources: one wraps the DataSet and the other selects the
 * "SalesByYears" member. OnLoad fills the rows and then reloads the viewer so that the chart
 * reflects them.
 */
using System;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Examples.Charts.Logic;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.DataSources
{
	public class AdoDataSource : BaseUserControl
	{
		#region Designer Members

		private System.Data.DataSet dataSet1;
		private System.Data.DataColumn Sales;
		private System.Data.DataTable SalesByYears;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private System.Data.DataColumn Date;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		/// <summary>
		/// Selects the SalesByYears table from bindingSource1, which wraps dataSet1; the chart data
		/// source binds to this.
		/// </summary>
		private System.Windows.Forms.BindingSource salesByYearsBindingSource;
		private System.Windows.Forms.BindingSource bindingSource1;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#endregion
		
		public AdoDataSource()
		{
			//
			// Required for Windows Forms Designer support
			//
			InitializeComponent();
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AdoDataSource));
			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.SalesByYears = new System.Data.DataTable();
			this.Sales = new System.Data.DataColumn();
			this.Date = new System.Data.DataColumn();
			this.dataSet1 = new System.Data.DataSet();
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// chartDataSource
			// 
			this.chartDataSource.DataSource = this.SalesByYears;
			this.chartDataSource.DataSourceName = "ChartDataSource";
			// 
			// SalesByYears
			// 
			this.SalesByYears.Columns.AddRange(new System.Data.DataColumn[] {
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
			this.Date.DataType = typeof(System.DateTime);
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.SalesByYears});
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 440);
			this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
    "EAACRAACDAACHAACOAA}";
			this.chartViewer1.TabIndex = 1;
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSource = this.salesByYearsBindingSource;
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.dataSet1;
			this.bindingSource1.Position = 0;
			// 
			// salesByYearsBindingSource
			// 
			this.salesByYearsBindingSource.DataMember = "SalesByYears";
			this.salesByYearsBindingSource.DataSource = this.bindingSource1;
			// 
			// AdoDataSource
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "AdoDataSource";
			this.Size = new System.Drawing.Size(592, 440);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Overrides
		
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container owns the chart data sources and binding sources created
			// with it.
			if ( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Запускает программу определения шаблона диаграммы
		/// </summary>
		public override void RunDesigner()
		{
			// Delegates to the viewer, which opens its own designer.
			this.chartViewer1.RunDesigner();
		}

		protected override void OnLoad(EventArgs e)
		{
			// Values follow column order, Sales then Date; two rows share March 2005 with 180 and
			// 70.
			SalesByYears.Rows.Add(new object[] { 50, new DateTime(2003, 11, 1) });
			SalesByYears.Rows.Add(new object[] { 75, new DateTime(2003, 12, 1) });
			SalesByYears.Rows.Add(new object[] { 80, new DateTime(2004, 3, 1) });
			SalesByYears.Rows.Add(new object[] { 110, new DateTime(2004, 4, 1) });
			SalesByYears.Rows.Add(new object[] { 250, new DateTime(2005, 1, 1) });
			SalesByYears.Rows.Add(new object[] { 200, new DateTime(2005, 2, 1) });
			SalesByYears.Rows.Add(new object[] { 180, new DateTime(2005, 3, 1) });
			SalesByYears.Rows.Add(new object[] { 70, new DateTime(2005, 3, 1) });
			SalesByYears.Rows.Add(new object[] { 270, new DateTime(2006, 1, 1) });
			SalesByYears.Rows.Add(new object[] { 230, new DateTime(2006, 2, 1) });
			SalesByYears.Rows.Add(new object[] { 240, new DateTime(2006, 3, 1) });
			// Reload after the rows exist so the viewer reads the filled table rather than the
			// empty one it started with.
			chartViewer1.Reload();
			base.OnLoad(e);
		}

		#endregion
	}
}
