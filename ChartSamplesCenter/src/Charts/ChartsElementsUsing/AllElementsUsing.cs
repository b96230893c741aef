/*
 * Shows a monthly sales chart beside a checkbox tree of the chart's elements, and checking or
 * unchecking a node shows or hides its element. Sales rows flow from the SalesByYears table
 * through dataSet1, bindingSource1 and salesByYearsBindingSource into chartDataSource1, the
 * viewer's single data source, named "Data". OnLoad fills the table and reloads the viewer before
 * building the tree. Each node keeps its element in Tag, and the AfterCheck handler uses it to set
 * Visible and repaint.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Instrumentation;
using GarteTo.Charts;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Annotations;
using System.ComponentModel;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts.Controls;
using System.Data;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class AllElementsUsing : BaseUserControl
	{
		private DataSet dataSet1;
		private DataColumn Sales;
		private DataTable SalesByYears;
		private ChartDataSource chartDataSource;
		private DataColumn Date;
		private ChartDataSource chartDataSource1;
		private GroupBox groupBox1;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private TreeView treeView1;
		private LocalizationProvider lp;
		private BindingSource salesByYearsBindingSource;
		private BindingSource bindingSource1;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public AllElementsUsing()
			: base()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#region Windows.Forms generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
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
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AllElementsUsing));
			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.SalesByYears = new System.Data.DataTable();
			this.Sales = new System.Data.DataColumn();
			this.Date = new System.Data.DataColumn();
			this.dataSet1 = new System.Data.DataSet();
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.salesByYearsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.treeView1 = new System.Windows.Forms.TreeView();
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.lp = new GarteTo.Framework.Localization.LocalizationProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.groupBox1.SuspendLayout();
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
			this.groupBox1.Controls.Add(this.treeView1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Left;
			this.lp.SetLocalization(this.groupBox1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[] {
            new GarteTo.Framework.Localization.LocalizationBind("Chart.SamplesCenter", "ChartElementVisible", "Text", "Chart elements visibility")}));
			this.groupBox1.Location = new System.Drawing.Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(200, 440);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Chart elements visibility";
			// 
			// treeView1
			// 
			this.treeView1.CheckBoxes = true;
			this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.treeView1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.treeView1.Location = new System.Drawing.Point(3, 16);
			this.treeView1.Name = "treeView1";
			this.treeView1.Size = new System.Drawing.Size(194, 421);
			this.treeView1.TabIndex = 0;
			this.treeView1.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterCheck);
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = ((string)(resources.GetObject("chartViewer1.ChartStream")));
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lp.SetLocalization(this.chartViewer1, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.chartViewer1.Location = new System.Drawing.Point(200, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(392, 440);
			this.chartViewer1.TabIndex = 3;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			// 
			// AllElementsUsing
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.groupBox1);
			this.lp.SetLocalization(this, new GarteTo.Framework.Localization.LocalizationBindCollection(this.lp, new GarteTo.Framework.Localization.LocalizationBind[0]));
			this.Name = "AllElementsUsing";
			this.Size = new System.Drawing.Size(592, 440);
			((System.ComponentModel.ISupportInitialize)(this.SalesByYears)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.salesByYearsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
			treeView1.Nodes.Clear();
			// The viewer's designer may change the chart, so the tree is cleared and rebuilt from
			// its current elements.
			FillTree(treeView1.Nodes, chartViewer1.Chart);
			treeView1.ExpandAll();
		}

		private void FillData()
		{
			SalesByYears.Rows.Add(50, new DateTime(2003, 11, 1));
			SalesByYears.Rows.Add(75, new DateTime(2003, 12, 1));

			SalesByYears.Rows.Add(80, new DateTime(2004, 3, 1));
			SalesByYears.Rows.Add(110, new DateTime(2004, 4, 1));

			SalesByYears.Rows.Add(250, new DateTime(2005, 1, 1));
			SalesByYears.Rows.Add(200, new DateTime(2005, 2, 1));
			SalesByYears.Rows.Add(180, new DateTime(2005, 3, 1));
			SalesByYears.Rows.Add(70, new DateTime(2005, 3, 1));

			SalesByYears.Rows.Add(270, new DateTime(2006, 1, 1));
			SalesByYears.Rows.Add(230, new DateTime(2006, 2, 1));
			SalesByYears.Rows.Add(240, new DateTime(2006, 3, 1));

			chartViewer1.Reload();
		}

		/// <summary>
		/// Depth-first: each element's node receives its children before it is added, so the tree
		/// mirrors the chart's element hierarchy.
		/// </summary>
		private void FillTree(TreeNodeCollection nodeCollection, Element element)
		{
			TreeNode node = new TreeNode(element.Name);
			node.Tag = element;
			// Set before the node is added to a TreeView, so AfterCheck does not fire while the
			// tree is being built.
			node.Checked = element.Visible;

			Composite composite = element as Composite;
			if (composite != null)
			{
				foreach (Element childElement in composite.Elements)
				{
					FillTree(node.Nodes, childElement);
				}
			}
			nodeCollection.Add(node);
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			FillData();
			FillTree(treeView1.Nodes, chartViewer1.Chart);
			treeView1.ExpandAll();
			lp.Localize();
		}

		private void treeView1_AfterCheck(object sender, TreeViewEventArgs e)
		{
			// Tag holds the element FillTree stored; Invalidate then repaints the chart with its
			// new visibility.
			Element element = e.Node.Tag as Element;
			element.Visible = e.Node.Checked;
			chartViewer1.Invalidate();
		}
	}
}
