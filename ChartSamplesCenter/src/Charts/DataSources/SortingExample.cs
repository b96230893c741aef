/*
 * Shows a chart bound to a six-row table, shown in a grid below it, with two drop-downs above it
 * that set the series and value sorting on the chart element named "Series1". On load the control
 * localizes its labels, fills both drop-downs with the SortingType names, adds the rows, registers
 * the table as a chart data source and then resets the chart's data sources. Each drop-down change
 * parses the chosen name back into a SortingType and sets it on the series.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GarteTo.Framework.Localization;
using GarteTo.Charts;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Example Set The Sorting type for a chart.
	/// </summary>
	public class SortingExample : BaseUserControl
	{
		private System.Windows.Forms.Panel topPanel;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private System.Windows.Forms.Splitter splitter2;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox valuesComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel ValuesLabel;
		private ComponentFactory.Krypton.Toolkit.KryptonComboBox seriesSortComboBox;
		private ComponentFactory.Krypton.Toolkit.KryptonLabel seriesSortLabel;
		private System.Data.DataSet dataSet1;
		/// <summary>
		/// This one table is both the grid's DataSource and the table handed to the chart in
		/// OnLoad, so both views show the same rows.
		/// </summary>
		private System.Data.DataTable dataTable1;
		private System.Data.DataColumn argumentColumn;
		private System.Data.DataColumn valueColumn;
		private System.Data.DataColumn splitterColumn;
		private System.Windows.Forms.Panel bottomPanel;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.DataGrid dataGrid1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private IContainer components = null;

		public SortingExample()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// components holds the localization provider, so disposing it releases lp as well.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SortingExample));
			this.topPanel = new System.Windows.Forms.Panel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.seriesSortLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.valuesComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.seriesSortComboBox = new ComponentFactory.Krypton.Toolkit.KryptonComboBox();
			this.ValuesLabel = new ComponentFactory.Krypton.Toolkit.KryptonLabel();
			this.bottomPanel = new System.Windows.Forms.Panel();
			this.dataGrid1 = new System.Windows.Forms.DataGrid();
			this.dataTable1 = new System.Data.DataTable();
			this.argumentColumn = new System.Data.DataColumn();
			this.valueColumn = new System.Data.DataColumn();
			this.splitterColumn = new System.Data.DataColumn();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.dataSet1 = new System.Data.DataSet();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			this.topPanel.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.bottomPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			this.SuspendLayout();
			// 
			// topPanel
			// 
			this.topPanel.Controls.Add(this.tableLayoutPanel1);
			this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.topPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.topPanel.Location = new System.Drawing.Point(0, 0);
			this.topPanel.Name = "topPanel";
			this.topPanel.Size = new System.Drawing.Size(600, 40);
			this.topPanel.TabIndex = 0;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 5;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.seriesSortLabel, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.valuesComboBox, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.seriesSortComboBox, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.ValuesLabel, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(600, 40);
			this.tableLayoutPanel1.TabIndex = 4;
			// 
			// seriesSortLabel
			// 
			this.seriesSortLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.seriesSortLabel.AutoSize = true;
			this.seriesSortLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
			this.lp.SetLocalization(this.seriesSortLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "SeriesSort", "Text", "Series sorting")}));
			this.seriesSortLabel.Location = new System.Drawing.Point(3, 13);
			this.seriesSortLabel.Name = "seriesSortLabel";
			this.seriesSortLabel.Size = new System.Drawing.Size(56, 13);
			this.seriesSortLabel.TabIndex = 4;
			this.seriesSortLabel.Text = "Series sort";
			// 
			// valuesComboBox
			// 
			this.valuesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.valuesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lp.SetLocalization(this.valuesComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.valuesComboBox.Location = new System.Drawing.Point(280, 9);
			this.valuesComboBox.Name = "valuesComboBox";
			this.valuesComboBox.Size = new System.Drawing.Size(144, 21);
			this.valuesComboBox.TabIndex = 7;
			this.valuesComboBox.SelectedIndexChanged += new System.EventHandler(this.valuesComboBox_SelectedIndexChanged);
			// 
			// seriesSortComboBox
			// 
			this.seriesSortComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.seriesSortComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.lp.SetLocalization(this.seriesSortComboBox, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.seriesSortComboBox.Location = new System.Drawing.Point(65, 9);
			this.seriesSortComboBox.Name = "seriesSortComboBox";
			this.seriesSortComboBox.Size = new System.Drawing.Size(144, 21);
			this.seriesSortComboBox.TabIndex = 5;
			this.seriesSortComboBox.SelectedIndexChanged += new System.EventHandler(this.seriesSortComboBox_SelectedIndexChanged);
			// 
			// ValuesLabel
			// 
			this.ValuesLabel.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.ValuesLabel.AutoSize = true;
			this.lp.SetLocalization(this.ValuesLabel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ValuesSort", "Text", "Sorting value")}));
			this.ValuesLabel.Location = new System.Drawing.Point(215, 13);
			this.ValuesLabel.Name = "ValuesLabel";
			this.ValuesLabel.Size = new System.Drawing.Size(59, 13);
			this.ValuesLabel.TabIndex = 6;
			this.ValuesLabel.Text = "Values sort";
			this.ValuesLabel.LabelStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.ItalicControl;
			// 
			// bottomPanel
			// 
			this.bottomPanel.Controls.Add(this.dataGrid1);
			this.bottomPanel.Controls.Add(this.pictureBox1);
			this.bottomPanel.Controls.Add(this.splitter2);
			this.bottomPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lp.SetLocalization(this.bottomPanel, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.bottomPanel.Location = new System.Drawing.Point(0, 400);
			this.bottomPanel.Name = "bottomPanel";
			this.bottomPanel.Size = new System.Drawing.Size(600, 168);
			this.bottomPanel.TabIndex = 1;
			// 
			// dataGrid1
			// 
			this.dataGrid1.CaptionVisible = false;
			this.dataGrid1.DataMember = "";
			this.dataGrid1.DataSource = this.dataTable1;
			this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.lp.SetLocalization(this.dataGrid1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.dataGrid1.Location = new System.Drawing.Point(344, 3);
			this.dataGrid1.Name = "dataGrid1";
			this.dataGrid1.PreferredColumnWidth = 65;
			this.dataGrid1.Size = new System.Drawing.Size(256, 165);
			this.dataGrid1.TabIndex = 4;
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.argumentColumn,
            this.valueColumn,
            this.splitterColumn});
			this.dataTable1.TableName = "Table1";
			// 
			// argumentColumn
			// 
			this.argumentColumn.AllowDBNull = false;
			this.argumentColumn.ColumnName = "Argument";
			this.argumentColumn.DefaultValue = "";
			// 
			// valueColumn
			// 
			this.valueColumn.AllowDBNull = false;
			this.valueColumn.ColumnName = "Value";
			this.valueColumn.DataType = typeof(double);
			this.valueColumn.DefaultValue = ((double)(0));
			// 
			// splitterColumn
			// 
			this.splitterColumn.AllowDBNull = false;
			this.splitterColumn.ColumnName = "Splitter";
			this.splitterColumn.DefaultValue = "";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.lp.SetLocalization(this.pictureBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.pictureBox1.Location = new System.Drawing.Point(0, 3);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(344, 165);
			this.pictureBox1.TabIndex = 3;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Top;
			this.lp.SetLocalization(this.splitter2, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.splitter2.Location = new System.Drawing.Point(0, 0);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(600, 3);
			this.splitter2.TabIndex = 1;
			this.splitter2.TabStop = false;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.chartViewer1.Location = new System.Drawing.Point(0, 40);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(600, 360);
			this.chartViewer1.StringRegKey = @"{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}";
			this.chartViewer1.TabIndex = 3;
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Locale = new System.Globalization.CultureInfo("en-US");
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			// 
			// SortingExample
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.bottomPanel);
			this.Controls.Add(this.topPanel);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            }));
			this.Name = "SortingExample";
			this.Size = new System.Drawing.Size(600, 568);
			this.topPanel.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.bottomPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Instrument designer run.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private void InitDataSet()
		{
			// Each row is Argument, Value and Splitter; the ints are stored in the double column,
			// and the two 7s (B and F) tie when sorting by value.
			this.dataTable1.Rows.Add( new object[ 3 ] { "A", 4, "A" });
			this.dataTable1.Rows.Add( new object[ 3 ] { "B", 7, "A" });
			this.dataTable1.Rows.Add( new object[ 3 ] { "C", 2, "B" });
			this.dataTable1.Rows.Add( new object[ 3 ] { "D", 6, "B" });
			this.dataTable1.Rows.Add( new object[ 3 ] { "E", 3, "B" });
			// The Splitter column groups the rows A and B under "A", C, D and E under "B", and F
			// under "C".
			this.dataTable1.Rows.Add( new object[ 3 ] { "F", 7, "C" });
		}
		
		private void FillEnum(Type enumType, ComponentFactory.Krypton.Toolkit.KryptonComboBox comboBox)
		{
			comboBox.Items.Clear();

			// Each item keeps the raw enum name, which the handlers parse back, and shows the text
			// found for that name in "Chart.Enums".
			foreach(string name in Enum.GetNames(enumType))
				comboBox.Items.Add(new EnumValue(name, 
													GarteTo.Framework.Localization.Language.CurrentLanguage.GetString("Chart.Enums",name,name)));

			// Setting index 0 raises SelectedIndexChanged, so the first sorting type is set on the
			// series during load, before any rows exist.
			if (comboBox.Items.Count > 0)
				comboBox.SelectedIndex = 0;
		}
		
		private void FillSortComboBox(ComboBox comboBox)
		{
			comboBox.Items.Clear();
			foreach (GarteTo.Charts.SortingType type in Enum.GetValues(typeof(GarteTo.Charts.SortingType)))
				comboBox.Items.Add(type);
		}

		/// <summary>
		/// The System.Windows.Forms.Control.Load event.
		/// </summary>
		/// <param name="e">Event parameters.</param>
		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad(e);

			lp.Localize();
			
			//fill combobox
			FillEnum(typeof(GarteTo.Charts.SortingType), seriesSortComboBox);
			FillEnum(typeof(GarteTo.Charts.SortingType), valuesComboBox);

			// The rows are added after the drop-downs are filled, so the table is still empty when
			// their first selection is applied.
			InitDataSet();
			chartViewer1.DataSources.Add(
				new GarteTo.Charts.Windows.Forms.ChartDataSource(this.dataTable1,"Table"));

			// Runs last, once the table holds its rows and is registered as a source.
			ResethartDataSources();
		}

		private GarteTo.Charts.Series GetSeries()
		{
			GarteTo.Charts.Series retval = null;
			GarteTo.Charts.Chart chart = this.chartViewer1.Chart;

			// Returns null when there is no chart or no "Series1", or when that element is not a
			// Series; both handlers then do nothing.
			if (chart != null)
				retval = chart.GetByName("Series1") as GarteTo.Charts.Series;
			return retval;
		}

		private void seriesSortComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			GarteTo.Charts.Series ser = GetSeries();

			if (ser != null)
			{
				// SeriesSortingType is set from this drop-down, while the other one sets
				// SortingType.
				ser.SeriesSortingType = (GarteTo.Charts.SortingType)System.Enum.Parse(typeof(GarteTo.Charts.SortingType), ((EnumValue)this.seriesSortComboBox.SelectedItem).Name);
			}
		}

		private void valuesComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			GarteTo.Charts.Series ser = GetSeries();

			if (ser != null)
			{
				ser.SortingType = (GarteTo.Charts.SortingType)System.Enum.Parse(typeof(GarteTo.Charts.SortingType), ((EnumValue)this.valuesComboBox.SelectedItem).Name);
			}
		}

		private void ResethartDataSources()
		{
			GarteTo.Charts.Chart chart = this.chartViewer1.Chart;
			if (chart != null)
				chart.ResetDataSources();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{

		}
	}
}
