/*
 * Lets the user change how a chart's legend is docked and styled, how many columns it uses and
 * whether series values appear in it. OnLoad localizes the texts, fills the two combo boxes from
 * the DockingType and DockingStyle enum names, and then sets the check box and the starting
 * selections. Each of those assignments raises the same change handlers that the user's edits
 * raise. Every handler finds its target in chartViewer1.Chart by name ("Legend1" through
 * GetLegend, or "Series1" and "Series2"), writes the chosen value, and does nothing when the chart
 * or element is absent.
 */
namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using GarteTo.Framework.Localization;
    using GarteTo.Charts;
    using GarteTo.Charts.Windows.Forms;
    using GarteTo.Examples.Charts.Controls;

    public class Legend : BaseUserControl
    {

        #region Constructor, Destructor

        public Legend()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The container owns lp, so disposing it also releases the localization provider.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Legend));
            this.topPanel = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dockingTypeLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.columnsCountNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.dockingTypeComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.columnsCountLabels = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dockingStyleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.showValuesCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.dockingStyleComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.leftPanel = new System.Windows.Forms.Panel();
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.topPanel.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.tableLayoutPanel1);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.topPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.topPanel.Location = new System.Drawing.Point( 0, 0 );
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size( 512, 56 );
            this.topPanel.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dockingTypeLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.columnsCountNumericUpDown, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.dockingTypeComboBox, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.columnsCountLabels, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.dockingStyleLabel, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.showValuesCheckBox, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.dockingStyleComboBox, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point( 0, 0 );
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size( 512, 56 );
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // dockingTypeLabel
            // 
            this.dockingTypeLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dockingTypeLabel.AutoSize = true;
            this.dockingTypeLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lp.SetLocalization(this.dockingTypeLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "DockingType", "Text", "Docking type")}));
            this.dockingTypeLabel.Location = new System.Drawing.Point( 16, 15 );
            this.dockingTypeLabel.Name = "dockingTypeLabel";
            this.dockingTypeLabel.Size = new System.Drawing.Size( 70, 13 );
            this.dockingTypeLabel.TabIndex = 2;
            this.dockingTypeLabel.Text = "Docking type";
            // 
            // columnsCountNumericUpDown
            // 
            this.columnsCountNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.columnsCountNumericUpDown.AutoSize = true;
            this.lp.SetLocalization(this.columnsCountNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.columnsCountNumericUpDown.Location = new System.Drawing.Point( 298, 4 );
            this.columnsCountNumericUpDown.Maximum = new decimal(new int[] {
            10,
            0,    
            0, 
            0} );
            this.columnsCountNumericUpDown.Minimum = new decimal(new int[] {
            1, 
            0, 
            0, 
            0} );
            this.columnsCountNumericUpDown.MinimumSize = new System.Drawing.Size( 40, 0);
            this.columnsCountNumericUpDown.Name = "columnsCountNumericUpDown";
            this.columnsCountNumericUpDown.Size = new System.Drawing.Size( 40, 20);
            this.columnsCountNumericUpDown.TabIndex = 6;
            this.columnsCountNumericUpDown.Value = new decimal(new int[] {
            1, 
            0, 
            0, 
            0} );
            this.columnsCountNumericUpDown.ValueChanged += new System.EventHandler(this.columnsCountNumericUpDown_ValueChanged);
            // 
            // dockingTypeComboBox
            // 
            this.dockingTypeComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dockingTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp.SetLocalization(this.dockingTypeComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.dockingTypeComboBox.Location = new System.Drawing.Point( 3, 31 );
            this.dockingTypeComboBox.Name = "dockingTypeComboBox";
            this.dockingTypeComboBox.Size = new System.Drawing.Size( 96, 21 );
            this.dockingTypeComboBox.TabIndex = 0;
            this.dockingTypeComboBox.SelectedIndexChanged += new System.EventHandler(this.dockingTypeComboBox_SelectedIndexChanged);
            // 
            // columnsCountLabels
            // 
            this.columnsCountLabels.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.columnsCountLabels.AutoSize = true;
            this.lp.SetLocalization(this.columnsCountLabels, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ColumnsCount", "Text", "Columns count")}));
            this.columnsCountLabels.Location = new System.Drawing.Point( 215, 7 );
            this.columnsCountLabels.Name = "columnsCountLabels";
            this.columnsCountLabels.Size = new System.Drawing.Size( 77, 13 );
            this.columnsCountLabels.TabIndex = 5;
            this.columnsCountLabels.Text = "Columns count";
            // 
            // dockingStyleLabel
            // 
            this.dockingStyleLabel.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.dockingStyleLabel.AutoSize = true;
            this.dockingStyleLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            this.lp.SetLocalization(this.dockingStyleLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "DockingStyle", "Text", "Docking Style")}));
            this.dockingStyleLabel.Location = new System.Drawing.Point( 112, 15 );
            this.dockingStyleLabel.Name = "dockingStyleLabel";
            this.dockingStyleLabel.Size = new System.Drawing.Size( 73, 13 );
            this.dockingStyleLabel.TabIndex = 3;
            this.dockingStyleLabel.Text = "Docking Style";
            // 
            // showValuesCheckBox
            // 
            this.showValuesCheckBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.showValuesCheckBox.AutoSize = true;
            this.lp.SetLocalization(this.showValuesCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ShowValues", "Text", "Show values")}));
            this.showValuesCheckBox.Location = new System.Drawing.Point( 199, 33 );
            this.showValuesCheckBox.Name = "showValuesCheckBox";
            this.showValuesCheckBox.Size = new System.Drawing.Size( 93, 18 );
            this.showValuesCheckBox.TabIndex = 4;
            this.showValuesCheckBox.Text = "Show values";
            this.showValuesCheckBox.CheckedChanged += new System.EventHandler(this.showValuesCheckBox_CheckedChanged);
            // 
            // dockingStyleComboBox
            // 
            this.dockingStyleComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dockingStyleComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp.SetLocalization(this.dockingStyleComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.dockingStyleComboBox.Location = new System.Drawing.Point( 105, 31 );
            this.dockingStyleComboBox.Name = "dockingStyleComboBox";
            this.dockingStyleComboBox.Size = new System.Drawing.Size( 88, 21 );
            this.dockingStyleComboBox.TabIndex = 1;
            this.dockingStyleComboBox.SelectedIndexChanged += new System.EventHandler(this.dockingStyleComboBox_SelectedIndexChanged);
            // 
            // leftPanel
            // 
            this.leftPanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.lp.SetLocalization(this.leftPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.leftPanel.Location = new System.Drawing.Point( 464, 56 );
            this.leftPanel.Name = "leftPanel";
            this.leftPanel.Size = new System.Drawing.Size( 48, 424 );
            this.leftPanel.TabIndex = 1;
            // 
            // bottomPanel
            // 
            this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lp.SetLocalization(this.bottomPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.bottomPanel.Location = new System.Drawing.Point( 0, 440 );
            this.bottomPanel.Name = "bottomPanel";
            this.bottomPanel.Size = new System.Drawing.Size( 464, 40 );
            this.bottomPanel.TabIndex = 2;
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.chartViewer1.Location = new System.Drawing.Point( 0, 56 );
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size( 464, 384 );
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAAC" +
    "RAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 3;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // Legend
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.bottomPanel);
            this.Controls.Add(this.leftPanel);
            this.Controls.Add(this.topPanel);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "Legend";
            this.Size = new System.Drawing.Size( 512, 480 );
            this.topPanel.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
        private System.Windows.Forms.Panel topPanel;
        private System.Windows.Forms.Panel leftPanel;
        private System.Windows.Forms.Panel bottomPanel;
        private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
        private KryptonComboBox dockingTypeComboBox;
        private KryptonComboBox dockingStyleComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel dockingTypeLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel dockingStyleLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox showValuesCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel columnsCountLabels;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown columnsCountNumericUpDown;
        /// <summary>
        /// Holds the text binds set up in InitializeComponent; OnLoad calls Localize to apply them.
        /// </summary>
        private LocalizationProvider lp;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.IContainer components;
        #endregion

        #region Methods

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        /// <summary>
        /// Adds one item per enum name, in Enum.GetNames order, with display text looked up under
        /// "Chart.Enums" by that name. Selecting index 0 raises SelectedIndexChanged, so the first
        /// enum value reaches the legend at once. An enum with no names leaves the box empty and
        /// unselected.
        /// </summary>
        private void FillEnum(Type enumType, KryptonComboBox comboBox)
        {
            comboBox.Items.Clear();
            string[] strings = Enum.GetNames(enumType);
            foreach (string str in strings)
            {
                comboBox.Items.Add(new EnumValue(str, Language.CurrentLanguage.GetString("Chart.Enums", str, str)));
            }
            if (comboBox.Items.Count > 0)
            {
                comboBox.SelectedIndex = 0;
            }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            base.OnLoad(e);
            lp.Localize();
            // filling comboBoxes
            FillEnum(typeof(DockingType), dockingTypeComboBox);
            FillEnum(typeof(DockingStyle), dockingStyleComboBox);
            // The designer never sets Checked, so it starts false; setting it to true here raises
            // CheckedChanged and puts the points' values into the legend.
            showValuesCheckBox.Checked = true;
            // FillEnum added items in Enum.GetNames order, so a name's position in that array is
            // its combo index. This replaces the index 0 chosen by FillEnum, and through
            // SelectedIndexChanged it docks the legend on the right with the plain style.
            dockingTypeComboBox.SelectedIndex = Array.IndexOf(Enum.GetNames(typeof(DockingType)), DockingType.Right.ToString());
            dockingStyleComboBox.SelectedIndex = Array.IndexOf(Enum.GetNames(typeof(DockingStyle)), DockingStyle.Plain.ToString());
        }

        /// <summary>
        /// Returns null when no chart is loaded, or when "Legend1" is missing or is not a
        /// GarteTo.Charts.Legend, so every caller checks the result.
        /// </summary>
        private GarteTo.Charts.Legend GetLegend()
        {
            GarteTo.Charts.Legend legend = null;
            Chart chart = chartViewer1.Chart;
            if (chart != null)
                legend = chart.GetByName("Legend1") as GarteTo.Charts.Legend;

            return legend;
        }

        /// <summary>
        /// Turns the selected item's Name back into a DockingType with Enum.Parse. The SelectedItem
        /// check skips the update when nothing is selected.
        /// </summary>
        private void dockingTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GarteTo.Charts.Legend legend = GetLegend();
            if (legend != null && dockingTypeComboBox.SelectedItem != null)
                legend.DockingType = (DockingType)Enum.Parse(typeof(DockingType), ((EnumValue)dockingTypeComboBox.SelectedItem).Name );
        }

        /// <summary>
        /// Follows the same path as the docking type handler, for DockingStyle.
        /// </summary>
        private void dockingStyleComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            GarteTo.Charts.Legend legend = GetLegend();
            if (legend != null && dockingStyleComboBox.SelectedItem != null)
                legend.DockingStyle = (DockingStyle)Enum.Parse(typeof(DockingStyle), ((EnumValue)dockingStyleComboBox.SelectedItem).Name );
        }

        /// <summary>
        /// Checked maps to Values and unchecked to None, and both series get the same value. A
        /// series that is missing or is not a Series is skipped without affecting the other.
        /// </summary>
        private void showValuesCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            DisplayingInLegendType displayType = showValuesCheckBox.Checked ? DisplayingInLegendType.Values : DisplayingInLegendType.None;
            Chart chart = chartViewer1.Chart;
            if (chart != null)
            {
                Series Series1 = chart.GetByName("Series1") as Series;
                if (Series1 != null)
                    Series1.DisplayingInLegendType = displayType;

                Series Series2 = chart.GetByName("Series2") as Series;
                if (Series2 != null)
                    Series2.DisplayingInLegendType = displayType;
            }
        }

        /// <summary>
        /// The designer limits the control to 1 through 10, and the cast drops any fraction; a
        /// value of 3 gives the legend three columns.
        /// </summary>
        private void columnsCountNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            GarteTo.Charts.Legend legend = GetLegend();
            if (legend != null)
                legend.ColumnsCount = (int)columnsCountNumericUpDown.Value;
        }

        #endregion
    }
}
