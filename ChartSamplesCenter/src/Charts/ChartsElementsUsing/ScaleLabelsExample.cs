/*
 * Loads the chart, attaches its data, then reads ScaleLabels1 into a row of toolbar controls. Each
 * toolbar control writes its value back to the labels and repaints the viewer. The labels object
 * is fetched again on every edit and never cached, so a reloaded chart is still picked up.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Sample control whose toolbar edits the scale labels named "ScaleLabels1" of the value
	/// axis, which come from the chart loaded from the ChartStream resource.
	/// </summary>
	public class ScaleLabelsExample : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.IContainer components;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox dockComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel dockLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown paddingNumericUpDown;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel paddingLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox formatComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel formatLabel;
		/// <summary>
		/// Set in InitializeComponent to run from 0 to 360 in steps of 15.
		/// </summary>
		private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown angleNumericUpDown;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel angleLabel;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		public ScaleLabelsExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScaleLabelsExample));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.dockLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.dockComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.paddingLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.paddingNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.formatLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.formatComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.angleLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.angleNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.panel1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tableLayoutPanel1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 44);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 8;
            for (int i = 0; i < 8; i++)
                this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.dockLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.dockComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.paddingLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.paddingNumericUpDown, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.formatLabel, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.formatComboBox, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.angleLabel, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.angleNumericUpDown, 7, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // dockLabel
            // 
            this.dockLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.dockLabel.AutoSize = true;
            this.lp.SetLocalization(this.dockLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Dock", "Text", "Dock")}));
            this.dockLabel.Name = "dockLabel";
            this.dockLabel.Text = "Dock";
            // 
            // dockComboBox
            // 
            this.dockComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dockComboBox.Name = "dockComboBox";
            this.dockComboBox.Size = new System.Drawing.Size(103, 21);
            this.dockComboBox.TabIndex = 1;
            this.dockComboBox.SelectedIndexChanged += new System.EventHandler(this.dockComboBox_SelectedIndexChanged);
            // 
            // paddingLabel
            // 
            this.paddingLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.paddingLabel.AutoSize = true;
            this.lp.SetLocalization(this.paddingLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Padding", "Text", "Padding")}));
            this.paddingLabel.Name = "paddingLabel";
            this.paddingLabel.Text = "Padding";
            // 
            // paddingNumericUpDown
            // 
            this.paddingNumericUpDown.Increment = new decimal(new int[] { 2, 0, 0, 0 });
            this.paddingNumericUpDown.Minimum = new decimal(new int[] { 100, 0, 0, -2147483648 });
            this.paddingNumericUpDown.Name = "paddingNumericUpDown";
            this.paddingNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.paddingNumericUpDown.TabIndex = 2;
            this.paddingNumericUpDown.ValueChanged += new System.EventHandler(this.paddingNumericUpDown_ValueChanged);
            // 
            // formatLabel
            // 
            this.formatLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.formatLabel.AutoSize = true;
            this.lp.SetLocalization(this.formatLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Format", "Text", "Format")}));
            this.formatLabel.Name = "formatLabel";
            this.formatLabel.Text = "Format";
            // 
            // formatComboBox
            // 
            this.formatComboBox.Items.AddRange(new object[] { "0", "0.0", "0.00", "0\'%\'" });
            this.formatComboBox.Name = "formatComboBox";
            this.formatComboBox.Size = new System.Drawing.Size(80, 21);
            this.formatComboBox.TabIndex = 3;
            this.formatComboBox.TextChanged += new System.EventHandler(this.formatComboBox_TextChanged);
            // 
            // angleLabel
            // 
            this.angleLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.angleLabel.AutoSize = true;
            this.lp.SetLocalization(this.angleLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Angle", "Text", "Angle")}));
            this.angleLabel.Name = "angleLabel";
            this.angleLabel.Text = "Angle";
            // 
            // angleNumericUpDown
            // 
            this.angleNumericUpDown.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.angleNumericUpDown.Maximum = new decimal(new int[] { 360, 0, 0, 0 });
            this.angleNumericUpDown.Name = "angleNumericUpDown";
            this.angleNumericUpDown.Size = new System.Drawing.Size(50, 20);
            this.angleNumericUpDown.TabIndex = 4;
            this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
    "EAACRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 3;
            // 
            // ScaleLabelsExample
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel1);
            this.Name = "ScaleLabelsExample";
            this.Size = new System.Drawing.Size(704, 452);
            this.panel1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Yields six points, with x set to each value's index, so the third point is (2, 10).
		/// </summary>
		IEnumerable GetDataForSeries1()
		{
			ArrayList arrayList = new ArrayList();
			double[] yValues = new double[]{3, 5, 10, 7, 2, 6};
			for (int i = 0; i < yValues.Length; i++)
			{
				arrayList.Add(new Point(i, yValues[i]));
			}
			return arrayList;
		}

		/// <summary>
		/// Returns null when the chart is not loaded or has no ScaleLabels element of that name.
		/// </summary>
		ScaleLabels GetLabels()
		{
			Chart chart = chartViewer1.Chart;
			return chart == null ? null : chart.GetByName("ScaleLabels1") as ScaleLabels;
		}

		/// <summary>
		/// The data source must be added and the chart reloaded before GetLabels is called. This
		/// method needs ScaleLabels1 to exist, because labels is used here without a null check.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			lp.Localize();

			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.Reload();

			ScaleLabels labels = GetLabels();
			// Items are added in Enum.GetNames order, so the index found by Array.IndexOf below
			// points at the matching item. Setting each control's value also fires its change
			// handler, which writes the same value back.
			foreach(string name in Enum.GetNames(typeof(ScaleDocking)))
				dockComboBox.Items.Add(new EnumValue(name, GarteTo.Framework.Localization.Language.CurrentLanguage.GetString("Chart.Enums", name, name)));
			dockComboBox.SelectedIndex = Array.IndexOf(Enum.GetNames(typeof(ScaleDocking)), labels.Dock.ToString());
			paddingNumericUpDown.Value = (decimal)labels.Padding;
			formatComboBox.Text = labels.Format;
			angleNumericUpDown.Value = (decimal)labels.TextAngle;
		}

		private void dockComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ScaleLabels labels = GetLabels();
			if (labels != null)
			{
				// Parses the enum name held in EnumValue.Name, because the displayed text is
				// localized.
				labels.Dock = (ScaleDocking)Enum.Parse(typeof(ScaleDocking), ((EnumValue)dockComboBox.SelectedItem).Name);
				chartViewer1.Invalidate();
			}
		}

		private void paddingNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			ScaleLabels labels = GetLabels();
			if (labels != null)
			{
				labels.Padding = (double)paddingNumericUpDown.Value;
				chartViewer1.Invalidate();
			}
		}

		/// <summary>
		/// Runs on every keystroke, so partly typed format strings are applied too.
		/// </summary>
		private void formatComboBox_TextChanged(object sender, EventArgs e)
		{
			ScaleLabels labels = GetLabels();
			if (labels != null)
			{
				labels.Format = formatComboBox.Text;
				chartViewer1.Invalidate();
			}
		}

		private void angleNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			ScaleLabels labels = GetLabels();
			if (labels != null)
			{
				labels.TextAngle = (double)angleNumericUpDown.Value;
				chartViewer1.Invalidate();
			}
		}
	}
}
