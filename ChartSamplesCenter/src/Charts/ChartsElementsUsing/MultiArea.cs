/*
 * Shows a chart fed from an in-memory table of sales amounts by date. The SalesByYears table
 * (Sales as double, Date as DateTime) lives in dataSet1. It reaches chartViewer1 through two
 * chained binding sources: bindingSource1 over the data set, and salesByYearsBindingSource picking
 * the SalesByYears member. chartDataSource1 wraps that chain under the name "Data". OnLoad fills
 * the table and then reloads the viewer.
 */
namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    using System;
    using System.Drawing;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;
    using System.Globalization;
    using System.Text;

    using GarteTo.Framework.Localization;
    using GarteTo.Charts;
    using GarteTo.Charts.Windows.Forms;
    using GarteTo.Examples.Charts.Controls;
    using System.Data.OleDb;

    public class MultiArea : BaseUserControl
    {
        #region Constructor, Destructor

        public MultiArea()
        {
            InitializeComponent();
        }

        /// <summary>
        /// components owns both ChartDataSource objects and both BindingSource objects, so they are
        /// disposed together with the control.
        /// </summary>
        protected override void Dispose( bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #endregion

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MultiArea));
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.SalesByYears.BeginInit();
            this.dataSet1.BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.salesByYearsBindingSource).BeginInit();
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
            this.chartViewer1.Location = new System.Drawing.Point( 0, 0 );
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size( 592, 440 );
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAAC" +
    "RAACDAACHAACOAA}";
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
            // MultiArea
            // 
            this.Controls.Add(this.chartViewer1);
            this.Name = "MultiArea";
            this.Size = new System.Drawing.Size( 592, 440 );
            this.SalesByYears.EndInit();
            this.dataSet1.EndInit();
            ((System.ComponentModel.ISupportInitialize)this.bindingSource1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.salesByYearsBindingSource).EndInit();
            this.ResumeLayout(false);
        }
        private System.Data.DataSet dataSet1;
        private System.Data.DataColumn Sales;
        private System.Data.DataTable SalesByYears;
        private ChartDataSource chartDataSource;
        private System.Data.DataColumn Date;
        private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
        private ChartDataSource chartDataSource1;
        private System.Windows.Forms.BindingSource salesByYearsBindingSource;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Methods

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        /// <summary>
        /// The int amounts in each row are converted to the double Sales column when the row is
        /// added.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            SalesByYears.Rows.Add( new object[] {50, new DateTime(2003, 11, 1)} );
            SalesByYears.Rows.Add( new object[] { 75, new DateTime( 2003, 12, 1 ) } );
            SalesByYears.Rows.Add( new object[] { 80, new DateTime( 2004, 3, 1 ) } );
            SalesByYears.Rows.Add( new object[] { 110, new DateTime( 2004, 4, 1 ) } );
            SalesByYears.Rows.Add( new object[] { 250, new DateTime( 2005, 1, 1 ) } );
            SalesByYears.Rows.Add( new object[] { 200, new DateTime( 2005, 2, 1 ) } );
            SalesByYears.Rows.Add( new object[] { 180, new DateTime( 2005, 3, 1 ) } );
            // This row has the same Date as the row above it, and the table has no primary key, so
            // both rows are kept.
            SalesByYears.Rows.Add( new object[] { 70, new DateTime( 2005, 3, 1 ) } );
            SalesByYears.Rows.Add( new object[] { 270, new DateTime( 2006, 1, 1 ) } );
            SalesByYears.Rows.Add( new object[] { 230, new DateTime( 2006, 2, 1 ) } );
            SalesByYears.Rows.Add( new object[] { 240, new DateTime( 2006, 3, 1 ) } );

            // Runs only after all eleven rows are in, so the viewer reads the filled table through
            // the "Data" source.
            chartViewer1.Reload();
            base.OnLoad( e );
        }

        #endregion
    }
}
