/*
 * Shows a chart fed from an in-memory sales table, with a header whose two buttons pass saving and
 * opening to the chart viewer. Rows added to SalesByYears reach chartViewer1 through
 * bindingSource1 over dataSet1. They then pass through salesByYearsBindingSource, which selects
 * the SalesByYears member, and on to chartDataSource1, the only source given to the viewer, under
 * the name "Data". OnLoad fills the table, reloads the chart and then applies the localized
 * captions.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Examples.Charts.Properties;

namespace GarteTo.Examples.Charts.Features
{
	public class Serialization : BaseUserControl
	{
		private DataSet dataSet1;
		private DataColumn Sales;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private DataColumn Date;
		private DataTable SalesByYears;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private System.Windows.Forms.BindingSource salesByYearsBindingSource;
		private System.Windows.Forms.BindingSource bindingSource1;
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonButton serializationButton;
		private ComponentFactory.Krypton.Toolkit.KryptonButton deserializationButton;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.ComponentModel.IContainer components;

		public Serialization()
		{
			InitializeComponent();
		}
        
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Builds the component tree. Every component created with this.components is disposed by
		/// Dispose. The BeginInit/EndInit and SuspendLayout/ResumeLayout pairs hold off binding and
		/// layout until all properties are set.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Serialization));
            this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.serializationButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.deserializationButton = new ComponentFactory.Krypton.Toolkit.KryptonButton();
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // chartDataSource
            // 
            this.chartDataSource.DataSource = this.SalesByYears;
            this.chartDataSource.DataSourceName = "ChartDataSource";
            this.lp.SetLocalization(this.chartDataSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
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
            this.lp.SetLocalization(this.chartDataSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            // 
            // groupBox1
            // 
            // 
            // groupBox1.Panel
            // 
            this.groupBox1.Panel.Controls.Add(this.tableLayoutPanel1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "SaveOpenChart", "Text", "Save, open chart")}))));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(592, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Save, open chart";
            this.groupBox1.GroupBackStyle = ComponentFactory.Krypton.Toolkit.PaletteBackStyle.FormMain;
            this.groupBox1.CaptionStyle = ComponentFactory.Krypton.Toolkit.LabelStyle.NormalControl;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.serializationButton, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.deserializationButton, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.tableLayoutPanel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 16);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(586, 37);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // serializationButton
            // 
            this.serializationButton.AutoSize = true;
            this.serializationButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.serializationButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "Save", "Text", "Save")}))));
            this.serializationButton.Location = new System.Drawing.Point(3, 3);
            this.serializationButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.serializationButton.Name = "serializationButton";
            this.serializationButton.Size = new System.Drawing.Size(75, 22);
            this.serializationButton.TabIndex = 2;
            this.serializationButton.Text = "Save";
            this.serializationButton.Click += new System.EventHandler(this.serializationButton_Click);
            // 
            // deserializationButton
            // 
            this.deserializationButton.AutoSize = true;
            this.deserializationButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.lp.SetLocalization(this.deserializationButton, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
                        new GarteTo.Framework.Localization.LocalizationBind("Common.Dialogs", "Open", "Text", "Open")}))));
            this.deserializationButton.Location = new System.Drawing.Point(84, 3);
            this.deserializationButton.MinimumSize = new System.Drawing.Size(75, 22);
            this.deserializationButton.Name = "deserializationButton";
            this.deserializationButton.Size = new System.Drawing.Size(75, 22);
            this.deserializationButton.TabIndex = 3;
            this.deserializationButton.Text = "Open";
            this.deserializationButton.Click += new System.EventHandler(this.deserializationButton_Click);
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            this.chartViewer1.Location = new System.Drawing.Point(0, 56);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(592, 384);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
                "EAACRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 1;
            // 
            // lp
            // 
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.dataSet1;
            this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            this.bindingSource1.Position = 0;
            // 
            // salesByYearsBindingSource
            // 
            this.salesByYearsBindingSource.DataMember = "SalesByYears";
            this.salesByYearsBindingSource.DataSource = this.bindingSource1;
            this.lp.SetLocalization(this.salesByYearsBindingSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            // 
            // Serialization
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.groupBox1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, ((System.Collections.IList)(new GarteTo.Framework.Localization.LocalizationBind[] {
            }))));
            this.Name = "Serialization";
            this.Size = new System.Drawing.Size(592, 440);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Rows must be in the table before Reload so the chart draws them. Int values such as 50
		/// are stored as doubles in the Sales column. Both rows dated 1 March 2005 are kept because
		/// the table has no primary key.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			this.SalesByYears.Rows.Add(new object[] { 50, new DateTime(2003, 11, 1) });
			this.SalesByYears.Rows.Add(new object[] { 75, new DateTime(2003, 12, 1) });
			this.SalesByYears.Rows.Add(new object[] { 80, new DateTime(2004, 3, 1) });
			this.SalesByYears.Rows.Add(new object[] { 110, new DateTime(2004, 4, 1) });
			this.SalesByYears.Rows.Add(new object[] { 250, new DateTime(2005, 1, 1) });
			this.SalesByYears.Rows.Add(new object[] { 200, new DateTime(2005, 2, 1) });
			this.SalesByYears.Rows.Add(new object[] { 180, new DateTime(2005, 3, 1) });
			this.SalesByYears.Rows.Add(new object[] { 70, new DateTime(2005, 3, 1) });
			this.SalesByYears.Rows.Add(new object[] { 270, new DateTime(2006, 1, 1) });
			this.SalesByYears.Rows.Add(new object[] { 230, new DateTime(2006, 2, 1) });
			this.SalesByYears.Rows.Add(new object[] { 240, new DateTime(2006, 3, 1) });

			chartViewer1.Reload();
			
			lp.Localize();
			
			base.OnLoad(e);
		}

		private void serializationButton_Click(object sender, System.EventArgs e)
		{
			chartViewer1.SaveDialog();
		}

		private void deserializationButton_Click(object sender, System.EventArgs e)
		{
			chartViewer1.OpenDialog();
		}
	}
}
