namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    partial class GridLinesExample
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GridLinesExample));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.stepLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.subLinesCountNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.subLinesCountLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.stepNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 36);
            this.panel1.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.stepLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.subLinesCountNumericUpDown, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.subLinesCountLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.stepNumericUpDown, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(648, 36);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // stepLabel
            // 
            this.stepLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.stepLabel.AutoSize = true;
            this.stepLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lp.SetLocalization(this.stepLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Step", "Text", "Step")}));
            this.stepLabel.Location = new System.Drawing.Point(3, 6);
            this.stepLabel.Name = "stepLabel";
            this.stepLabel.Size = new System.Drawing.Size(29, 13);
            this.stepLabel.TabIndex = 0;
            this.stepLabel.Text = "Step";
            // 
            // subLinesCountNumericUpDown
            // 
            this.subLinesCountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lp.SetLocalization(this.subLinesCountNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.subLinesCountNumericUpDown.Location = new System.Drawing.Point(186, 3);
            this.subLinesCountNumericUpDown.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.subLinesCountNumericUpDown.Name = "subLinesCountNumericUpDown";
            this.subLinesCountNumericUpDown.Size = new System.Drawing.Size(54, 20);
            this.subLinesCountNumericUpDown.TabIndex = 3;
            this.subLinesCountNumericUpDown.ValueChanged += new System.EventHandler(this.subLinesCountNumericUpDown_ValueChanged);
            // 
            // subLinesCountLabel
            // 
            this.subLinesCountLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.subLinesCountLabel.AutoSize = true;
            this.subLinesCountLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalPanel;
            this.lp.SetLocalization(this.subLinesCountLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "SubLinesCount", "Text", "Sub lines count")}));
            this.subLinesCountLabel.Location = new System.Drawing.Point(100, 6);
            this.subLinesCountLabel.Name = "subLinesCountLabel";
            this.subLinesCountLabel.Size = new System.Drawing.Size(80, 13);
            this.subLinesCountLabel.TabIndex = 2;
            this.subLinesCountLabel.Text = "Sub lines count";
            // 
            // stepNumericUpDown
            // 
            this.stepNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lp.SetLocalization(this.stepNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.stepNumericUpDown.Location = new System.Drawing.Point(38, 3);
            this.stepNumericUpDown.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.stepNumericUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stepNumericUpDown.Name = "stepNumericUpDown";
            this.stepNumericUpDown.Size = new System.Drawing.Size(56, 20);
            this.stepNumericUpDown.TabIndex = 1;
            this.stepNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.stepNumericUpDown.ValueChanged += new System.EventHandler(this.stepNumericUpDown_ValueChanged);
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.chartViewer1.Location = new System.Drawing.Point(0, 36);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(648, 380);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 1;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // bindingSource1
            // 
            this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // GridLinesExample
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "GridLinesExample";
            this.Size = new System.Drawing.Size(648, 416);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel subLinesCountLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown subLinesCountNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel stepLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown stepNumericUpDown;
        private GarteTo.Framework.Localization.LocalizationProvider lp;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource bindingSource1;
    }
}
