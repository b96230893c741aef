/*
 * Reads sales data from an embedded XML resource into a DataSet, builds a TotalSaleCollection of
 * per-region totals from its TotalSale table, and fills the year and company combo boxes from that
 * collection. Changing either combo runs SetFilter. SetFilter narrows both binding sources over
 * the Sale table to one calendar year and one seller, tells the two bound charts to redraw, and
 * then recomputes scale ranges and slider values on the total, regional and map dashboards. The
 * collection must exist before the combos get a selection, because selecting an item fires
 * SetFilter, which reads the collection. TotalSale is a plain record holding one region, sum, year
 * and company.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core.TreeStructure;
using System.Data;
using GarteTo.Examples.Charts.SamplesCenter;
using System.Text;
using System.Threading;
using GarteTo.Examples.Charts.Common;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;
using System.Xml;
using System.IO;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.Charts.Dashboard
{
    [UseTreeImage(TreeImages.SampleDashboard)]
    public class RegionSalesControl : BaseUserControl
    {

        /// <summary>
        /// Null until LoadData runs from OnLoad. Every indicator method reads it, so SetFilter
        /// cannot run before data is loaded.
        /// </summary>
        private TotalSaleCollection totalSaleCollection;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.ComboBox companyCombo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox yearComboBox;
        private GarteTo.Charts.Windows.Forms.DashboardViewer dashboardViewer3;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource2;
        private System.Windows.Forms.BindingSource bindingSource2;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable sale;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Data.DataColumn dataColumn7;
        private System.Data.DataColumn dataColumn8;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn9;
        private System.Data.DataColumn dataColumn10;
        private System.Data.DataColumn dataColumn11;
        private System.Data.DataColumn dataColumn12;
        private GarteTo.Charts.Windows.Forms.DashboardViewer dashboardViewer2;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private GarteTo.Charts.Windows.Forms.DashboardViewer westDashboard;
        private GarteTo.Charts.Windows.Forms.DashboardViewer centralDashboard;
        private GarteTo.Charts.Windows.Forms.DashboardViewer northDashboard;
        private GarteTo.Charts.Windows.Forms.DashboardViewer eastDashboard;
        private GarteTo.Charts.Windows.Forms.DashboardViewer totalDashboard;
        private GarteTo.Charts.Windows.Forms.DashboardViewer dashboardViewer1;
        private System.Windows.Forms.Label label1;

        /// <summary>
        /// Both combos share one handler, so any change to year or company reruns the whole refresh
        /// in SetFilter.
        /// </summary>
        public RegionSalesControl()
        {
            this.InitializeComponent();
            this.yearComboBox.SelectedIndexChanged += new EventHandler(SetFilter);
            this.companyCombo.SelectedIndexChanged += new EventHandler(SetFilter);         
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.LoadData();
        }

        private void LoadData()
        {
            // For correct reading of data
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            // ReadXml fills the Sale and TotalSale tables whose columns InitializeComponent
            // declares.
            System.Xml.XmlTextReader reader = new XmlTextReader(new System.IO.StringReader(ChartSamplesCenter.Properties.Resources.Total));
            dataSet1.ReadXml(reader);
           
            // The four region names are the same strings SetFilter later passes to the per-region
            // indicators.
            totalSaleCollection = new TotalSaleCollection(new string[] { "Central Region", "North Region", "East Region", "West Region" });
            DataTable totalSalesTable = dataSet1.Tables["TotalSale"];
            foreach (DataRow row in totalSalesTable.Rows)
            {
                this.totalSaleCollection.Add(new TotalSale(row["regionName"].ToString(), Convert.ToDouble(row["total"].ToString()),
                                            row["salesYear"].ToString(), row["companyName"].ToString()));
            }
            List<string> companies = totalSaleCollection.GetStatisticCompanies();
            foreach (string company in companies)
            {
                this.companyCombo.Items.Add(company);
            }
            List<string> years = totalSaleCollection.GetStatisticYears();
            foreach (string year in years)
            {
                this.yearComboBox.Items.Add(year);
            }
            // Setting SelectedIndex fires SetFilter. The year is set first so int.Parse in
            // SetFilter finds a year; that first pass sees an empty company text, and the second
            // pass, fired by the company combo, uses both values.
            if (this.yearComboBox.Items.Count > 0)
            {
                this.yearComboBox.SelectedIndex = 0;
            }
            if (this.companyCombo.Items.Count > 0)
            {
                this.companyCombo.SelectedIndex = 0;
            }
        }


        /// <summary>
        /// Builds a DataView row filter. For example, year "2007" and company "O'Neil" give: date
        /// &gt;= '2007-01-01T00:00:00.0000000' AND date &lt;= '2007-12-31T00:00:00.0000000' AND
        /// salerName = 'O''Neil'. The upper bound is midnight at the start of 31 December.
        /// </summary>
        private void SetFilter(Object sender, EventArgs e)
        {
            StringBuilder filterString = new StringBuilder();
            filterString.Append("date >= ");
            // int.Parse throws if the year combo has no selected text, so a year must be selected
            // before this handler runs.
            filterString.Append(string.Format("'{0:o}'", new DateTime(int.Parse(this.yearComboBox.Text), 1, 1)));
            filterString.Append(" AND ");
            filterString.Append("date <= ");
            filterString.Append(string.Format("'{0:o}'", new DateTime(int.Parse(this.yearComboBox.Text), 12, 31)));
            filterString.Append(" AND ");
            filterString.Append("salerName = '");
            // Doubling single quotes is how a row filter escapes a quote inside a string literal.
            filterString.Append(this.companyCombo.Text.Replace("'", "''"));
            filterString.Append("'");
            
            // The same filter goes on both sources. They reach dashboardViewer2 and
            // dashboardViewer3 through chartDataSource1 and chartDataSource2, both named "source".
            this.bindingSource1.Filter = filterString.ToString();
            this.bindingSource2.Filter = filterString.ToString();

            // The charts are told to redraw from the now-filtered binding sources.
            this.dashboardViewer2.Chart.DataChanged();
            this.dashboardViewer3.Chart.DataChanged(); 
            

            this.SetTotalIndecator(this.totalDashboard);
            this.SetRegionTotalIndecator(this.centralDashboard, "Central Region");
            this.SetRegionTotalIndecator(this.northDashboard, "North Region");
            this.SetRegionTotalIndecator(this.eastDashboard, "East Region");
            this.SetRegionTotalIndecator(this.westDashboard, "West Region");

            // The map in dashboardViewer1 pairs its sliders and scales with regions in its own
            // order: 1 West, 2 North, 3 Central, 4 East.
            this.SetRegionSales("Slider1", "Scale1", "West Region");
            this.SetRegionSales("Slider2",  "Scale2", "North Region");
            this.SetRegionSales("Slider3",  "Scale3", "Central Region");
            this.SetRegionSales("Slider4",  "Scale4", "East Region");
        }

        /// <summary>
        /// All four map scales get the same maximum for the chosen year and company, so the region
        /// sliders are comparable. The minimum is left as the chart template sets it.
        /// </summary>
        private void SetRegionSales(string sliderName, string scaleName, string region)
        {
            // The as cast yields null when the named object is missing or of another type, and the
            // assignment below then throws NullReferenceException.
            Scale scale = this.dashboardViewer1.Chart.Instrument.GetObject(scaleName) as Scale;

            scale.Maximum = this.totalSaleCollection.GetMaxSalesByYear(this.yearComboBox.Text, this.companyCombo.Text);
            // Keeps the range from having zero width. For example, if both ends are 0, the maximum
            // becomes 0.0001.
            if (scale.Maximum == scale.Minimum)
            {
                scale.Maximum = scale.Minimum + 0.0001;
            }
            
            Slider slider = this.dashboardViewer1.Chart.Instrument.GetObject(sliderName) as Slider;
            slider.Value = this.totalSaleCollection.GetTotalRegionSales(region, this.yearComboBox.Text, this.companyCombo.Text);
        }
        
        /// <summary>
        /// The range comes from the year alone, so it stays fixed when only the company changes.
        /// Slider1 shows the chosen company's total, and Slider2 shows that total as a percentage
        /// of the scale maximum.
        /// </summary>
        private void SetTotalIndecator(DashboardViewer dashboard)
        {
            Scale scale = dashboard.Chart.Instrument.GetObject("Scale1") as Scale;

            scale.Maximum = this.totalSaleCollection.GetMaxTotalSalesByYear(this.yearComboBox.Text);
            scale.Minimum = this.totalSaleCollection.GetMinTotalSalesByYear(this.yearComboBox.Text);
            if (scale.Maximum == scale.Minimum)
            {
                scale.Maximum = scale.Minimum + 0.0001;
            }
           
            Slider slider = dashboard.Chart.Instrument.GetObject("Slider1") as Slider;
            slider.Value = this.totalSaleCollection.GetTotalSales(this.yearComboBox.Text, this.companyCombo.Text);


            Slider slider2 = dashboard.Chart.Instrument.GetObject("Slider2") as Slider;
            // The percentage is taken against Maximum, not against the span from Minimum. A value
            // of 450 with a maximum of 600 gives 75.
            slider2.Value = slider.Value / scale.Maximum * 100;
        }
        
        /// <summary>
        /// Same layout as SetTotalIndecator for one region. The range depends on year and region
        /// only, while Slider1 also depends on the company.
        /// </summary>
        private void SetRegionTotalIndecator(DashboardViewer dashboard, string region)
        {
            Scale scale = dashboard.Chart.Instrument.GetObject("Scale1") as Scale;

            scale.Maximum = this.totalSaleCollection.GetMaxSalesByRegion(this.yearComboBox.Text, region);
            scale.Minimum = this.totalSaleCollection.GetMinSalesByRegion(this.yearComboBox.Text, region);
            if (scale.Maximum == scale.Minimum)
            {
                scale.Maximum = scale.Minimum + 0.0001;
            }

            Slider slider = dashboard.Chart.Instrument.GetObject("Slider1") as Slider;
            slider.Value = this.totalSaleCollection.GetTotalRegionSales(region, this.yearComboBox.Text, this.companyCombo.Text);

            Slider slider2 = dashboard.Chart.Instrument.GetObject("Slider2") as Slider;
            slider2.Value = slider.Value / scale.Maximum * 100;
        } 

        /// <summary>
        /// Opens a dialog listing all eight dashboard viewers under localized captions. The third
        /// argument is the text used when no translation is found. The using block disposes the
        /// dialog after it closes.
        /// </summary>
        public override void RunDesigner()
        {
            using (QuestionRunDesigner designerRunner = new QuestionRunDesigner())
            {
                designerRunner.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter", 
                    "RegionSalesMap", "\"Map\" dashboard template"), this.dashboardViewer1);
                designerRunner.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                    "RegionSalesByMonth", "\"Sales by months\" dashboard template"), this.dashboardViewer2);
                designerRunner.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                    "RegionSalesTotal", "\"Total products sales\" dahsboard template"), this.dashboardViewer3);
                designerRunner.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                    "RegionSalesTotalSale", "\"Total sales\" dashboard"), this.totalDashboard);
                designerRunner.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                    "RegionSalesWest", "\"West region sales\" dashboard template"), this.westDashboard);
                designerRunner.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                    "RegionSalesEast", "\"East region sales\" dashboard template"), this.eastDashboard);
                designerRunner.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                    "RegionSalesCentral", "\"Central region sales\" dashboard template"), this.centralDashboard);
                designerRunner.Viewers.Add(Language.CurrentLanguage.GetString("Chart.SamplesCenter",
                    "RegionSalesNorth", "\"North region sales\" dashboard template"), this.northDashboard);
                designerRunner.ShowDialog();
            }
        }

        /// <summary>
        /// components holds the binding sources and chart data sources created with
        /// this.components. The child controls are disposed by the base class through its Controls
        /// collection.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and the DataSet schema that ReadXml later fills: Sale with eight
        /// columns and TotalSale with four. Each DashboardViewer loads its chart template from a
        /// ChartStream resource string.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RegionSalesControl));
            this.panel = new System.Windows.Forms.Panel();
            this.companyCombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.yearComboBox = new System.Windows.Forms.ComboBox();
            this.dashboardViewer3 = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.chartDataSource2 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.bindingSource2 = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.sale = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dashboardViewer2 = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.westDashboard = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.centralDashboard = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.northDashboard = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.eastDashboard = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.totalDashboard = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.dashboardViewer1 = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.label1 = new System.Windows.Forms.Label();
            this.panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel
            // 
            this.panel.BackgroundImage = ChartSamplesCenter.Properties.Resources.BackgroundForRegionSales;
            this.panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel.Controls.Add(this.companyCombo);
            this.panel.Controls.Add(this.label2);
            this.panel.Controls.Add(this.yearComboBox);
            this.panel.Controls.Add(this.dashboardViewer3);
            this.panel.Controls.Add(this.dashboardViewer2);
            this.panel.Controls.Add(this.westDashboard);
            this.panel.Controls.Add(this.centralDashboard);
            this.panel.Controls.Add(this.northDashboard);
            this.panel.Controls.Add(this.eastDashboard);
            this.panel.Controls.Add(this.totalDashboard);
            this.panel.Controls.Add(this.dashboardViewer1);
            this.panel.Controls.Add(this.label1);
            this.panel.Location = new System.Drawing.Point(0, 0);
            this.panel.MaximumSize = new System.Drawing.Size(1041, 671);
            this.panel.MinimumSize = new System.Drawing.Size(1041, 671);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(1041, 671);
            this.panel.TabIndex = 0;
            // 
            // companyCombo
            // 
            this.companyCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.companyCombo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.companyCombo.FormattingEnabled = true;
            this.companyCombo.Location = new System.Drawing.Point(523, 612);
            this.companyCombo.Name = "companyCombo";
            this.companyCombo.Size = new System.Drawing.Size(140, 24);
            this.companyCombo.TabIndex = 41;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Location = new System.Drawing.Point(363, 615);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(154, 16);
            this.label2.TabIndex = 40;
            this.label2.Text = "and filtered by company ";
            // 
            // yearComboBox
            // 
            this.yearComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.yearComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.yearComboBox.Location = new System.Drawing.Point(229, 610);
            this.yearComboBox.Name = "yearComboBox";
            this.yearComboBox.Size = new System.Drawing.Size(121, 24);
            this.yearComboBox.TabIndex = 39;
            // 
            // dashboardViewer3
            // 
            this.dashboardViewer3.BackColor = System.Drawing.Color.White;
            this.dashboardViewer3.ChartStream = resources.GetString("dashboardViewer3.ChartStream");
            this.dashboardViewer3.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource2});
            this.dashboardViewer3.Location = new System.Drawing.Point(530, 228);
            this.dashboardViewer3.Name = "dashboardViewer3";
            this.dashboardViewer3.Size = new System.Drawing.Size(442, 150);
            this.dashboardViewer3.TabIndex = 37;
            this.dashboardViewer3.ToolBarVisible = false;
            // 
            // chartDataSource2
            // 
            this.chartDataSource2.DataSource = this.bindingSource2;
            this.chartDataSource2.DataSourceName = "source";
            // 
            // bindingSource2
            // 
            this.bindingSource2.DataMember = "Sale";
            this.bindingSource2.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.sale,
            this.dataTable1});
            // 
            // sale
            // 
            this.sale.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8});
            this.sale.TableName = "Sale";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "id_sale";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "cost";
            this.dataColumn2.DataType = typeof(double);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "id_product";
            this.dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "id_region";
            this.dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "date";
            this.dataColumn5.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "productName";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "id_company";
            this.dataColumn7.DataType = typeof(int);
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "salerName";
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn9,
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12});
            this.dataTable1.TableName = "TotalSale";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "regionName";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "total";
            this.dataColumn10.DataType = typeof(int);
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "salesYear";
            this.dataColumn11.DataType = typeof(short);
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "companyName";
            // 
            // dashboardViewer2
            // 
            this.dashboardViewer2.BackColor = System.Drawing.Color.White;
            this.dashboardViewer2.ChartStream = resources.GetString("dashboardViewer2.ChartStream");
            this.dashboardViewer2.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.dashboardViewer2.Location = new System.Drawing.Point(530, 68);
            this.dashboardViewer2.Name = "dashboardViewer2";
            this.dashboardViewer2.Size = new System.Drawing.Size(442, 159);
            this.dashboardViewer2.TabIndex = 36;
            this.dashboardViewer2.ToolBarVisible = false;
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.bindingSource1;
            this.chartDataSource1.DataSourceName = "source";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "Sale";
            this.bindingSource1.DataSource = this.dataSet1;
            this.bindingSource1.Filter = "";
            // 
            // westDashboard
            // 
            this.westDashboard.BackColor = System.Drawing.Color.Transparent;
            this.westDashboard.ChartStream = resources.GetString("westDashboard.ChartStream");
            this.westDashboard.Location = new System.Drawing.Point(330, 415);
            this.westDashboard.Name = "westDashboard";
            this.westDashboard.Size = new System.Drawing.Size(149, 197);
            this.westDashboard.TabIndex = 35;
            this.westDashboard.ToolBarVisible = false;
            // 
            // centralDashboard
            // 
            this.centralDashboard.BackColor = System.Drawing.Color.Transparent;
            this.centralDashboard.ChartStream = resources.GetString("centralDashboard.ChartStream");
            this.centralDashboard.Location = new System.Drawing.Point(640, 415);
            this.centralDashboard.Name = "centralDashboard";
            this.centralDashboard.Size = new System.Drawing.Size(149, 191);
            this.centralDashboard.TabIndex = 34;
            this.centralDashboard.ToolBarVisible = false;
            // 
            // northDashboard
            // 
            this.northDashboard.BackColor = System.Drawing.Color.Transparent;
            this.northDashboard.ChartStream = resources.GetString("northDashboard.ChartStream");
            this.northDashboard.Location = new System.Drawing.Point(485, 415);
            this.northDashboard.Name = "northDashboard";
            this.northDashboard.Size = new System.Drawing.Size(149, 191);
            this.northDashboard.TabIndex = 33;
            this.northDashboard.ToolBarVisible = false;
            // 
            // eastDashboard
            // 
            this.eastDashboard.BackColor = System.Drawing.Color.Transparent;
            this.eastDashboard.ChartStream = resources.GetString("eastDashboard.ChartStream");
            this.eastDashboard.Location = new System.Drawing.Point(795, 415);
            this.eastDashboard.Name = "eastDashboard";
            this.eastDashboard.Size = new System.Drawing.Size(149, 191);
            this.eastDashboard.TabIndex = 32;
            this.eastDashboard.ToolBarVisible = false;
            // 
            // totalDashboard
            // 
            this.totalDashboard.BackColor = System.Drawing.Color.Transparent;
            this.totalDashboard.ChartStream = resources.GetString("totalDashboard.ChartStream");
            this.totalDashboard.Location = new System.Drawing.Point(74, 415);
            this.totalDashboard.Name = "totalDashboard";
            this.totalDashboard.Size = new System.Drawing.Size(149, 197);
            this.totalDashboard.TabIndex = 31;
            this.totalDashboard.ToolBarVisible = false;
            // 
            // dashboardViewer1
            // 
            this.dashboardViewer1.ChartStream = resources.GetString("dashboardViewer1.ChartStream");
            this.dashboardViewer1.Location = new System.Drawing.Point(49, 63);
            this.dashboardViewer1.Name = "dashboardViewer1";
            this.dashboardViewer1.Size = new System.Drawing.Size(468, 323);
            this.dashboardViewer1.TabIndex = 30;
            this.dashboardViewer1.ToolBarVisible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Location = new System.Drawing.Point(60, 613);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(163, 16);
            this.label1.TabIndex = 38;
            this.label1.Text = "See information from year ";
            // 
            // RegionSalesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Controls.Add(this.panel);
            this.Name = "RegionSalesControl";
            this.Size = new System.Drawing.Size(1044, 671);
            this.panel.ResumeLayout(false);
            this.panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.ResumeLayout(false);
        }
    }

    /// <summary>
    /// Plain data record for one TotalSale row: the region, the summed total, the year as text and
    /// the company.
    /// </summary>
    internal class TotalSale
    {
        private string regionName;
        public string RegionName
        {
            get { return this.regionName; }
            set { this.regionName = value; }
        }

        /// <summary>
        /// Held as a double, although the TotalSale table declares its total column as int.
        /// </summary>
        private double sum;
        public double Sum
        {
            get { return this.sum; }
            set { this.sum = value; }
        }

        private string year;
        public string Year
        {
            get { return this.year; }
            set { this.year = value; }
        }

        private string company;
        public string Company
        {
            get { return this.company; }
            set { this.company = value; }
        }

        public TotalSale(string regionName, double sum, string year, string company)
        {
            this.regionName = regionName;
            this.sum = sum;
            this.year = year;
            this.company = company;
        }
    }
}
