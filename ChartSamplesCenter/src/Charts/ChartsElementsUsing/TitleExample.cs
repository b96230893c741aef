/*
 * A Windows Forms sample control shows a chart whose title docking, alignment and text angle are
 * set from three controls in a top panel. On load it localizes the labels, adds a point data
 * source named "Points1" to the viewer, reloads the chart, and fills both combo boxes from enum
 * names. Each change handler looks up the title element by name and writes the chosen value to it,
 * doing nothing when the chart or title is missing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Design;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Framework.Localization;
using ChartDataSource = GarteTo.Charts.Windows.Forms.ChartDataSource;
using ComponentFactory.Krypton.Toolkit;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Example of title using.
	/// </summary>
	public class TitleExample : BaseUserControl
	{
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private System.Windows.Forms.Panel panel1;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel dockLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox dockComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel textAngleLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox alignmentComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel alignmentLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown angleNumericUpDown;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.ComponentModel.IContainer components;

		public TitleExample()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Overrides <see cref="Control.Dispose"/>.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The container owns the localization provider, so disposing it releases that
			// component too.
			if (disposing && (components != null))
			{
				components.Dispose();
			}

			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TitleExample));
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dockLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.angleNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.dockComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.textAngleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.alignmentComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.alignmentLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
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
            this.chartViewer1.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(648, 36);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 7;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.dockLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.angleNumericUpDown, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.dockComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.textAngleLabel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.alignmentComboBox, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.alignmentLabel, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(648, 36);
            this.tableLayoutPanel1.TabIndex = 4;
            // 
            // dockLabel
            // 
            this.dockLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dockLabel.AutoSize = true;
            this.lp.SetLocalization(this.dockLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp,
                new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Dock", "Text", "Dock")}));
            this.dockLabel.Location = new System.Drawing.Point(3, 11);
            this.dockLabel.Name = "dockLabel";
            this.dockLabel.Size = new System.Drawing.Size(33, 13);
            this.dockLabel.TabIndex = 5;
            this.dockLabel.Text = "Dock";
            // 
            // angleNumericUpDown
            // 
            this.angleNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.angleNumericUpDown.AutoSize = true;
            this.angleNumericUpDown.Increment = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.lp.SetLocalization(this.angleNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.angleNumericUpDown.Location = new System.Drawing.Point(461, 8);
            this.angleNumericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.angleNumericUpDown.MaximumSize = new System.Drawing.Size(45, 0);
            this.angleNumericUpDown.MinimumSize = new System.Drawing.Size(45, 0);
            this.angleNumericUpDown.Name = "angleNumericUpDown";
            this.angleNumericUpDown.Size = new System.Drawing.Size(45, 20);
            this.angleNumericUpDown.TabIndex = 10;
            this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
            // 
            // dockComboBox
            // 
            this.dockComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dockComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp.SetLocalization(this.dockComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.dockComboBox.Location = new System.Drawing.Point(42, 7);
            this.dockComboBox.Name = "dockComboBox";
            this.dockComboBox.Size = new System.Drawing.Size(144, 21);
            this.dockComboBox.TabIndex = 6;
            this.dockComboBox.SelectedIndexChanged += new System.EventHandler(this.dockComboBox_SelectedIndexChanged);
            // 
            // textAngleLabel
            // 
            this.textAngleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.textAngleLabel.AutoSize = true;
            this.lp.SetLocalization(this.textAngleLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp,
                new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "TextAngle", "Text", "Text angle")}));
            this.textAngleLabel.Location = new System.Drawing.Point(398, 11);
            this.textAngleLabel.Name = "textAngleLabel";
            this.textAngleLabel.Size = new System.Drawing.Size(57, 13);
            this.textAngleLabel.TabIndex = 7;
            this.textAngleLabel.Text = "Text angle";
            // 
            // alignmentComboBox
            // 
            this.alignmentComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.alignmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp.SetLocalization(this.alignmentComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.alignmentComboBox.Location = new System.Drawing.Point(248, 7);
            this.alignmentComboBox.Name = "alignmentComboBox";
            this.alignmentComboBox.Size = new System.Drawing.Size(144, 21);
            this.alignmentComboBox.TabIndex = 9;
            this.alignmentComboBox.SelectedIndexChanged += new System.EventHandler(this.alignmentComboBox_SelectedIndexChanged);
            // 
            // alignmentLabel
            // 
            this.alignmentLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.alignmentLabel.AutoSize = true;
            this.lp.SetLocalization(this.alignmentLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp,
                new GarteTo.Framework.Localization.LocalizationBind[] {
                new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Alignment", "Text", "Alignment:")}));
            this.alignmentLabel.Location = new System.Drawing.Point(192, 11);
            this.alignmentLabel.Name = "alignmentLabel";
            this.alignmentLabel.Size = new System.Drawing.Size(50, 13);
            this.alignmentLabel.TabIndex = 8;
            this.alignmentLabel.Text = "Aligment:";
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // TitleExample
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "TitleExample";
            this.Size = new System.Drawing.Size(648, 416);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }
		#endregion

        public override void RunDesigner()
        {
            // Forwards to the chart viewer, which opens its own designer for the displayed chart.
            chartViewer1.RunDesigner();
        }

		private IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();
			double[] y = new double[]{3, -5, 8, 10, 7, 3, 6, 7};
			// X advances in steps of 5 while Y comes from the array; for example, i = 3 yields
			// (15, 10).
			for (int i = 0; i < y.Length; i++)
				points.Add(new Point(i * 5, y[i]));

			return points;
		}

        private GarteTo.Charts.Title GetTitle()
        {
            Title ret = null;
            Chart chart = chartViewer1.Chart;
            if (chart != null)
            {
                // The "as" cast gives null when no element has that name or it is not a Title, so
                // callers must check for null.
                ret = chart.GetByName("Title1") as Title;
            }

            return ret;
        }


		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
            lp.Localize();

			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			// Reload runs after the data source is added, so the rebuilt chart has it available.
			chartViewer1.Reload();
            
            FillEnum(typeof(DockingType), dockComboBox);
            FillEnum(typeof(System.Drawing.StringAlignment), alignmentComboBox);
		}

        private void FillEnum(Type enumType, ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox)
        {
            comboBox.Items.Clear();
            string[] names = Enum.GetNames(enumType);
            foreach (string name in names)
            {
                // Each item keeps the raw enum name for parsing and shows the localized text,
                // falling back to the name itself.
                comboBox.Items.Add(new EnumValue(name, Language.CurrentLanguage.GetString("Chart.Enums", name, name)));
            }

            // Moving the selection from none to 0 raises SelectedIndexChanged, so the first enum
            // value is applied to the title at once.
            if (comboBox.Items.Count > 0)
                comboBox.SelectedIndex = 0;
        }

        private void dockComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Title title = GetTitle();
            if (title != null)
                title.DockingType = (DockingType)Enum.Parse(typeof(DockingType), ((EnumValue)dockComboBox.SelectedItem).Name);
        }

        private void alignmentComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            Title title = GetTitle();
            if (title != null)
                title.Alignment = (System.Drawing.StringAlignment)Enum.Parse(typeof(System.Drawing.StringAlignment), ((EnumValue)alignmentComboBox.SelectedItem).Name);
        }

        private void angleNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Title title = GetTitle();
            if (title != null)
                title.TextAngle = (double)angleNumericUpDown.Value;
        }
	}
}
