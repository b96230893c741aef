/*
 * Shows a report in a ReportViewer that fills the control. The viewer's source is an inline report
 * slot whose template text comes from the control's resources. A ReportManager holds that slot and
 * exposes the Sales table as a data source named "Sales". OnLoad fills the table and then
 * refreshes the viewer, and the viewer's DesignTemplate event opens the slot's template designer
 * through RunDesigner.
 */
using System;
using System.Windows.Forms;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Examples.RSS.Core.TreeStructure;
using GarteTo.Reporting.Components;

namespace GarteTo.Examples.Charts.UsingInRSS
{
    /// <summary>
    /// Отчет с диаграммами продаж каждого вида продукции в контроле ReportViewer.
    /// Шаблон отчета берется из ресурса DocumentStream типа примера.
    /// </summary>
    [UseTreeImage(TreeImages.SampleSSR)]
    public class ChartInRSS : BaseUserControl
    {
        ReportViewer reportViewer;
        InlineReportSlot reportSlot;
        ReportManager reportManager;
        /// <summary>
        /// Columns are CategoryName, ProductName and a double Sales. Rows are added only in OnLoad,
        /// so the table is empty until then.
        /// </summary>
        System.Data.DataTable sales;
        private System.ComponentModel.IContainer components = null;

        public ChartInRSS()
        {
            InitializeComponent();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(GetType());
            this.reportViewer = new GarteTo.Examples.Charts.Controls.ReportViewer();
            this.reportSlot = new GarteTo.Reporting.Components.InlineReportSlot(this.components);
            this.reportManager = new GarteTo.Reporting.Components.ReportManager(this.components);
            this.sales = new System.Data.DataTable("Sales");
            this.SuspendLayout();
            // 
            // reportViewer
            // 
            this.reportViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportViewer.Name = "reportViewer";
            this.reportViewer.Source = this.reportSlot;
            this.reportViewer.TabIndex = 0;
            this.reportViewer.ViewMode = GarteTo.Reporting.View.ViewMode.Normal;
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
            // 
            // sales
            // 
            this.sales.Columns.Add("CategoryName");
            this.sales.Columns.Add("ProductName");
            this.sales.Columns.Add("Sales", typeof(double));
            // 
            // ChartInRSS
            // 
            this.Controls.Add(this.reportViewer);
            this.Name = "ChartInRSS";
            this.Size = new System.Drawing.Size(592, 416);
            this.ResumeLayout(false);
        }

        private void reportViewer_DesignTemplate(object sender, EventArgs e)
        {
            this.RunDesigner();
        }

        public override void RunDesigner()
        {
            reportSlot.DesignTemplate(true);
        }

        /// <summary>
        /// Заполняет данные о продажах и запускает генерацию отчета.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            sales.Rows.Add("Beverages", "Chai", 4887);
            sales.Rows.Add("Beverages", "Chang", 7038);
            sales.Rows.Add("Condiments", "Aniseed Syrup", 1724);
            sales.Rows.Add("Condiments", "Chef Anton's Gumbo Mix", 5347);
            sales.Rows.Add("Confections", "Pavlova", 17215);
            sales.Rows.Add("Confections", "Teatime Chocolate Biscuits", 5862);
            // ParentForm is read here because in the constructor the control has no parent yet.
            // The refresh comes last so the report reads the six rows just added.
            reportManager.OwnerForm = this.ParentForm;
            reportViewer.RefreshReport();
        }
    }
}
