/*
 * Shows a chart bound to a small in-memory sales table. Rows reach chartViewer1 through
 * bindingSource1 over dataSet1, then salesByYearsBindingSource selecting the SalesByYears member,
 * then chartDataSource1 named "Data". chartDataSource points at the table directly but is not
 * given to the viewer.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Examples.Charts.Properties;

namespace GarteTo.Examples.Charts.GettingStarted
{
	public class GettingStartedControl : BaseUserControl
	{
		private DataSet dataSet1;
		private DataColumn Sales;
		private DataTable SalesByYears;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private DataColumn Date;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.BindingSource salesByYearsBindingSource;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.ComponentModel.IContainer components;

		public GettingStartedControl()
		{
			InitializeComponent();
		}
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

		#region Component Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GettingStartedControl));
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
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
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 440);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
                "DAACKAACHAACMAACHAACOAA}";
            this.chartViewer1.TabIndex = 1;
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.salesByYearsBindingSource;
            this.chartDataSource1.DataSourceName = "Data";
            // 
            // salesByYearsBindingSource
            // 
            this.salesByYearsBindingSource.DataMember = "SalesByYears";
            this.salesByYearsBindingSource.DataSource = this.bindingSource1;
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.dataSet1;
            this.bindingSource1.Position = 0;
            // 
            // GettingStartedControl
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "GettingStartedControl";
            this.Size = new System.Drawing.Size(592, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion


		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}
		
		/// <summary>
		/// Fills the table before Reload so the first draw includes all eleven rows. Reload runs
		/// before base.OnLoad, so Load event handlers see a chart that is already loaded.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			this.SalesByYears.Rows.Add(new object[] { 50, new DateTime(2003, 11, 1) });
			this.SalesByYears.Rows.Add(new object[] { 75, new DateTime(2003, 12, 1) });
			this.SalesByYears.Rows.Add(new object[] { 80, new DateTime(2004, 3, 1) });
			this.SalesByYears.Rows.Add(new object[] { 110, new DateTime(2004, 4, 1) });
			this.SalesByYears.Rows.Add(new object[] { 250, new DateTime(2005, 1, 1) });
			this.SalesByYears.Rows.Add(new object[] { 200, new DateTime(2005, 2, 1) });
			this.SalesByYears.Rows.Add(new object[] { 180, new DateTime(2005, 3, 1) });
			// This is the second row for March 2005. The table has no primary key, so the
			// duplicate date is kept as a separate point.
			this.SalesByYears.Rows.Add(new object[] { 70, new DateTime(2005, 3, 1) });
			this.SalesByYears.Rows.Add(new object[] { 270, new DateTime(2006, 1, 1) });
			this.SalesByYears.Rows.Add(new object[] { 230, new DateTime(2006, 2, 1) });
			this.SalesByYears.Rows.Add(new object[] { 240, new DateTime(2006, 3, 1) });
			
			chartViewer1.Reload();
			
			base.OnLoad(e);
		}
	}
}
