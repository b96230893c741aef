/*
 * Shows a chart whose data is a list of points built in code rather than the sales table, which is
 * created and bound here but never filled. OnLoad adds that list to chartViewer1 as a further
 * source named "Data" and then reloads the chart.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Examples.Charts.Properties;

namespace GarteTo.Examples.Charts.Features
{
	public class TransparentSeries : BaseUserControl
	{
		private DataSet dataSet1;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private DataColumn Sales;
		private DataTable SalesByYears;
		private DataColumn Date;
		private System.Windows.Forms.BindingSource salesByYearsBindingSource;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.ComponentModel.IContainer components;

		public TransparentSeries()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransparentSeries));
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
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
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.salesByYearsBindingSource;
            this.chartDataSource1.DataSourceName = "Data";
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
                "EAACRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 4;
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
            // TransparentSeries
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "TransparentSeries";
            this.Size = new System.Drawing.Size(592, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

        /// <summary>
        /// Spaces the seven sample values five units apart on X, so index 2 gives Point(10, 8) and
        /// the last gives Point(30, 6). Point here resolves to the chart sample type, which takes
        /// doubles.
        /// </summary>
        private IEnumerable GetData()
        {
            ArrayList data = new ArrayList();
            double[] points = new double[] { 3, -5, 8, 10, 7, -2, 6 };
            for (int i = 0; i < points.Length; i++)
                data.Add(new Point(i * 5, points[i]));
            return data;
        }

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			this.chartViewer1.DataSources.Add(new GarteTo.Charts.Windows.Forms.ChartDataSource(GetData(), "Data"));		

			chartViewer1.Reload();
		}
	}
}
