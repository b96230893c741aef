/*
 * Charts CPU time per running process and refreshes it every two seconds. On load and on each
 * timer tick, UpdateData replaces the viewer's data sources with a fresh snapshot from
 * Process.GetProcesses and reloads the chart. The chart's series finds that snapshot by the data
 * source name. The timer runs only while the control is visible.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;





using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources {
	public class SystemBusinessObject : BaseUserControl {
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource;
		private GarteTo.Charts.Windows.Forms.ChartDataSource chartDataSource1;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private System.Timers.Timer timer1;
		private System.ComponentModel.IContainer components;

		public SystemBusinessObject(): base() {
			InitializeComponent();
		}


		#region Component Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.chartDataSource = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.chartDataSource1 = new GarteTo.Charts.Windows.Forms.ChartDataSource(this.components);
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.timer1 = new System.Timers.Timer();
			((System.ComponentModel.ISupportInitialize)(this.timer1)).BeginInit();
			this.SuspendLayout();
			// 
			// chartDataSource
			// 
			this.chartDataSource.DataSourceName = "ChartDataSource";
			// 
			// chartDataSource1
			// 
			this.chartDataSource1.DataSourceName = "Data";
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.C" +
				"harts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"1850;1112.5\" GridStep=\"50" +
				"\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollect" +
				"ion\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"925;556.2" +
				"5\" Margins=\"31.25; 62.5; 31.25; 31.25\" Dock=\"Client\" Size=\"1850;1112.5\" Name=\"Chart" +
				"Area1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=" +
				"\"4\"><Item type=\"GarteTo.Charts.Series\" id=\"5\" Name=\"Series1\" AutoArgument=\"f" +
				"alse\" SeriesSplitter=\"ProcessName\" Sort=\"ProcessName\" DataSource=\"Proceses\" Argume" +
				"ntAxis=\"6\" SortingType=\"Descending\" ValueAxis=\"7\"><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><View type=\"AlvoliaS" +
				"oft.Charts.BarSeriesView\" id=\"9\"><Stroke type=\"GarteTo.Framework.Drawing.Simpl" +
				"eStroke\" id=\"10\" Width=\"1\" /></View><Elements type=\"GarteTo.Instrumentation.Mo" +
				"del.ElementCollection\" id=\"11\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"12\"" +
				" Distance=\"10\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawing.FontD" +
				"escriptor\" id=\"13\" Underline=\"Off\" Size=\"8\" Bold=\"Off\" FamilyName=\"Microsoft Sans Se" +
				"rif\" Italic=\"On\" /><Fill type=\"GarteTo.Framework.Drawing.EmptyFill\" id=\"14\" /><T" +
				"extFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"15\" Color=\"Black\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"1" +
				"6\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"17\" /><TextFormat" +
				" type=\"GarteTo.Framework.Text.TextFormat\" id=\"18\" UseCultureSettings=\"true\" Use" +
				"GroupSeparator=\"true\" /></Item></Elements><Values type=\"GarteTo.Charts.SeriesVa" +
				"lueCollection\" id=\"19\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection" +
				"\" id=\"20\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"21\" PropertyName=\"Tota" +
				"lProcessorTime.TotalMilliseconds\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Chart" +
				"s.SeriesBinding\" id=\"22\" PropertyName=\"ProcessName\" SeriesValueName=\"Argument\" /></Bind" +
				"ings></Item><Item type=\"GarteTo.Charts.Axis\" id=\"7\" IsDiscrete=\"true\" Name=\"Axi" +
				"sX\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"23\"><I" +
				"tem type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"24\" TextAngle=\"90\" Dock" +
				"=\"Outside\" Distance=\"0\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDista" +
				"nce=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"25\" UseCultureSet" +
				"tings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.F" +
				"ontDescriptor\" id=\"26\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"27\" /></Item><Item type" +
				"=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"28\" Padding=\"15.625\" Dock=\"Insi" +
				"de\" Distance=\"-40.625000000000014\" Name=\"ScaleTitle1\" Text=\"Total processor time(ms)\" " +
				"TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"Pe" +
				"rpetuumSoft.Framework.Text.TextFormat\" id=\"29\" UseCultureSettings=\"true\" UseGroupSepar" +
				"ator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"30\" Bol" +
				"d=\"On\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrume" +
				"ntation.Model.ExpressionBindingCollection\" id=\"31\" /></Item></Elements><Expressions t" +
				"ype=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"32\" /><Stro" +
				"ke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"33\" Width=\"1\" /><Arrow type" +
				"=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"34\" /></Item><Item type=\"AlvoliaSo" +
				"ft.Charts.Axis\" id=\"6\" IsDiscrete=\"true\" Direction=\"Y\" Name=\"AxisY\"><Elements type=" +
				"\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"35\"><Item type=\"Perpetuu" +
				"mSoft.Instrumentation.Model.ScaleLabels\" id=\"36\" Padding=\"15.625\" Origin=\"0\" Dock=\"O" +
				"utside\" Distance=\"-15.625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLabelsDistance=\"0\" " +
				"Step=\"100\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"37\" UseCultureS" +
				"ettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing" +
				".FontDescriptor\" id=\"38\" Size=\"8\" FamilyName=\"Microsoft Sans Serif\" /><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"40\" MinLimit=\"0\" Length=\"" +
				"19.375\" Origin=\"0\" Distance=\"0\" UseDescreteValues=\"true\" Name=\"Ticks1\" MaxLimit=\"10" +
				"0%\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model" +
				".ExpressionBindingCollection\" id=\"41\" /><Stroke type=\"GarteTo.Framework.Drawing" +
				".SimpleStroke\" id=\"42\" Width=\"1\" /></Item><Item type=\"GarteTo.Instrumentation.M" +
				"odel.ScaleTitle\" id=\"43\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"112.3125\" Position" +
				"=\"Far\" Name=\"ScaleTitle2\" Text=\"Proceses\" TextRotationMode=\"Screen\" OddLabelsDistance" +
				"=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"44\" UseCultureSetting" +
				"s=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDe" +
				"scriptor\" id=\"45\" Bold=\"On\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"46\" /></Item></Ele" +
				"ments><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollect" +
				"ion\" id=\"47\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"48\" Wid" +
				"th=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"49\" /></Item><Item" +
				" type=\"GarteTo.Charts.Title\" id=\"50\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outs" +
				"ide\" TextAngle=\"0\" Center=\"925;68.25\" Size=\"1850;136.5\" DockingType=\"Top\" Name=\"Title" +
				"1\" Text=\"Process perfomance\"><Font type=\"GarteTo.Framework.Drawing.FontDescript" +
				"or\" id=\"51\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\"" +
				" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"52\" Color=\"Black\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"53\" /></Item></Elements><Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"5" +
				"4\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"55\" /></Item></Elements><Parameters type=\"GarteTo.Instrumentation.Mode" +
				"l.ParameterCollection\" id=\"56\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGra" +
				"dientFill\" id=\"57\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"58\" /><Styles " +
				"type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"59\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.DataSources.AddRange(new GarteTo.Charts.Windows.Forms.ChartDataSource[] {
            this.chartDataSource1});
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(592, 384);
			this.chartViewer1.TabIndex = 3;
			// 
			// timer1
			// 
			this.timer1.Enabled = true;
			this.timer1.Interval = 2000;
			this.timer1.SynchronizingObject = this;
			this.timer1.Elapsed += new System.Timers.ElapsedEventHandler(this.timer1_Elapsed);
			// 
			// SystemBusinessObject
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "SystemBusinessObject";
			this.Size = new System.Drawing.Size(592, 384);
			((System.ComponentModel.ISupportInitialize)(this.timer1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion


		public override void RunDesigner() {
			this.chartViewer1.RunDesigner();
		}

		protected override void OnLoad(EventArgs e) {
			// Data is loaded before base.OnLoad raises the Load event.
			this.UpdateData();

			base.OnLoad(e);
		}

		void UpdateData() {
			this.chartViewer1.DataSources.Clear();
			// The name "Proceses" must match the series' DataSource in ChartStream, or the series
			// finds no data; Clear also drops the "Data" source added in InitializeComponent.
			this.chartViewer1.DataSources.Add(new ChartDataSource(Process.GetProcesses(), "Proceses"));
			this.chartViewer1.Reload();
		}

		/// <summary>
		/// SynchronizingObject is this control, so this runs on the UI thread.
		/// </summary>
		private void timer1_Elapsed(object sender, System.Timers.ElapsedEventArgs e) {
			this.UpdateData();
		}

		protected override void OnVisibleChanged(EventArgs e) {
			base.OnVisibleChanged(e);
			// Showing the control restarts the refresh, and hiding it stops the refresh.
			this.timer1.Enabled = this.Visible;
		}
	}
}
