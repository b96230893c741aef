/*
 * Shows a sales chart whose custom labels element the user edits through combo boxes and numeric
 * spinners. On load, rows go into the SalesByYears table, which reaches the chart viewer through
 * two binding sources and chartDataSource1. The chart is then reloaded, the editors are filled,
 * and the editors are set from the element's current settings. Each editor change calls
 * UpdateChart, which writes every editor value to the CustomLabels element, reloads the chart and
 * reads the values back into the editors.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using System.ComponentModel;

using ComponentFactory.Krypton.Toolkit;

using GarteTo.Charts;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Model;
using GarteTo.Framework;

using GarteTo.Examples.Charts.Controls;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    /// <summary>
    /// The Sales By Years chart is set up using custom labels.
    /// </summary>
    public class CustomLabelsExample : BaseUserControl
    {
        private System.Data.DataSet dataSet1;
        private System.Data.DataColumn Sales;
        private System.Data.DataTable SalesByYears;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
        private System.Data.DataColumn Date;
        private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
        private System.Windows.Forms.GroupBox groupBox1;
        private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox dockComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox minLimitComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox maxLimitComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown oddLabelNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown padingNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox textAngleComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label2;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label3;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label4;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label6;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel label8;
        private LocalizationProvider lp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.BindingSource salesByYearsBindingSource;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// False until the first UpdateControl finishes, so change events raised while InitEditor
        /// fills the editors reach UpdateChart and do nothing. One such event comes from FillEnum
        /// selecting index 0 on dockComboBox.
        /// </summary>
        private bool updateChart = false;

        public CustomLabelsExample()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the data sources, binding sources and localization
            // provider built in InitializeComponent, so disposing it releases them too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Generated Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomLabelsExample));
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.label3 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.textAngleComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label6 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label8 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.label2 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dockComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.oddLabelNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.label1 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.padingNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.maxLimitComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.label4 = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.minLimitComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // chartDataSource
            //
            this.chartDataSource.DataSource = this.SalesByYears;
            this.chartDataSource.DataSourceName = "ChartDataSource";
            this.lp.SetLocalization(this.chartDataSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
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
            this.lp.SetLocalization(this.chartDataSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            //
            // salesByYearsBindingSource
            //
            this.salesByYearsBindingSource.DataMember = "SalesByYears";
            this.salesByYearsBindingSource.DataSource = this.bindingSource1;
            this.lp.SetLocalization(this.salesByYearsBindingSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            //
            // bindingSource1
            //
            this.bindingSource1.DataSource = this.dataSet1;
            this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.bindingSource1.Position = 0;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                                     new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "CustomLabelsSettings", "Text", "Custom labels settings")}));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(968, 120);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Custom labels settings";
            //
            // tableLayoutPanel1
            //
            this.tableLayoutPanel1.ColumnCount = 7;
            foreach (System.Windows.Forms.ColumnStyle style in new System.Windows.Forms.ColumnStyle[] {
                            new System.Windows.Forms.ColumnStyle(),
                            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150),
                            new System.Windows.Forms.ColumnStyle(),
                            new System.Windows.Forms.ColumnStyle(),
                            new System.Windows.Forms.ColumnStyle(),
                            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150),
                            new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100)}) this.tableLayoutPanel1.ColumnStyles.Add(style);
            this.tableLayoutPanel1.Controls.Add(this.label3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textAngleComboBox, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.label6, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.label8, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dockComboBox, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.oddLabelNumericUpDown, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.label1, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.padingNumericUpDown, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.maxLimitComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.label4, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.minLimitComboBox, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            foreach (System.Windows.Forms.RowStyle style in new System.Windows.Forms.RowStyle[] {
                            new System.Windows.Forms.RowStyle(),
                            new System.Windows.Forms.RowStyle(),
                            new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100)}) this.tableLayoutPanel1.RowStyles.Add(style);
            this.tableLayoutPanel1.Size = new System.Drawing.Size(962, 95);
            this.tableLayoutPanel1.TabIndex = 12;
            //
            // label3
            //
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label3.AutoSize = true;
            this.lp.SetLocalization(this.label3, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                          new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "MaxLimit", "Text", "Max limit")}));
            this.label3.Location = new System.Drawing.Point(3, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Max limit";
            this.label3.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.label3.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.label3.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            //
            // textAngleComboBox
            //
            this.textAngleComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textAngleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp.SetLocalization(this.textAngleComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.textAngleComboBox.Location = new System.Drawing.Point(418, 30);
            this.textAngleComboBox.Name = "textAngleComboBox";
            this.textAngleComboBox.Size = new System.Drawing.Size(144, 21);
            this.textAngleComboBox.TabIndex = 11;
            this.textAngleComboBox.SelectedIndexChanged += new System.EventHandler(this.dockComboBox_SelectedIndexChanged);
            //
            // label6
            //
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label6.AutoSize = true;
            this.lp.SetLocalization(this.label6, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                          new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "TextAngle", "Text", "Text angle")}));
            this.label6.Location = new System.Drawing.Point(355, 34);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Text angle";
            this.label6.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.label6.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.label6.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            //
            // label8
            //
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label8.AutoSize = true;
            this.lp.SetLocalization(this.label8, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                          new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "OldLabelsDistance", "Text", "Old labels distance")}));
            this.label8.Location = new System.Drawing.Point(206, 34);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(96, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Old labels distance";
            this.label8.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.label8.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.label8.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            //
            // label2
            //
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label2.AutoSize = true;
            this.lp.SetLocalization(this.label2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                          new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "MinLimit", "Text", "Min limit ")}));
            this.label2.Location = new System.Drawing.Point(3, 34);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Min limit ";
            this.label2.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.label2.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.label2.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            //
            // dockComboBox
            //
            this.dockComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dockComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp.SetLocalization(this.dockComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.dockComboBox.Location = new System.Drawing.Point(418, 3);
            this.dockComboBox.Name = "dockComboBox";
            this.dockComboBox.Size = new System.Drawing.Size(144, 21);
            this.dockComboBox.TabIndex = 9;
            this.dockComboBox.SelectedIndexChanged += new System.EventHandler(this.dockComboBox_SelectedIndexChanged);
            //
            // oddLabelNumericUpDown
            //
            this.oddLabelNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.oddLabelNumericUpDown.AutoSize = true;
            this.oddLabelNumericUpDown.Increment = new System.Decimal(new int[] {
                                                                                    10,
                                                                                    0,
                                                                                    0,
                                                                                    0});
            this.lp.SetLocalization(this.oddLabelNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.oddLabelNumericUpDown.Location = new System.Drawing.Point(308, 30);
            this.oddLabelNumericUpDown.Maximum = new System.Decimal(new int[] {
                                                                                  500,
                                                                                  0,
                                                                                  0,
                                                                                  0});
            this.oddLabelNumericUpDown.MinimumSize = new System.Drawing.Size(40, 0);
            this.oddLabelNumericUpDown.Name = "oddLabelNumericUpDown";
            this.oddLabelNumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.oddLabelNumericUpDown.TabIndex = 7;
            this.oddLabelNumericUpDown.ValueChanged += new System.EventHandler(this.oddLabelNumericUpDown_ValueChanged);
            //
            // label1
            //
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label1.AutoSize = true;
            this.lp.SetLocalization(this.label1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                          new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Dock", "Text", "Dock")}));
            this.label1.Location = new System.Drawing.Point(379, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(33, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Dock";
            this.label1.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.label1.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.label1.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            //
            // padingNumericUpDown
            //
            this.padingNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.padingNumericUpDown.AutoSize = true;
            this.padingNumericUpDown.Increment = new System.Decimal(new int[] {
                                                                                  10,
                                                                                  0,
                                                                                  0,
                                                                                  0});
            this.lp.SetLocalization(this.padingNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.padingNumericUpDown.Location = new System.Drawing.Point(308, 3);
            this.padingNumericUpDown.Maximum = new System.Decimal(new int[] {
                                                                                500,
                                                                                0,
                                                                                0,
                                                                                0});
            this.padingNumericUpDown.Minimum = new System.Decimal(new int[] {
                                                                                500,
                                                                                0,
                                                                                0,
                                                                                -2147483648});
            this.padingNumericUpDown.MinimumSize = new System.Drawing.Size(40, 0);
            this.padingNumericUpDown.Name = "padingNumericUpDown";
            this.padingNumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.padingNumericUpDown.TabIndex = 5;
            this.padingNumericUpDown.ValueChanged += new System.EventHandler(this.oddLabelNumericUpDown_ValueChanged);
            //
            // maxLimitComboBox
            //
            this.maxLimitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lp.SetLocalization(this.maxLimitComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.maxLimitComboBox.Location = new System.Drawing.Point(56, 3);
            this.maxLimitComboBox.Name = "maxLimitComboBox";
            this.maxLimitComboBox.Size = new System.Drawing.Size(144, 21);
            this.maxLimitComboBox.TabIndex = 1;
            this.maxLimitComboBox.TextChanged += new System.EventHandler(maxLimitComboBox_TextChanged);
            //
            // label4
            //
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.label4.AutoSize = true;
            this.lp.SetLocalization(this.label4, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                                                                                                                                                                                          new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Padding", "Text", "Padding")}));
            this.label4.Location = new System.Drawing.Point(256, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Padding";
            this.label4.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.label4.StateCommon.ShortText.TextH = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Far;
            this.label4.StateCommon.ShortText.TextV = ComponentFactory.Krypton.Toolkit.PaletteRelativeAlign.Center;
            //
            // minLimitComboBox
            //
            this.minLimitComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lp.SetLocalization(this.minLimitComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.minLimitComboBox.Location = new System.Drawing.Point(56, 30);
            this.minLimitComboBox.Name = "minLimitComboBox";
            this.minLimitComboBox.Size = new System.Drawing.Size(144, 21);
            this.minLimitComboBox.TabIndex = 3;
            this.minLimitComboBox.TextChanged += new System.EventHandler(this.maxLimitComboBox_TextChanged);
            //
            // chartViewer1
            //
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
                                                                                                                this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.chartViewer1.Location = new System.Drawing.Point(0, 120);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(968, 320);
            this.chartViewer1.TabIndex = 1;
            //
            // lp
            //
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            //
            // CustomLabelsExample
            //
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "CustomLabelsExample";
            this.Size = new System.Drawing.Size(968, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion Generated Code

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        protected override void OnLoad(EventArgs e)
        {
            lp.Localize();
            // Rows go in before Reload so the chart can read them through chartDataSource1. The
            // two March 2005 rows, 180 and 70, stay separate rows.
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

            // The order matters. Reload comes first so GetCustomLabels can find the element, and
            // InitEditor fills the lists that UpdateControl then selects from.
            chartViewer1.Reload();
            InitEditor();
            UpdateControl();

            base.OnLoad(e);
        }

        /// <summary>
        /// Adds each enum name as an EnumValue holding the name and its localized description.
        /// Clear keeps repeated calls from duplicating entries, and selecting index 0 raises
        /// SelectedIndexChanged.
        /// </summary>
        private void FillEnum(Type enumType, KryptonComboBox comboBox)
        {
            comboBox.Items.Clear();
            foreach (string enumName in Enum.GetNames(enumType))
            {
                comboBox.Items.Add(new EnumValue(enumName, Language.CurrentLanguage.GetString("Chart.Enums", enumName, enumName)));
            }
            if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        private void InitEditor()
        {
            FillEnum(typeof(GarteTo.Instrumentation.Model.ScaleDocking), dockComboBox);

            // Each combo gets its own item array from a fresh GetSmartValues call. The boxes are
            // editable, so typed text is accepted too.
            minLimitComboBox.Items.AddRange(GetSmartValues());
            maxLimitComboBox.Items.AddRange(GetSmartValues());

            // Angles are added as boxed doubles because UpdateChart unboxes the selection with a
            // double cast and UpdateControl finds it with IndexOf against a double. An int item
            // would fail both.
            textAngleComboBox.Items.Add((double)0);
            textAngleComboBox.Items.Add((double)90);
            textAngleComboBox.Items.Add((double)180);
            textAngleComboBox.Items.Add((double)270);
        }

        private object[] GetSmartValues()
        {
            return new object[] {
                                                new EnumValue("Auto", Language.CurrentLanguage.GetString("Chart.Enums", "Auto", "Auto")),
                                                new EnumValue("0", "0"),
                                                new EnumValue("0%", "0%"),
                                                new EnumValue("100%", "100%") };
        }

        /// <summary>
        /// Maps displayed text back to the name that SmartValue.Parse reads. The localized Auto
        /// description returns "Auto", while text that matches no description, such as "25%", comes
        /// back unchanged.
        /// </summary>
        private string GetValueByName(string name)
        {
            foreach (EnumValue value in GetSmartValues())
            {
                if (name == value.Description)
                {
                    return value.Name;
                }
            }
            return name;
        }

        private void UpdateChart()
        {
            CustomLabels c = GetCustomLabels();
            if (c != null)
            {
                if (updateChart == true)
                {
                    try
                    {
                        // Dock is parsed from the EnumValue's invariant name, not from its
                        // localized text.
                        c.Dock = (ScaleDocking)Enum.Parse(typeof(ScaleDocking), ((EnumValue)dockComboBox.SelectedItem).Name);

                        // Blank limit text leaves that limit unchanged.
                        if (minLimitComboBox.Text.Trim().Length > 0)
                            c.MinLimit = SmartValue.Parse(this.GetValueByName(minLimitComboBox.Text.Trim()));
                        if (maxLimitComboBox.Text.Trim().Length > 0)
                            c.MaxLimit = SmartValue.Parse(this.GetValueByName(maxLimitComboBox.Text.Trim()));

                        c.OddLabelsDistance = (double)oddLabelNumericUpDown.Value;
                        c.Padding = (double)padingNumericUpDown.Value;
                        if (textAngleComboBox.SelectedIndex >= 0)
                            c.TextAngle = (double)textAngleComboBox.Items[textAngleComboBox.SelectedIndex];

                    }
                    catch (Exception exc)
                    {
                        // A failure skips the remaining assignments in the block. The reload and
                        // UpdateControl still run, so the editors are reset to what the element
                        // holds.
                        System.Windows.Forms.MessageBox.Show(exc.Message, "Exception", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                    }

                    chartViewer1.Reload();
                    UpdateControl();
                }
            }
        }

        /// <summary>
        /// Writes the element's settings into the editors with updateChart cleared, since each
        /// assignment raises a change event that would otherwise call UpdateChart.
        /// </summary>
        private void UpdateControl()
        {
            CustomLabels c = GetCustomLabels();
            if (c != null)
            {
                updateChart = false;
                // Shows the localized SmartValue string when a translation exists, so
                // GetValueByName can turn it back on the next write.
                minLimitComboBox.Text = Language.CurrentLanguage.GetString("Chart.Enums", c.MinLimit.ToString(), c.MinLimit.ToString());
                maxLimitComboBox.Text = Language.CurrentLanguage.GetString("Chart.Enums", c.MaxLimit.ToString(), c.MaxLimit.ToString());

                // OddLabelsDistance must lie within 0 to 500 and Padding within -500 to 500, the
                // spinners' ranges, or setting Value throws.
                oddLabelNumericUpDown.Value = (decimal)c.OddLabelsDistance;
                padingNumericUpDown.Value = (decimal)c.Padding;
                // An angle missing from the list, such as 45, gives index -1 and leaves nothing
                // selected. UpdateChart then leaves TextAngle alone.
                textAngleComboBox.SelectedIndex = textAngleComboBox.Items.IndexOf(c.TextAngle);

                updateChart = true;
            }
        }

        /// <summary>
        /// Returns null when no element is named CustomLabels or the element has another type, and
        /// both update methods then do nothing.
        /// </summary>
        private CustomLabels GetCustomLabels()
        {
            return chartViewer1.Chart.GetByName("CustomLabels") as CustomLabels;
        }

        /// <summary>
        /// Shared by dockComboBox and textAngleComboBox.
        /// </summary>
        private void dockComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            UpdateChart();
        }

        /// <summary>
        /// Handles TextChanged for both limit combos, so each keystroke attempts a write. The
        /// UpdateControl that follows then rewrites the text from the element.
        /// </summary>
        private void maxLimitComboBox_TextChanged(object sender, System.EventArgs e)
        {
            UpdateChart();
        }

        /// <summary>
        /// Reads the element back into the editors without writing to the chart.
        /// </summary>
        private void XScaleRadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            UpdateControl();
        }

        /// <summary>
        /// Shared by both spinners. Either change rewrites every setting, not only the one that
        /// changed.
        /// </summary>
        private void oddLabelNumericUpDown_ValueChanged(object sender, System.EventArgs e)
        {
            UpdateChart();
        }
    }
}
