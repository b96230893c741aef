namespace GarteTo.Examples.Charts.Dashboard
{
    partial class ForexExampleControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable currency;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private System.Data.DataColumn dataColumn6;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer1;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
        private System.Windows.Forms.ComboBox comboBox1;
        private GarteTo.Charts.Windows.Forms.DashboardViewer dashboardViewer1;
        private GarteTo.Charts.Windows.Forms.DashboardViewer rateDashboardViewer;
        private System.Windows.Forms.Panel panel1;
        private GarteTo.Charts.Windows.Forms.DashboardViewer changeAndValueDashboardViewer;
        private GarteTo.Charts.Windows.Forms.DashboardViewer indicatorsDashboardViewer;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ForexExampleControl));
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.dataSet1 = new System.Data.DataSet();
            this.currency = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dashboardViewer1 = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.rateDashboardViewer = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.changeAndValueDashboardViewer = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            this.indicatorsDashboardViewer = new GarteTo.Charts.Windows.Forms.DashboardViewer();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.bindingSource1;
            this.chartDataSource1.DataSourceName = "source";
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataMember = "Currency";
            this.bindingSource1.DataSource = this.dataSet1;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.currency});
            // 
            // currency
            // 
            this.currency.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6});
            this.currency.TableName = "Currency";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "Time";
            this.dataColumn1.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "Open";
            this.dataColumn3.DataType = typeof(double);
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "Close";
            this.dataColumn4.DataType = typeof(double);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "Min";
            this.dataColumn5.DataType = typeof(double);
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "Max";
            this.dataColumn6.DataType = typeof(double);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = global::ChartSamplesCenter.Properties.Resources.BackGround;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(1016, 734);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // timer2
            // 
            this.timer2.Interval = 10000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox1.BackColor = System.Drawing.Color.FromArgb(128, 128, 255);
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "EURUSD",
            "USDCHR",
            "EURCHR",
            "GBPUSD"});
            this.comboBox1.Location = new System.Drawing.Point(27, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(132, 24);
            this.comboBox1.TabIndex = 9;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // dashboardViewer1
            // 
            this.dashboardViewer1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.dashboardViewer1.AutoScroll = true;
            this.dashboardViewer1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dashboardViewer1.ChartStream = resources.GetString("dashboardViewer1.ChartStream");
            this.dashboardViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.dashboardViewer1.Location = new System.Drawing.Point(23, 22);
            this.dashboardViewer1.Name = "dashboardViewer1";
            this.dashboardViewer1.Size = new System.Drawing.Size(968, 385);
            this.dashboardViewer1.StringRegKey = "YOUR-REGISTRATION-KEY";
            this.dashboardViewer1.TabIndex = 8;
            this.dashboardViewer1.ToolBarVisible = false;
            // 
            // rateDashboardViewer
            // 
            this.rateDashboardViewer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.rateDashboardViewer.BackColor = System.Drawing.Color.Transparent;
            this.rateDashboardViewer.BackgroundImage = global::ChartSamplesCenter.Properties.Resources.CurrencyListBackground;
            this.rateDashboardViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.rateDashboardViewer.ChartStream = resources.GetString("rateDashboardViewer.ChartStream");
            this.rateDashboardViewer.Location = new System.Drawing.Point(23, 407);
            this.rateDashboardViewer.Name = "rateDashboardViewer";
            this.rateDashboardViewer.Size = new System.Drawing.Size(271, 306);
            this.rateDashboardViewer.StringRegKey = "YOUR-REGISTRATION-KEY";
            this.rateDashboardViewer.TabIndex = 11;
            this.rateDashboardViewer.ToolBarVisible = false;
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BackgroundImage = global::ChartSamplesCenter.Properties.Resources.InnerElementsBackground;
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.Controls.Add(this.changeAndValueDashboardViewer);
            this.panel1.Location = new System.Drawing.Point(294, 410);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(472, 303);
            this.panel1.TabIndex = 18;
            // 
            // changeAndValueDashboardViewer
            // 
            this.changeAndValueDashboardViewer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.changeAndValueDashboardViewer.BackColor = System.Drawing.Color.Transparent;
            this.changeAndValueDashboardViewer.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.changeAndValueDashboardViewer.ChartStream = resources.GetString("changeAndValueDashboardViewer.ChartStream");
            this.changeAndValueDashboardViewer.Location = new System.Drawing.Point(19, 18);
            this.changeAndValueDashboardViewer.Name = "changeAndValueDashboardViewer";
            this.changeAndValueDashboardViewer.Size = new System.Drawing.Size(435, 269);
            this.changeAndValueDashboardViewer.StringRegKey = "YOUR-REGISTRATION-KEY";
            this.changeAndValueDashboardViewer.TabIndex = 15;
            this.changeAndValueDashboardViewer.ToolBarVisible = false;
            // 
            // indicatorsDashboardViewer
            // 
            this.indicatorsDashboardViewer.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.indicatorsDashboardViewer.BackColor = System.Drawing.Color.Transparent;
            this.indicatorsDashboardViewer.BackgroundImage = global::ChartSamplesCenter.Properties.Resources.SliderBackGround;
            this.indicatorsDashboardViewer.ChartStream = resources.GetString("indicatorsDashboardViewer.ChartStream");
            this.indicatorsDashboardViewer.Location = new System.Drawing.Point(763, 407);
            this.indicatorsDashboardViewer.Name = "indicatorsDashboardViewer";
            this.indicatorsDashboardViewer.Size = new System.Drawing.Size(228, 303);
            this.indicatorsDashboardViewer.StringRegKey = "YOUR-REGISTRATION-KEY";
            this.indicatorsDashboardViewer.TabIndex = 19;
            this.indicatorsDashboardViewer.ToolBarVisible = false;
            this.indicatorsDashboardViewer.MouseMove += new System.Windows.Forms.MouseEventHandler(this.indicatorsDashboardViewer_MouseMove);
            this.indicatorsDashboardViewer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.indicatorsDashboardViewer_MouseUp);
            // 
            // ForexExampleControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Controls.Add(this.indicatorsDashboardViewer);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.rateDashboardViewer);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.dashboardViewer1);
            this.Controls.Add(this.pictureBox1);
            this.Name = "ForexExampleControl";
            this.Size = new System.Drawing.Size(1016, 734);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
