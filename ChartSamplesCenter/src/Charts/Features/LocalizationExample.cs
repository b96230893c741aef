/*
 * Shows a chart of a small sales table and lets the user switch the UI language from a list.
 * OnLoad adds rows to SalesByYears, which reaches the chart through bindingSource1,
 * salesByYearsBindingSource and chartDataSource1 (named "Data"). It then reloads the viewer and
 * fills the language list. Picking a list entry sets the process-wide current language on the
 * Language class, which lp's localization binds, such as the one on groupBox1, are tied to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace GarteTo.Examples.Charts.Features
{
	public class LocalizationExample : BaseUserControl
	{
		private System.Windows.Forms.Panel panel1;
		private ComponentFactory.Krypton.Toolkit.KryptonGroupBox groupBox1;
		private ComponentFactory.Krypton.Toolkit.KryptonListBox listBox1;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private System.Data.DataSet dataSet1;
		private System.Data.DataTable SalesByYears;
		private System.Data.DataColumn Sales;
		private System.Data.DataColumn Date;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private GarteTo.Framework.Localization.LocalizationProvider lp;
		private System.Windows.Forms.BindingSource salesByYearsBindingSource;
		private System.Windows.Forms.BindingSource bindingSource1;
		private System.ComponentModel.IContainer components;

		public LocalizationExample()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LocalizationExample));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new ComponentFactory.Krypton.Toolkit.KryptonGroupBox();
            this.listBox1 = new ComponentFactory.Krypton.Toolkit.KryptonListBox();
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
            this.SalesByYears = new System.Data.DataTable();
            this.Sales = new System.Data.DataColumn();
            this.Date = new System.Data.DataColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.lp.SetLocalization(this.panel1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(136, 430);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Panel.Controls.Add(this.listBox1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "Language", "Text", "Language")}));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(136, 430);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Language";
            // 
            // listBox1
            // 
            this.listBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.listBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.listBox1.Location = new System.Drawing.Point(3, 16);
            this.listBox1.Name = "listBox1";
            this.listBox1.Size = new System.Drawing.Size(130, 407);
            this.listBox1.TabIndex = 2;
            this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
            this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.chartViewer1.Location = new System.Drawing.Point(136, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(576, 430);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAACEAACRAACDAACHAACOAA}";
            this.chartViewer1.TabIndex = 2;
            // 
            // chartDataSource1
            // 
            this.chartDataSource1.DataSource = this.salesByYearsBindingSource;
            this.chartDataSource1.DataSourceName = "Data";
            this.lp.SetLocalization(this.chartDataSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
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
            this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // bindingSource1
            // 
            this.bindingSource1.DataSource = this.dataSet1;
            this.lp.SetLocalization(this.bindingSource1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.bindingSource1.Position = 0;
            // 
            // salesByYearsBindingSource
            // 
            this.salesByYearsBindingSource.DataMember = "SalesByYears";
            this.salesByYearsBindingSource.DataSource = this.bindingSource1;
            this.lp.SetLocalization(this.salesByYearsBindingSource, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            // 
            // LocalizationExample
            // 
            this.Controls.Add(this.chartViewer1);
            this.Controls.Add(this.panel1);
            this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
            this.Name = "LocalizationExample";
            this.Size = new System.Drawing.Size(712, 430);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	
		/// <summary>
		/// Pairs a language with its display name; ToString returns the name so the list box shows
		/// it without a display member being set.
		/// </summary>
		private class LocalizationInfo
		{
			private string languageName;
			private GarteTo.Framework.Localization.ILanguage language;

			public LocalizationInfo(GarteTo.Framework.Localization.ILanguage language, string name)
			{
				this.language = language;
				this.languageName = name;
			}

			public string LanguageName
			{
				get 	{ return languageName;			}
			}

			public GarteTo.Framework.Localization.ILanguage Language
			{
				get 	{ return language;			}
			}

			public override string ToString()
			{
				return LanguageName;
			}
		}

		/// <summary>
		/// Runs the chart designer.
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// The first entry is always "Default". After it comes one entry per *.xml file in the
		/// folder named by the registry setting, each read into a LocalizationFile and wrapped in
		/// its own Language, with the file's Description as its label.
		/// </summary>
		private void FillLocalizationList()
		{
			try
			{
				listBox1.Items.Add(new LocalizationInfo(GarteTo.Framework.Localization.Language.DefaultLanguage, "Default"));

				// A missing or non-string value makes this line or the DirectoryInfo constructor
				// throw. The outer catch then ends the fill, leaving only the entries already
				// added.
				string dir = (string)GarteTo.Framework.Utilities.RegistryAccessor.GetValue(@"Settings\LocalizationFolder");

				System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(dir);
				System.IO.FileInfo[] fis = di.GetFiles("*.xml");
				for (int i=0; i< fis.Length; i++)
				{
					// A file that fails to read is skipped here, so the remaining files are still
					// listed.
					try
					{
						GarteTo.Framework.Localization.LocalizationFile file = new GarteTo.Framework.Localization.LocalizationFile();
						file.Read(fis[i].OpenRead());

						GarteTo.Framework.Localization.Language language = new GarteTo.Framework.Localization.Language();
						language.AddLocalizationFile(file);

						listBox1.Items.Add(new LocalizationInfo(language, file.Description));

					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}


		/// <summary>
		/// Rows are added after base.OnLoad, and Reload runs only once all rows are in place. The
		/// eighth row repeats the seventh row's date with a different sales value.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);
			SalesByYears.Rows.Add(new object[] {50, new DateTime(2003, 11, 1)});
			SalesByYears.Rows.Add(new object[] {75, new DateTime(2003, 12, 1)});
			SalesByYears.Rows.Add(new object[] {80, new DateTime(2004, 3, 1)});
			SalesByYears.Rows.Add(new object[] {110, new DateTime(2004, 4, 1)});
			SalesByYears.Rows.Add(new object[] {250, new DateTime(2005, 1, 1)});
			SalesByYears.Rows.Add(new object[] {200, new DateTime(2005, 2, 1)});
			SalesByYears.Rows.Add(new object[] {180, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[] {70, new DateTime(2005, 3, 1)});
			SalesByYears.Rows.Add(new object[] {270, new DateTime(2006, 1, 1)});
			SalesByYears.Rows.Add(new object[] {230, new DateTime(2006, 2, 1)});
			SalesByYears.Rows.Add(new object[] {240, new DateTime(2006, 3, 1)});

			chartViewer1.Reload();
			FillLocalizationList();
		}

		/// <summary>
		/// SelectedIndex is -1 when nothing is selected, so the guard avoids an out-of-range Items
		/// lookup.
		/// </summary>
		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (listBox1.SelectedIndex >= 0)
				GarteTo.Framework.Localization.Language.CurrentLanguage = ((LocalizationInfo)listBox1.Items[listBox1.SelectedIndex]).Language;
		}
	}
}
