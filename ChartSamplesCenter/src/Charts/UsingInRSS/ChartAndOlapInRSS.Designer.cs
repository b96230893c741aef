using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Examples.RSS.Core.TreeStructure;
using GarteTo.Reporting.Components;
using System.Data;
using System.ComponentModel;

namespace GarteTo.Examples.Charts.UsingInRSS
{
    /// <summary>
    /// Показывает отчет по данным о продажах в контроле ReportViewer.
    /// Чтобы увидеть дизайнер, нажмите кнопку редактирования шаблона в отчете.
    /// </summary>
    [UseTreeImage(TreeImages.SampleSSR)]
    public class ChartAndOlapInRSS : BaseUserControl
    {
        ReportViewer reportViewer;
        InlineReportSlot reportSlot;
        ReportManager reportManager;
        System.Data.OleDb.OleDbConnection salesConnection;
        System.Data.DataSet dataSet;
        System.Data.DataTable sales;
        System.Data.DataColumn categoryNameColumn;
        System.Data.DataColumn productNameColumn;
        System.Data.DataColumn quantityColumn;
        System.Data.DataColumn unitPriceColumn;
        System.Data.DataColumn discountColumn;
        System.Data.DataColumn companyNameColumn;
        System.Data.DataColumn orderDateColumn;
        System.Data.OleDb.OleDbDataAdapter salesAdapter;
        System.Data.OleDb.OleDbCommand selectCommand;

		#region Инициализация
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Конструктор
        /// </summary>
        public ChartAndOlapInRSS()
        {
			InitializeComponent();
        }
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChartAndOlapInRSS));
            this.reportViewer = new GarteTo.Examples.Charts.Controls.ReportViewer();
            this.reportSlot = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.reportManager = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.sales = new System.Data.DataTable();
            this.categoryNameColumn = new System.Data.DataColumn();
            this.productNameColumn = new System.Data.DataColumn();
            this.quantityColumn = new System.Data.DataColumn();
            this.unitPriceColumn = new System.Data.DataColumn();
            this.discountColumn = new System.Data.DataColumn();
            this.companyNameColumn = new System.Data.DataColumn();
            this.orderDateColumn = new System.Data.DataColumn();
            this.salesConnection = new System.Data.OleDb.OleDbConnection();
            this.dataSet = new System.Data.DataSet();
            this.salesAdapter = new System.Data.OleDb.OleDbDataAdapter();
            this.selectCommand = new System.Data.OleDb.OleDbCommand();
            ((System.ComponentModel.ISupportInitialize)(this.sales)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Location = new System.Drawing.Point(0, 0);
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.PageIndex = 0;
            this.reportViewer.Size = new System.Drawing.Size(592, 416);
            this.reportViewer.Source = this.reportSlot;
            this.reportViewer.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAA" +
                "CRAACDAACHAACOAA}";
            this.reportViewer.TabIndex = 0;
            this.reportViewer.ViewMode = GarteTo.Reporting.View.ViewMode.SinglePage;
            this.reportViewer.DesignTemplate += new System.EventHandler(this.reportViewer_DesignTemplate);
            // 
            // reportSlot
            // 
            this.reportSlot.DocumentStream = resources.GetString("reportSlot.DocumentStream");
            this.reportSlot.ReportName = "";
            // 
            // reportManager
            // 
            this.reportManager.DataSources = new GarteTo.Reporting.Components.ObjectPointerCollection(new string[] {
            "Sales"}, new object[] {
            this.sales});
            this.reportManager.Reports.AddRange(new GarteTo.Reporting.Components.ReportSlot[] {
            this.reportSlot});
            this.reportManager.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAA" +
                "CRAACDAACHAACOAA}";
            // 
            // sales
            // 
            this.sales.Columns.AddRange(new System.Data.DataColumn[] {
            this.categoryNameColumn,
            this.productNameColumn,
            this.quantityColumn,
            this.unitPriceColumn,
            this.discountColumn,
            this.companyNameColumn,
            this.orderDateColumn});
            this.sales.TableName = "Sales";
            // 
            // categoryNameColumn
            // 
            this.categoryNameColumn.Caption = "CategoryName";
            this.categoryNameColumn.ColumnName = "CategoryName";
            // 
            // productNameColumn
            // 
            this.productNameColumn.Caption = "ProductName";
            this.productNameColumn.ColumnName = "ProductName";
            // 
            // quantityColumn
            // 
            this.quantityColumn.Caption = "Quantity";
            this.quantityColumn.ColumnName = "Quantity";
            this.quantityColumn.DataType = typeof(int);
            // 
            // unitPriceColumn
            // 
            this.unitPriceColumn.Caption = "UnitPrice";
            this.unitPriceColumn.ColumnName = "UnitPrice";
            this.unitPriceColumn.DataType = typeof(double);
            // 
            // discountColumn
            // 
            this.discountColumn.Caption = "Discount";
            this.discountColumn.ColumnName = "Discount";
            this.discountColumn.DataType = typeof(double);
            // 
            // companyNameColumn
            // 
            this.companyNameColumn.Caption = "CompanyName";
            this.companyNameColumn.ColumnName = "CompanyName";
            // 
            // orderDateColumn
            // 
            this.orderDateColumn.ColumnName = "OrderDate";
            this.orderDateColumn.DataType = typeof(System.DateTime);
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "NewDataSet";
            this.dataSet.Locale = new System.Globalization.CultureInfo("en-US");
            this.dataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.sales});
            // 
            // salesAdapter
            // 
            this.salesAdapter.SelectCommand = this.selectCommand;
            this.salesAdapter.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
            new System.Data.Common.DataTableMapping("Table", "Categories", new System.Data.Common.DataColumnMapping[] {
                        new System.Data.Common.DataColumnMapping("CompanyName", "CompanyName"),
                        new System.Data.Common.DataColumnMapping("City", "City"),
                        new System.Data.Common.DataColumnMapping("Country", "Country"),
                        new System.Data.Common.DataColumnMapping("CategoryName", "CategoryName"),
                        new System.Data.Common.DataColumnMapping("UnitPrice", "UnitPrice"),
                        new System.Data.Common.DataColumnMapping("Quantity", "Quantity"),
                        new System.Data.Common.DataColumnMapping("Discount", "Discount"),
                        new System.Data.Common.DataColumnMapping("ProductName", "ProductName"),
                        new System.Data.Common.DataColumnMapping("CategoryID", "CategoryID"),
                        new System.Data.Common.DataColumnMapping("OrderID", "OrderID"),
                        new System.Data.Common.DataColumnMapping("ProductID", "ProductID"),
                        new System.Data.Common.DataColumnMapping("Expr1", "Expr1"),
                        new System.Data.Common.DataColumnMapping("SupplierID", "SupplierID")})});
            // 
            // selectCommand
            // 
            this.selectCommand.CommandText = resources.GetString("selectCommand.CommandText");
            this.selectCommand.Connection = this.salesConnection;
            // 
            // ChartAndOlapInRSS
            // 
            this.Controls.Add(this.reportViewer);
            this.Name = "ChartAndOlapInRSS";
            this.Size = new System.Drawing.Size(592, 416);
            ((System.ComponentModel.ISupportInitialize)(this.sales)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region Обработчики событий
		/// <summary>
		/// Вызывается при нажатии кнопки редактирования шаблона
		/// в контроле ReportViewer.
		/// </summary>
		/// <param name="sender">Объект, в котором возникло событие.</param>
		/// <param name="e">Аргументы события.</param>
		private void reportViewer_DesignTemplate(object sender, EventArgs e)
		{
			this.RunDesigner();
		}

		/// <summary>
		/// Запускает диалог редактирвоания шаблона
		/// </summary>
		public override void RunDesigner()
		{
			reportSlot.DesignTemplate(true);
		}
		/// <summary>
		/// Конфигурирует шаблон и запускает процесс генерации отчета.
		/// </summary>
		/// <param name="e">Аргументы собятия.</param>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
            salesConnection.ConnectionString = Utilites.GetNorthWindConnectionString();
            salesAdapter.Fill(sales);
			reportManager.OwnerForm = this.ParentForm;
			reportSlot.RenderCompleted += new EventHandler(reportSlot_RenderCompleted);
			reportViewer.RefreshReport();
		}

		/// <summary>
		/// Вызывается при окончании генерации отчета. Устанавливает режим
		/// в котором отображается отчет на экран.
		/// </summary>
		/// <param name="sender">Объект в котором произошло событие.</param>
		/// <param name="e">Аргументы события.</param>
		void reportSlot_RenderCompleted(object sender, EventArgs e)
		{
			reportViewer.Actions["ActualSize"].ExecuteAction();
		}

		#endregion
	}
}
