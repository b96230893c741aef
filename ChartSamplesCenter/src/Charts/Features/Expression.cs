/*
 * Shows a chart whose series values are computed from an editable expression over a generated
 * sequence of angles. When the control loads, it sets the expression to sin(X), adds the sequence
 * as a data source named Sequence, and applies the expression. The browse button opens an
 * expression editor, and accepting its result applies the new expression. Applying an expression
 * swaps the series' Value binding, retitles the chart and reloads the viewer; if the binding is
 * rejected, an error box is shown.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using GarteTo.Charts;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Expressions.Design;
using GarteTo.Framework.Localization;

namespace GarteTo.Examples.Charts.Features
{
	using Point = System.Drawing.Point;
	public class Expression : BaseUserControl
	{
		private ChartDataSource chartDataSource;
		private ChartDataSource chartDataSource1;
		private KryptonGroupBox groupBox1;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private KryptonLabel label1;
		private KryptonButton button1;
		private KryptonTextBox expressionTextBox;
		private LocalizationProvider lp;
		private TableLayoutPanel tableLayoutPanel1;
		private IContainer components;
		/// <summary>
		/// The binding currently attached to Series1, kept so the next update can remove it before
		/// adding a replacement.
		/// </summary>
		private SeriesBinding seriesBinding;

		public Expression()
		{
			this.InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Expression));
			this.chartDataSource = new ChartDataSource(this.components);
			this.chartDataSource1 = new ChartDataSource(this.components);
			this.groupBox1 = new KryptonGroupBox();
			this.tableLayoutPanel1 = new TableLayoutPanel();
			this.label1 = new KryptonLabel();
			this.button1 = new KryptonButton();
			this.expressionTextBox = new KryptonTextBox();
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.lp = new LocalizationProvider(this.components);
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// chartDataSource
			// 
			this.chartDataSource.DataSourceName = "ChartDataSource";
			this.lp.SetLocalization(this.chartDataSource, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSourceName = "Data";
			this.lp.SetLocalization(this.chartDataSource1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// groupBox1
			// 
			this.groupBox1.Panel.Controls.Add(this.tableLayoutPanel1);
			this.groupBox1.Dock = DockStyle.Top;
			this.groupBox1.GroupBackStyle = PaletteBackStyle.ControlClient;
			this.groupBox1.CaptionStyle = LabelStyle.AlternateControl;
			this.lp.SetLocalization(this.groupBox1, new LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new LocalizationBind("Chart.SamplesCenter", "Epresion", "Text", "Epresion")}));
			this.groupBox1.Location = new Point(0, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(592, 56);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Epresion";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 250F));
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle());
			this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.label1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.button1, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.expressionTextBox, 1, 0);
			this.tableLayoutPanel1.Dock = DockStyle.Fill;
			this.lp.SetLocalization(this.tableLayoutPanel1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.tableLayoutPanel1.Location = new Point(3, 16);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new Size(586, 37);
			this.tableLayoutPanel1.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Anchor = AnchorStyles.Right;
			this.label1.AutoSize = true;
			this.lp.SetLocalization(this.label1, new LocalizationBindCollection(this.lp, new LocalizationBind[] {
				new LocalizationBind("Chart.SamplesCenter", "Epresion", "Text", "Epresion")}));
			this.label1.Location = new Point(3, 12);
			this.label1.Name = "label1";
			this.label1.Size = new Size(48, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "Epresion";
			this.label1.LabelStyle = LabelStyle.TitleControl;
			// 
			// button1
			// 
			this.button1.AutoSize = true;
			this.lp.SetLocalization(this.button1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.button1.Location = new Point(307, 3);
			this.button1.Name = "button1";
			this.button1.Size = new Size(30, 22);
			this.button1.TabIndex = 2;
			this.button1.Text = "...";
			this.button1.Click += new EventHandler(this.button1_Click);
			// 
			// expressionTextBox
			// 
			this.expressionTextBox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.lp.SetLocalization(this.expressionTextBox, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.expressionTextBox.Location = new Point(57, 8);
			this.expressionTextBox.Name = "expressionTextBox";
			this.expressionTextBox.ReadOnly = true;
			this.expressionTextBox.Size = new Size(244, 20);
			this.expressionTextBox.TabIndex = 1;
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
			this.chartViewer1.Cursor = Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new ChartDataSource[] {
				this.chartDataSource1});
			this.chartViewer1.Dock = DockStyle.Fill;
			this.lp.SetLocalization(this.chartViewer1, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.chartViewer1.Location = new Point(0, 56);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new Size(592, 384);
			this.chartViewer1.StringRegKey = "{REGISTRATION_KEY}";
			this.chartViewer1.TabIndex = 1;
			// 
			// lp
			// 
			this.lp.SetLocalization(this.lp, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			// 
			// Expression
			// 
			this.Controls.Add(this.chartViewer1);
			this.Controls.Add(this.groupBox1);
			this.lp.SetLocalization(this, new LocalizationBindCollection(this.lp, new LocalizationBind[0]));
			this.Name = "Expression";
			this.Size = new Size(592, 440);
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.ResumeLayout(false);
		}

		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Builds 36 angles in radians, from -180 up to 170 degrees in steps of 10.
		/// </summary>
		IEnumerable GetSequence()
		{
			ArrayList list = new ArrayList();
			for (int x = -180; x < 180; x += 10)
			{
				// For example, x = 90 gives 90 / 180 * π, which is about 1.5708.
				list.Add(new SequenceValue(x / 180d * Math.PI));
			}
			return list;
		}

		protected override void OnLoad(EventArgs e)
		{
			this.expressionTextBox.Text = "sin(X)";
			// The sequence is added here rather than in InitializeComponent, so it sits beside the
			// designer-added Data source.
			this.chartViewer1.DataSources.Add(new ChartDataSource(this.GetSequence(), "Sequence"));
			this.UpdateExpresion();
			this.lp.Localize();
			base.OnLoad(e);
		}

		private void UpdateExpresion()
		{
			Series series = chartViewer1.Chart.GetByName("Series1") as Series;
			if (null != seriesBinding)
			{
				// Removing the old binding first leaves Series1 with only one Value binding after
				// each update.
				series.Bindings.Remove(seriesBinding);
				seriesBinding = null;
			}
			SeriesBinding seriesBinding1 = new SeriesBinding("Value", this.expressionTextBox.Text);
			// If Add throws, the old binding is already gone and seriesBinding stays null, so the
			// next call has nothing to remove.
			try
			{
				series.Bindings.Add(seriesBinding1);
				seriesBinding = seriesBinding1;
				Title title = chartViewer1.Chart.GetByName("Title1") as Title;
				title.Text = expressionTextBox.Text;
				this.chartViewer1.Reload();
			}
			catch (Exception ex)
			{
				// Any failure to bind, retitle or reload is reported to the user instead of
				// propagating.
				MessageBox.Show(ex.Message, "Expression error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		private void button1_Click(object sender, EventArgs e)
		{
			// The text box is read-only, so this dialog is the only way to change the expression;
			// Cancel leaves everything unchanged.
			using (ExpressionEditorForm form = new ExpressionEditorForm(null))
			{
				form.Expression = this.expressionTextBox.Text;
				if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					expressionTextBox.Text = form.Expression;
					UpdateExpresion();
				}
			}
		}

		/// <summary>
		/// Wraps one angle; its X property is the name used by the default expression sin(X).
		/// </summary>
		private class SequenceValue
		{
			double x;
			public SequenceValue(double x)
			{
				this.x = x;
			}
			public double X { get { return x; } }
		}
	}
}
