/*
 * Shows a chart whose layout, series and labels are defined by the serialized stream assigned in
 * the designer code. On load it builds four points and registers them under the name "Points1",
 * which the stream's series uses as its data source, then reloads the viewer. GetLabels looks up
 * one named label element. RunDesigner hands off to the viewer.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Text;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	/// <summary>
	/// Summary description for MultiValueLabels.
	/// </summary>
	public class MultiValueLabels : BaseUserControl
	{
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public MultiValueLabels()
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
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"Perpetu" +
				"umSoft.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" " +
				"GridStep=\"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model" +
				".ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Cen" +
				"ter=\"1012.5;606.25\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025" +
				";1212.5\" Name=\"ChartArea1\"><Elements type=\"GarteTo.Instrumentation.Model.El" +
				"ementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" Direction=" +
				"\"Y\" Name=\"AxisY\" MinValue=\"0%\"><Elements type=\"GarteTo.Instrumentation.Mode" +
				"l.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Ticks" +
				"\" id=\"7\" Length=\"28.125\" Origin=\"0\" Dock=\"Outside\" Distance=\"-28.125\" SubLength" +
				"=\"12.5\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"2\" Step=\"1\"><Expressi" +
				"ons type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8" +
				"\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /" +
				"></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"10\" Paddin" +
				"g=\"15.625\" Origin=\"0\" Dock=\"Outside\" Distance=\"-59.1875\" Name=\"ScaleLabels3\" Odd" +
				"LabelsDistance=\"0\" Step=\"5\"><Format type=\"GarteTo.Framework.Text.TextFormat\"" +
				" id=\"11\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"AlvoliaS" +
				"oft.Framework.Drawing.FontDescriptor\" id=\"12\" FamilyName=\"Microsoft Sans Serif\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollectio" +
				"n\" id=\"13\" /></Item><Item type=\"GarteTo.Charts.GridLines\" id=\"14\" Origin=\"0\"" +
				" Name=\"GridLines1\" Step=\"2\"><Fill type=\"GarteTo.Framework.Drawing.SolidFill\"" +
				" id=\"15\" Color=\"MistyRose\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"16\" /><AlternativeFill type=\"GarteTo.F" +
				"ramework.Drawing.SolidFill\" id=\"17\" Color=\"Snow\" /></Item><Item type=\"GarteTo" +
				".Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" Distanc" +
				"e=\"81.0625\" Name=\"ScaleTitle3\" Text=\"Axis Y\" TextRotationMode=\"Screen\" OddLabelsD" +
				"istance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCult" +
				"ureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.D" +
				"rawing.FontDescriptor\" id=\"20\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expr" +
				"essions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"21\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorCol" +
				"orizer\" id=\"22\" Color=\"255, 128, 64\" /></Item></Elements><Expressions type=\"Perpetu" +
				"umSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"23\" /><Stroke type=" +
				"\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1\" /><Arrow type=\"Perp" +
				"etuumSoft.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item type=\"GarteTo.Cha" +
				"rts.Axis\" id=\"26\" IsDiscrete=\"true\" Name=\"AxisX\"><Elements type=\"GarteTo.Instru" +
				"mentation.Model.ElementCollection\" id=\"27\"><Item type=\"GarteTo.Instrumentatio" +
				"n.Model.Ticks\" id=\"28\" Length=\"28.125\" Origin=\"0\" Dock=\"Outside\" Distance=\"0\" SubLen" +
				"gth=\"12.5\" UseDescreteValues=\"true\" Name=\"Ticks1\" SubDivisions=\"1\" Step=\"1\"><Expres" +
				"sions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"2" +
				"9\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"30\" Width=\"1\" />" +
				"</Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"31\" Dock=\"O" +
				"utside\" Distance=\"28.125\" Name=\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDi" +
				"stance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" UseCulture" +
				"Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawi" +
				"ng.FontDescriptor\" id=\"33\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ExpressionBindingCollection\" id=\"34\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"35\" Padding=\"15.625" +
				"\" Dock=\"Inside\" Distance=\"-40.625\" Name=\"ScaleTitle1\" Text=\"Axis X\" TextAlignment" +
				"=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"GarteTo" +
				".Framework.Text.TextFormat\" id=\"36\" UseCultureSettings=\"true\" UseGroupSeparator=\"t" +
				"rue\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"37\" FamilyNa" +
				"me=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"38\" /><Colorizer type=\"GarteTo" +
				".Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"39\" Color=\"255, 128, 64\" /" +
				"></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"40\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleSt" +
				"roke\" id=\"41\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=" +
				"\"42\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"43\" Name=\"Series1\" Lege" +
				"ndExpression=\"Value\" DisplayingInLegendType=\"Values\" AutoArgument=\"false\" DataSourc" +
				"e=\"Points1\" ArgumentAxis=\"26\" ValueAxis=\"5\"><Expressions type=\"GarteTo.Instru" +
				"mentation.Model.ExpressionBindingCollection\" id=\"44\" /><View type=\"GarteTo.C" +
				"harts.BarSeriesView\" id=\"45\" /><Elements type=\"GarteTo.Instrumentation.Model" +
				".ElementCollection\" id=\"46\"><Item type=\"GarteTo.Charts.ValueLabels\" id=\"47\"" +
				" Formula=\"'Value = ' &amp; Value\" Margins=\"6.25; 6.25; 6.25; 6.25\" Distance=\"31.25\"" +
				" Position=\"Center\" Name=\"ValueLabels1\"><Font type=\"GarteTo.Framework.Drawing" +
				".FontDescriptor\" id=\"48\" Underline=\"Off\" Size=\"9\" Bold=\"Off\" FamilyName=\"Microsof" +
				"t Sans Serif\" Italic=\"Off\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" " +
				"id=\"49\" Color=\"Khaki\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" " +
				"id=\"50\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expr" +
				"essionBindingCollection\" id=\"51\" /><Stroke type=\"GarteTo.Framework.Drawing.Em" +
				"ptyStroke\" id=\"52\" /><TextFormat type=\"GarteTo.Framework.Text.TextFormat\" id=" +
				"\"53\" FormatMask=\"### ### ##0.00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true" +
				"\" FormatStyle=\"Custom\" /></Item><Item type=\"GarteTo.Charts.ValueLabels\" id=\"54" +
				"\" Formula=\"'Argument = ' &amp; Argument\" Margins=\"6.25; 6.25; 6.25; 6.25\" Distance=" +
				"\"46.875\" Name=\"ValueLabels2\"><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
				"iptor\" id=\"55\" Underline=\"Off\" Size=\"9\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off" +
				"\" /><Fill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"56\" Color=\"Lime\" /><T" +
				"extFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"57\" Color=\"Black\" /><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" i" +
				"d=\"58\" /><LineStroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"59\" Wid" +
				"th=\"1\" /><Stroke type=\"GarteTo.Framework.Drawing.EmptyStroke\" id=\"60\" /><TextF" +
				"ormat type=\"GarteTo.Framework.Text.TextFormat\" id=\"61\" FormatMask=\"### ### ##0" +
				".00\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" FormatStyle=\"Custom\" /></It" +
				"em></Elements><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"62\" /><" +
				"Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"63\" Width=\"1\" /><Bind" +
				"ings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"64\"><Item type=\"Perpetu" +
				"umSoft.Charts.SeriesBinding\" id=\"65\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><It" +
				"em type=\"GarteTo.Charts.SeriesBinding\" id=\"66\" PropertyName=\"X\" SeriesValueNa" +
				"me=\"Argument\" /></Bindings></Item><Item type=\"GarteTo.Charts.Title\" id=\"67\" Pa" +
				"dding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;68.25\" Si" +
				"ze=\"2025;136.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Multi Value Labels\"><Font typ" +
				"e=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"68\" Underline=\"Off\" Size=\"1" +
				"5.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Fra" +
				"mework.Drawing.SolidFill\" id=\"69\" Color=\"Black\" /><Expressions type=\"GarteTo.I" +
				"nstrumentation.Model.ExpressionBindingCollection\" id=\"70\" /></Item><Item type=\"Perp" +
				"etuumSoft.Charts.Legend\" id=\"71\" DockingStyle=\"Outside\" Center=\"50;186.5\" Size=\"100;" +
				"100\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near" +
				"\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"72\" FamilyName=\"Mi" +
				"crosoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"" +
				"73\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expressio" +
				"nBindingCollection\" id=\"74\" /></Item><Item type=\"GarteTo.Instrumentation.Model" +
				".ScaleTitle\" id=\"75\" Distance=\"0\" Name=\"ScaleTitle2\" OddLabelsDistance=\"0\"><Format " +
				"type=\"GarteTo.Framework.Text.TextFormat\" id=\"76\" UseCultureSettings=\"true\" Us" +
				"eGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\"" +
				" id=\"77\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instr" +
				"umentation.Model.ExpressionBindingCollection\" id=\"78\" /></Item></Elements><Palett" +
				"e type=\"GarteTo.Charts.PaletteRainbow\" id=\"79\" /><Expressions type=\"Alvolia" +
				"Soft.Instrumentation.Model.ExpressionBindingCollection\" id=\"80\" /></Item></Element" +
				"s><Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"81\"" +
				" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"82\" EndColor=" +
				"\"LightCyan\" StartColor=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"83\" /><Styles type=\"GarteTo.Inst" +
				"rumentation.Styles.StyleCollection\" id=\"84\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiValueLabels
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiValueLabels";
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
			ArrayList result = new ArrayList();

			double[] values = new double[] {3, 10, 7, 6};
			// Each point takes its array index as X and the value as Y, so the third point is (2,
			// 7).
			for (int k = 0; k < values.Length; ++k)
			{
				result.Add(new Point(k, values[k]));
			}

			return result;
		}

		private ValueLabels GetLabels()
		{
			ValueLabels result = null;
			Chart chart = chartViewer1.Chart;

			// With no chart loaded, null is returned. The as cast also yields null if the named
			// element is of another type.
			if (chart != null)
				result = chart.GetByName("ValueLabels1") as ValueLabels;

			return result;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad (e);

			// The name must match the series' data source in the chart stream, or the series gets
			// no points. Reload comes after Add so the new data is applied.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.Reload();
		}
	}
}
