/*
 * Feeds a "Sales" table (text Month, double Sales) through a ChartDataSource named "Data" into a
 * DashboardViewer, whose layout is loaded from the ChartStream resource. OnLoad fills the twelve
 * rows, sizes the track bar to them, tells the chart its data changed and shows the first month.
 * Each track bar move calls ShowMonth, which updates the gauge objects "Scale1" and "Slider1" and
 * the month label.
 */
using System;
using System.Data;
using System.Windows.Forms;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.RSS.Core.TreeStructure;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.Dashboard
{
    /// <summary>
    /// DashboardViewer: the chart of monthly sales and the gauge of the chosen month share one
    /// instrument; the track bar chooses the month.
    /// </summary>
    [UseTreeImage(TreeImages.SampleDashboard)]
    public class DashboardUsing : BaseUserControl
    {
        private System.ComponentModel.IContainer components;
        private GarteTo.Charts.Windows.Forms.DashboardViewer dashboardViewer1;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
        private System.Data.DataTable sales;
        private System.Windows.Forms.Panel panel1;
        private ComponentFactory.Krypton.Toolkit.KryptonTrackBar monthTrackBar;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel monthLabel;

        public DashboardUsing()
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DashboardUsing));
            this.dashboardViewer1 = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.sales = new System.Data.DataTable("Sales");
            this.panel1 = new System.Windows.Forms.Panel();
            this.monthTrackBar = new ComponentFactory.Krypton.Toolkit.KryptonTrackBar();
            this.monthLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // sales
            // 
            this.sales.Columns.Add("Month");
            this.sales.Columns.Add("Sales", typeof(double));
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.sales;
            this.chartDataSource1.DataSourceName = "Data";
            // 
            // dashboardViewer1
            // 
            this.dashboardViewer1.ChartStream = resources.GetString("dashboardViewer1.ChartStream");
            this.dashboardViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.dashboardViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dashboardViewer1.Name = "dashboardViewer1";
            this.dashboardViewer1.StringRegKey = "YOUR-REGISTRATION-KEY";
            this.dashboardViewer1.TabIndex = 0;
            this.dashboardViewer1.ToolBarVisible = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.monthTrackBar);
            this.panel1.Controls.Add(this.monthLabel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 44);
            this.panel1.TabIndex = 1;
            // 
            // monthTrackBar
            // 
            this.monthTrackBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.monthTrackBar.Name = "monthTrackBar";
            this.monthTrackBar.TabIndex = 1;
            this.monthTrackBar.ValueChanged += new System.EventHandler(this.monthTrackBar_ValueChanged);
            // 
            // monthLabel
            // 
            this.monthLabel.Dock = System.Windows.Forms.DockStyle.Left;
            this.monthLabel.Name = "monthLabel";
            this.monthLabel.Size = new System.Drawing.Size(120, 44);
            this.monthLabel.TabIndex = 0;
            // 
            // DashboardUsing
            // 
            this.Controls.Add(this.dashboardViewer1);
            this.Controls.Add(this.panel1);
            this.Name = "DashboardUsing";
            this.Size = new System.Drawing.Size(704, 452);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        public override void RunDesigner()
        {
            dashboardViewer1.RunDesigner();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            double[] values = { 120, 150, 90, 210, 180, 240, 200, 170, 260, 230, 190, 280 };
            for (int i = 0; i < values.Length; i++)
                sales.Rows.Add(System.Globalization.CultureInfo.InvariantCulture.DateTimeFormat.GetAbbreviatedMonthName(i + 1), values[i]);
            // Twelve rows give a Maximum of 11, so every track bar Value indexes a row. ShowMonth
            // would throw if it ran before the rows existed.
            monthTrackBar.Maximum = sales.Rows.Count - 1;
            // The rows are added after the data source was bound, so the chart is told to re-read
            // them.
            dashboardViewer1.Chart.DataChanged();
            ShowMonth();
        }

        private void monthTrackBar_ValueChanged(object sender, EventArgs e)
        {
            ShowMonth();
        }

        /// <summary>
        /// The gauge's scale spans the year's largest month; its slider shows the chosen month.
        /// </summary>
        private void ShowMonth()
        {
            DataRow row = sales.Rows[monthTrackBar.Value];
            // GetObject is cast with `as`, so a missing name or a different type gives null, and
            // the next line then throws.
            Scale scale = dashboardViewer1.Chart.Instrument.GetObject("Scale1") as Scale;
            // The scale's maximum is the largest value across all rows, with an empty filter. Here
            // that is 280, so the gauge range does not change between months.
            scale.Maximum = (double)sales.Compute("MAX(Sales)", "");
            Slider slider = dashboardViewer1.Chart.Instrument.GetObject("Slider1") as Slider;
            // Example: Value 3 selects row "Apr" at 210, giving a slider at 210 on a scale up to
            // 280 and the label "Apr: 210".
            slider.Value = (double)row["Sales"];
            monthLabel.Text = row["Month"] + ": " + row["Sales"];
            // The instrument objects were changed directly, so the viewer is repainted explicitly.
            dashboardViewer1.Invalidate();
        }
    }
}
