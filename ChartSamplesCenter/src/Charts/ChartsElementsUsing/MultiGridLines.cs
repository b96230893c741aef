/*
 * Hosts a chart viewer whose layout is read from a serialized chart stream. On load, it registers
 * fourteen computed points under the name "Points1" and reloads the viewer, so the series that
 * reads that source is drawn.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public class MultiGridLines : BaseUserControl
	{
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private System.ComponentModel.Container components;

		public MultiGridLines()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on explicit disposal, and only if it
			// exists.
			if (disposing && components != null)
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"AlvoliaSo" +
				"ft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=" +
				"\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColl" +
				"ection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;6" +
				"06.25\" Margins=\"31.25; 31.25; 31.25; 62.5\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"C" +
				"hartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" " +
				"id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" MaxValue=\"10" +
				"0%\" Name=\"AxisX1\" MinValue=\"0\" CrossValue=\"0\"><Elements type=\"GarteTo.Instru" +
				"mentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentati" +
				"on.Model.Ticks\" id=\"7\" Length=\"37.5\" Origin=\"0\" Dock=\"Center\" Distance=\"-18.75\" SubL" +
				"ength=\"18.75\" Name=\"Ticks2\" SubTicksPosition=\"Center\" SubDivisions=\"2\" Step=\"1\"><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /" +
				"></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Dock=\"" +
				"Outside\" Distance=\"18.75\" MinLimit=\"1\" Name=\"ScaleLabels1\" TextRotationMode=\"Scree" +
				"n\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=" +
				"\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo." +
				"Framework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"13\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"14\" MinLimit=\"0\" Ori" +
				"gin=\"0\" Name=\"GridLines1\" Step=\"1\"><Fill type=\"GarteTo.Framework.Drawing.Soli" +
				"dFill\" id=\"15\" Color=\"64, 0, 128, 0\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"16\" /><AlternativeFill type=\"GarteTo" +
				".Framework.Drawing.SolidFill\" id=\"17\" Color=\"64, 255, 0, 0\" /></Item><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" D" +
				"istance=\"-59.375\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment=\"Far\" TextRotationM" +
				"ode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.Tex" +
				"tFormat\" id=\"19\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"Per" +
				"petuumSoft.Framework.Drawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif" +
				"\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBin" +
				"dingCollection\" id=\"21\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawi" +
				"ng.SingleColorColorizer\" id=\"22\" Color=\"Blue\" /></Item></Elements><Expressions type=" +
				"\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke" +
				" type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" /></Item><Item" +
				" type=\"GarteTo.Charts.Axis\" id=\"25\" Direction=\"Y\" Name=\"AxisY1\" CrossValue=\"0" +
				"\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"26\"><It" +
				"em type=\"GarteTo.Charts.GridLines\" id=\"27\" MinLimit=\"0\" Origin=\"0\" Name=\"GridL" +
				"ines2\" MaxLimit=\"100%\" Step=\"2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFil" +
				"l\" id=\"28\" Color=\"64, 0, 128, 128\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"29\" /><AlternativeFill type=\"GarteTo.F" +
				"ramework.Drawing.SolidFill\" id=\"30\" Color=\"64, 255, 255, 0\" /></Item><Item type=\"Perp" +
				"etuumSoft.Charts.GridLines\" id=\"31\" Origin=\"0\" Name=\"GridLines3\" MaxLimit=\"0\" Step=\"" +
				"1\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"32\" Color=\"64, 64, 128" +
				", 0\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollec" +
				"tion\" id=\"33\" /><AlternativeFill type=\"GarteTo.Framework.Drawing.SolidFill\" id" +
				"=\"34\" Color=\"64, 255, 128, 128\" /></Item><Item type=\"GarteTo.Charts.GridLines\" " +
				"id=\"35\" Divisions=\"5\" Name=\"GridLines5\" MaxLimit=\"10%\"><Expressions type=\"AlvoliaS" +
				"oft.Instrumentation.Model.ExpressionBindingCollection\" id=\"36\" /><Stroke type=\"Perpet" +
				"uumSoft.Framework.Drawing.SimpleStroke\" id=\"37\" Width=\"1\" Color=\"Blue\" /></Item><Item " +
				"type=\"GarteTo.Charts.GridLines\" id=\"38\" MinLimit=\"90%\" Divisions=\"5\" Name=\"Gri" +
				"dLines4\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"39\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"40" +
				"\" Width=\"1\" Color=\"Red\" /></Item><Item type=\"GarteTo.Instrumentation.Model.Tick" +
				"s\" id=\"41\" Length=\"25\" Origin=\"0\" Dock=\"Outside\" Distance=\"-25\" SubLength=\"9.375\" N" +
				"ame=\"Ticks1\" SubTicksPosition=\"Far\" SubDivisions=\"2\" Step=\"1\"><Expressions type=\"Perp" +
				"etuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"42\" /><Stroke type=" +
				"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"43\" Width=\"1\" /></Item><Item type=" +
				"\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"44\" Padding=\"15.625\" Origin=\"0\"" +
				" Dock=\"Outside\" Distance=\"-56.0625\" Position=\"Far\" Name=\"ScaleLabels3\" OddLabelsDista" +
				"nce=\"0\" Step=\"2\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"45\" Use" +
				"CultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework" +
				".Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft Sans Serif\" /><Expressions ty" +
				"pe=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" /></Item" +
				"><Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"48\" Padding=\"15.625\" " +
				"Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Text=\"Axis Y\" TextRotationMode=\"" +
				"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" " +
				"id=\"49\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"AlvoliaSo" +
				"ft.Framework.Drawing.FontDescriptor\" id=\"50\" FamilyName=\"Microsoft Sans Serif\" Itali" +
				"c=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingColl" +
				"ection\" id=\"51\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.Single" +
				"ColorColorizer\" id=\"52\" Color=\"Blue\" /></Item></Elements><Expressions type=\"Alvolia" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"53\" /><Stroke type=\"Perpet" +
				"uumSoft.Framework.Drawing.SimpleStroke\" id=\"54\" Width=\"1\" /><Arrow type=\"GarteTo" +
				".Charts.SharpAngleAxisArrow\" id=\"55\" /></Item><Item type=\"GarteTo.Charts.Series" +
				"\" id=\"56\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" AutoArgument=\"false" +
				"\" DataSource=\"Points1\" ArgumentAxis=\"5\" ValueAxis=\"25\"><Expressions type=\"Alvolia" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"57\" /><View type=\"Perpet" +
				"uumSoft.Charts.SplineSeriesView\" id=\"58\" DefaultLineWidth=\"8\"><Stroke type=\"Alvolia" +
				"Soft.Framework.Drawing.SimpleStroke\" id=\"59\" Width=\"10\" /></View><Elements type=\"Per" +
				"petuumSoft.Instrumentation.Model.ElementCollection\" id=\"60\" /><Values type=\"Alvolia" +
				"Soft.Charts.SeriesValueCollection\" id=\"61\" /><Bindings type=\"GarteTo.Charts.Ser" +
				"iesBindingCollection\" id=\"62\"><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"63" +
				"\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBi" +
				"nding\" id=\"64\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item><Item t" +
				"ype=\"GarteTo.Charts.Title\" id=\"65\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outsid" +
				"e\" TextAngle=\"0\" Center=\"1012.5;68.25\" Size=\"2025;136.5\" DockingType=\"Top\" Name=\"Titl" +
				"e1\" Text=\"Multi GridLines \"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor" +
				"\" id=\"66\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /" +
				"><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"67\" Color=\"Black\" /><" +
				"Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id" +
				"=\"68\" /></Item><Item type=\"GarteTo.Charts.Legend\" id=\"69\" DockingStyle=\"Outside" +
				"\" Center=\"127.6875;191\" Size=\"255.375;109\" DockingType=\"Left\" ItemMargins=\"10; 10; 1" +
				"0; 10\" Name=\"Legend1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.Fo" +
				"ntDescriptor\" id=\"70\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"AlvoliaSof" +
				"t.Framework.Drawing.SolidFill\" id=\"71\" Color=\"Black\" /><Expressions type=\"AlvoliaSof" +
				"t.Instrumentation.Model.ExpressionBindingCollection\" id=\"72\" /></Item></Elements><Pale" +
				"tte type=\"GarteTo.Charts.PaletteRainbow\" id=\"73\" /><Expressions type=\"Alvolia" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"74\" /></Item></Elements><" +
				"Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"75\" /><F" +
				"ill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"76\" EndColor=\"LightC" +
				"yan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"77\" /><Styles type=\"GarteTo.Instrumentation" +
				".Styles.StyleCollection\" id=\"78\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiGridLines
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiGridLines";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}
		#endregion
        
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		private IEnumerable GetDataForSeries1()
		{
			ArrayList list = new ArrayList();

			double[] values = new double[] { 8, 11, 11, 7, 3, 2, 1.5, 0, -3, -7, -6, -1, 0, 3};
			for (int i = 0; i < values.Length; i++)
			{
				// Each point uses its array index as X and the sample as Y.
				list.Add(new Point(i, values[i]));
			}

			return list;
		}

		protected override void OnLoad( EventArgs e ) 
		{
			base.OnLoad (e);
			// The name must match the series DataSource in the chart stream, and Reload follows so
			// the added data is picked up.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.Reload();
		}
	}
}
