/*
 * Lets the user edit the value labels of a chart through a row of controls above a chart viewer.
 * The controls set the position, distance, formula and angle of the chart element named
 * "ValueLabels1". On load, the control fills the position list, picks the enum default, turns the
 * formula off, binds six sample points as "Points1" and reloads the viewer. Each handler looks up
 * the labels again through GetLabels and does nothing when that returns null.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class ValueLabelsExample : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private System.ComponentModel.IContainer components;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
        private ComponentFactory.Krypton.Toolkit.KryptonComboBox positionComboBox;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel positionLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown distanceNumericUpDown;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel distanceLabel;
        private ComponentFactory.Krypton.Toolkit.KryptonTextBox formulaTextBox;
        private ComponentFactory.Krypton.Toolkit.KryptonCheckBox formulaCheckBox;
        private ComponentFactory.Krypton.Toolkit.KryptonButton formulaOKbutton;
        private ComponentFactory.Krypton.Toolkit.KryptonLabel angleLabels;
        private ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown angleNumericUpDown;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;

		public ValueLabelsExample()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ValueLabelsExample));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.formulaOKbutton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.angleNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
            this.positionLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.angleLabels = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.formulaTextBox = new ComponentFactory.Krypton.Toolkit.KryptonTextBox();
            this.positionComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
            this.formulaCheckBox = new ComponentFactory.Krypton.Toolkit.KryptonCheckBox();
            this.distanceLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
            this.distanceNumericUpDown = new ComponentFactory.Krypton.Toolkit.KryptonNumericUpDown();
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
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]{}));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(704, 44);
            this.panel1.TabIndex = 2;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 9;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.95129F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 67.04871F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.formulaOKbutton, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.angleNumericUpDown, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.positionLabel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.angleLabels, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.formulaTextBox, 5, 0);
            this.tableLayoutPanel1.Controls.Add(this.positionComboBox, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.formulaCheckBox, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.distanceLabel, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.distanceNumericUpDown, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]{}));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(704, 44);
            this.tableLayoutPanel1.TabIndex = 7;
            // 
            // formulaOKbutton
            // 
            this.formulaOKbutton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.formulaOKbutton.AutoSize = true;
            this.formulaOKbutton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.formulaOKbutton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "OK", "Text", "OK")}));
            this.formulaOKbutton.Location = new System.Drawing.Point(581, 10);
            this.formulaOKbutton.Name = "formulaOKbutton";
            this.formulaOKbutton.Size = new System.Drawing.Size(32, 23);
            this.formulaOKbutton.TabIndex = 2;
            this.formulaOKbutton.Text = "OK";
            this.formulaOKbutton.Click += new System.EventHandler(this.formulaOKbutton_Click);
            // 
            // angleNumericUpDown
            // 
            this.angleNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.angleNumericUpDown.AutoSize = true;
            this.angleNumericUpDown.Increment = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.lp.SetLocalization(this.angleNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]{}));
            this.angleNumericUpDown.Location = new System.Drawing.Point(659, 12);
            this.angleNumericUpDown.Maximum = new decimal(new int[] {
            360,
            0,
            0,
            0});
            this.angleNumericUpDown.MinimumSize = new System.Drawing.Size(40, 0);
            this.angleNumericUpDown.Name = "angleNumericUpDown";
            this.angleNumericUpDown.Size = new System.Drawing.Size(42, 20);
            this.angleNumericUpDown.TabIndex = 6;
            this.angleNumericUpDown.ValueChanged += new System.EventHandler(this.angleNumericUpDown_ValueChanged);
            // 
            // positionLabel
            // 
            this.positionLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.positionLabel.AutoSize = true;
            this.positionLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
            this.lp.SetLocalization(this.positionLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Position", "Text", "Position")}));
            this.positionLabel.Location = new System.Drawing.Point(3, 15);
            this.positionLabel.Name = "positionLabel";
            this.positionLabel.Size = new System.Drawing.Size(44, 13);
            this.positionLabel.TabIndex = 0;
            this.positionLabel.Text = "Position";
            // 
            // angleLabels
            // 
            this.angleLabels.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.angleLabels.AutoSize = true;
            this.lp.SetLocalization(this.angleLabels, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Angle", "Text", "Angle")}));
            this.angleLabels.Location = new System.Drawing.Point(619, 15);
            this.angleLabels.Name = "angleLabels";
            this.angleLabels.Size = new System.Drawing.Size(34, 13);
            this.angleLabels.TabIndex = 5;
            this.angleLabels.Text = "Angle";
            // 
            // formulaTextBox
            // 
            this.formulaTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lp.SetLocalization(this.formulaTextBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]{}));
            this.formulaTextBox.Location = new System.Drawing.Point(358, 12);
            this.formulaTextBox.Name = "formulaTextBox";
            this.formulaTextBox.Size = new System.Drawing.Size(217, 20);
            this.formulaTextBox.TabIndex = 1;
            this.formulaTextBox.Text = "Argument & \' ; \' & Value";
            // 
            // positionComboBox
            // 
            this.positionComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.positionComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp.SetLocalization(this.positionComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]{}));
            this.positionComboBox.Location = new System.Drawing.Point(53, 11);
            this.positionComboBox.Name = "positionComboBox";
            this.positionComboBox.Size = new System.Drawing.Size(103, 21);
            this.positionComboBox.TabIndex = 1;
            this.positionComboBox.SelectedIndexChanged += new System.EventHandler(this.positionComboBox_SelectedIndexChanged);
            // 
            // formulaCheckBox
            // 
            this.formulaCheckBox.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.formulaCheckBox.AutoSize = true;
            this.formulaCheckBox.Checked = true;
            this.formulaCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.lp.SetLocalization(this.formulaCheckBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "UseFormula", "Text", "Use formula")}));
            this.formulaCheckBox.Location = new System.Drawing.Point(264, 13);
            this.formulaCheckBox.Name = "formulaCheckBox";
            this.formulaCheckBox.Size = new System.Drawing.Size(88, 18);
            this.formulaCheckBox.TabIndex = 0;
            this.formulaCheckBox.Text = "Use formula";
            this.formulaCheckBox.CheckedChanged += new System.EventHandler(this.formulaCheckBox_CheckedChanged);
            // 
            // distanceLabel
            // 
            this.distanceLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.distanceLabel.AutoSize = true;
            this.lp.SetLocalization(this.distanceLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Distance", "Text", "Distance")}));
            this.distanceLabel.Location = new System.Drawing.Point(162, 15);
            this.distanceLabel.Name = "distanceLabel";
            this.distanceLabel.Size = new System.Drawing.Size(49, 13);
            this.distanceLabel.TabIndex = 3;
            this.distanceLabel.Text = "Distance";
            // 
            // distanceNumericUpDown
            // 
            this.distanceNumericUpDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.distanceNumericUpDown.AutoSize = true;
            this.distanceNumericUpDown.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.lp.SetLocalization(this.distanceNumericUpDown, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]{}));
            this.distanceNumericUpDown.Location = new System.Drawing.Point(217, 12);
            this.distanceNumericUpDown.MinimumSize = new System.Drawing.Size(40, 0);
            this.distanceNumericUpDown.Name = "distanceNumericUpDown";
            this.distanceNumericUpDown.Size = new System.Drawing.Size(41, 20);
            this.distanceNumericUpDown.TabIndex = 2;
            this.distanceNumericUpDown.ValueChanged += new System.EventHandler(this.distanceNumericUpDown_ValueChanged);
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]{}));
            this.chartViewer1.Location = new System.Drawing.Point(0, 44);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(704, 408);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
    "EAACRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 3;
            // 
            // ValueLabelsExample
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]{}));
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[]{}));
            this.Name = "ValueLabelsExample";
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
		/// Builds six points, with x as the array index and y from the array; for example, index 2
		/// gives the point (2, 10).
		/// </summary>
		IEnumerable GetDataForSeries1()
		{
			ArrayList arrayList = new ArrayList();

			double[] yValues = new double[]{3, -5, 10, 7, -2, 6};

			for (int i = 0; i < yValues.Length; i++)
			{
				arrayList.Add(new Point(i, yValues[i]));
			}
			return arrayList;
		}

		/// <summary>
		/// Looks the element up by name on each call and does not cache it. It returns null if
		/// there is no chart, or if the named element is missing or is not a ValueLabels.
		/// </summary>
		ValueLabels GetLabels()
		{
			ValueLabels ret = null;
			Chart chart = chartViewer1.Chart;

			if (chart != null)
			{
				ret = chart.GetByName("ValueLabels1") as ValueLabels;
			}
			return ret;
		}

        /// <summary>
        /// Clears the combo box, then adds one entry per enum name. The display text is localized
        /// from "Chart.Enums" and falls back to the raw name. Setting SelectedIndex to 0 raises the
        /// combo's SelectedIndexChanged.
        /// </summary>
        private void FillEnum(Type enumType, ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox)
		{
			comboBox.Items.Clear();

			string[] enums = Enum.GetNames(enumType);

			foreach(string curEnum in enums)
			{
				comboBox.Items.Add(new EnumValue(curEnum, GarteTo.Framework.Localization.Language.CurrentLanguage.GetString("Chart.Enums", curEnum, curEnum)));
			}

			if (comboBox.Items.Count > 0)
			{
				comboBox.SelectedIndex = 0;
			}
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			// Localization runs before the combo is filled, so the enum texts come from the
			// current language.
			lp.Localize();

			FillEnum(typeof(LabelsPosition), positionComboBox);

			for (int i = 0; i < positionComboBox.Items.Count; i++)
			{
				// default(LabelsPosition) is the enum's zero value. If no name matches it, the
				// selection stays at index 0 from FillEnum.
				if (((EnumValue)positionComboBox.Items[i]).Name == default(LabelsPosition).ToString())
				{
					positionComboBox.SelectedIndex = i;
					break;
				}
			}

			// The designer starts this box checked, so clearing it here raises CheckedChanged.
			// That disables the formula controls and clears the formula.
			formulaCheckBox.Checked = false;

			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			// The data source is added before Reload so the reloaded chart can bind "Points1".
			chartViewer1.Reload();
		}

		private void positionComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
			{
				// Moves the selection from the list entry's name back to the enum value.
				labels.Position = (LabelsPosition)Enum.Parse(typeof(LabelsPosition), ((EnumValue)positionComboBox.SelectedItem).Name);
			}
		}

		private void distanceNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
			{
				labels.Distance = (double)distanceNumericUpDown.Value;
			}
		}

		private void formulaCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			formulaTextBox.Enabled = formulaCheckBox.Checked;
			formulaOKbutton.Enabled = formulaCheckBox.Checked;
			// Unchecking the box sends an empty string, which clears the formula; checking it
			// reapplies the current text.
			SetFormula(formulaCheckBox.Checked ? formulaTextBox.Text : string.Empty);
		}

		void SetFormula(string formula)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
			{
				// If setting the formula throws, the error's message is shown with its type as the
				// caption, instead of letting it escape the event handler.
				try
				{
					labels.Formula = formula;
				}
				catch(Exception ex)
				{
					MessageBox.Show(ex.Message, ex.GetType().ToString());
				}
			}
		}

		private void formulaOKbutton_Click(object sender, EventArgs e)
		{
			SetFormula(formulaTextBox.Text);
		}

		private void angleNumericUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			ValueLabels labels = GetLabels();
			if (labels != null)
			{
				// The decimal value is cast to int. The designer sets a maximum of 360 and a step
				// of 4.
				labels.Angle = (int)angleNumericUpDown.Value;
			}
		}
	}
}
