/*
 * A user control that fills itself with a chart viewer whose layout comes from an embedded XML
 * chart description with a spline series and titles docked on several sides. On load it supplies
 * the series data under the source name that description refers to, then reloads the viewer.
 */
namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	using System.Collections;
	using System.Windows.Forms;

	using GarteTo.Instrumentation;
	using GarteTo.Instrumentation.Model;
	using GarteTo.Instrumentation.Windows.Forms;
	using GarteTo.Charts;
	using GarteTo.Charts.Windows.Forms;
	using GarteTo.Instrumentation.Styles;
	
	/// <summary>
	/// Summary description for MultiTitle.
	/// </summary>
	public class MultiTitle : Examples.Charts.BaseUserControl
	{
		GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
		private System.ComponentModel.Container components = null;

		#region Constructor and destructor

		/// <summary>
		/// Initializes an instance of this class.
		/// </summary>
		public MultiTitle()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#endregion

		#region Component Designer generated code

		#pragma warning disable 1591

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
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"AlvoliaSof" +
				"t.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=\"" +
				"50\" Name=\"Chart\"><Elements type=\"GarteTo.Instrumentation.Model.ElementColle" +
				"ction\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;" +
				"606.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\"><Elements type=\"Perpet" +
				"uumSoft.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo." +
				"Charts.Axis\" id=\"5\" Direction=\"Y\" Name=\"AxisY\"><Elements type=\"GarteTo.Inst" +
				"rumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Charts.Grid" +
				"Lines\" id=\"7\" Name=\"GridLines1\"><Fill type=\"GarteTo.Framework.Drawing.SolidF" +
				"ill\" id=\"8\" Color=\"LemonChiffon\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"9\" /><AlternativeFill type=\"GarteTo." +
				"Framework.Drawing.SolidFill\" id=\"10\" /></Item><Item type=\"GarteTo.Instrumentat" +
				"ion.Model.Ticks\" id=\"11\" Length=\"37.5\" Smooth=\"false\" Origin=\"0\" Dock=\"Outside\" Di" +
				"stance=\"-37.5\" SubLength=\"18.75\" RecalculateAll=\"true\" Name=\"Ticks2\" SubTicksPosit" +
				"ion=\"Far\" SubDivisions=\"5\" Step=\"5\"><Expressions type=\"GarteTo.Instrumentati" +
				"on.Model.ExpressionBindingCollection\" id=\"12\" /><Stroke type=\"GarteTo.Framewo" +
				"rk.Drawing.SimpleStroke\" id=\"13\" Width=\"1\" /></Item><Item type=\"GarteTo.Instr" +
				"umentation.Model.ScaleLabels\" id=\"14\" Origin=\"0\" Dock=\"Outside\" Distance=\"-52.9375" +
				"\" Name=\"ScaleLabels3\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Fo" +
				"rmat type=\"GarteTo.Framework.Text.TextFormat\" id=\"15\" UseCultureSettings=\"tru" +
				"e\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescr" +
				"iptor\" id=\"16\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo" +
				".Instrumentation.Model.ExpressionBindingCollection\" id=\"17\" /></Item><Item type=\"Per" +
				"petuumSoft.Instrumentation.Model.ScaleTitle\" id=\"18\" Padding=\"15.625\" Dock=\"Inside\" " +
				"Distance=\"35.75\" Name=\"ScaleTitle2\" Text=\"Y\" TextRotationMode=\"Screen\" OddLabelsDis" +
				"tance=\"0\"><Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"19\" UseCulture" +
				"Settings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawi" +
				"ng.FontDescriptor\" id=\"20\" Underline=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Mic" +
				"rosoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"21\" /><Colorizer type=\"GarteTo.Instrumenta" +
				"tion.Model.Drawing.SingleColorColorizer\" id=\"22\" Color=\"Blue\" /></Item></Elements><E" +
				"xpressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=" +
				"\"23\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"24\" Width=\"1" +
				"\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"25\" /></Item><Item ty" +
				"pe=\"GarteTo.Charts.Axis\" id=\"26\" Name=\"AxisX\" MinValue=\"0%\"><Elements type=\"P" +
				"erpetuumSoft.Instrumentation.Model.ElementCollection\" id=\"27\"><Item type=\"AlvoliaSo" +
				"ft.Instrumentation.Model.Ticks\" id=\"28\" Length=\"43.75\" Smooth=\"false\" Dock=\"Inside\" " +
				"Distance=\"-43.75\" SubLength=\"18.75\" RecalculateAll=\"true\" Name=\"Ticks1\" SubTicksPos" +
				"ition=\"Far\" SubDivisions=\"5\" Step=\"5\"><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"29\" /><Stroke type=\"GarteTo.Framewo" +
				"rk.Drawing.SimpleStroke\" id=\"30\" Width=\"1\" /></Item><Item type=\"GarteTo.Instru" +
				"mentation.Model.ScaleLabels\" id=\"31\" Origin=\"0\" Dock=\"Outside\" Distance=\"25\" Name=" +
				"\"ScaleLabels1\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\" Step=\"5\"><Format type" +
				"=\"GarteTo.Framework.Text.TextFormat\" id=\"32\" UseCultureSettings=\"true\" UseGrou" +
				"pSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"33" +
				"\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentatio" +
				"n.Model.ExpressionBindingCollection\" id=\"34\" /></Item><Item type=\"GarteTo.Instr" +
				"umentation.Model.ScaleTitle\" id=\"35\" Dock=\"Inside\" Distance=\"-71.75\" Name=\"ScaleTitl" +
				"e1\" Text=\"X\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\"><Format type=\"AlvoliaS" +
				"oft.Framework.Text.TextFormat\" id=\"36\" UseCultureSettings=\"true\" UseGroupSeparator=\"" +
				"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"37\" Underlin" +
				"e=\"Off\" Size=\"11.25\" Bold=\"Off\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Ex" +
				"pressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"38" +
				"\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer" +
				"\" id=\"39\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrum" +
				"entation.Model.ExpressionBindingCollection\" id=\"40\" /><Stroke type=\"GarteTo.Fra" +
				"mework.Drawing.SimpleStroke\" id=\"41\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.S" +
				"harpAngleAxisArrow\" id=\"42\" /></Item><Item type=\"GarteTo.Charts.Series\" id=\"43" +
				"\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" AutoArgument=\"false\" DataSour" +
				"ce=\"Points1\" ArgumentAxis=\"26\" ScaleType=\"Numerical\" ValueAxis=\"5\"><Expressions typ" +
				"e=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"44\" /><View " +
				"type=\"GarteTo.Charts.SplineSeriesView\" id=\"45\" DefaultLineWidth=\"6\"><Stroke ty" +
				"pe=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"46\" Width=\"6\" Color=\"Tomato\" />" +
				"</View><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"47\"" +
				" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"48\" /><Bindings type" +
				"=\"GarteTo.Charts.SeriesBindingCollection\" id=\"49\"><Item type=\"GarteTo.C" +
				"harts.SeriesBinding\" id=\"50\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=" +
				"\"GarteTo.Charts.SeriesBinding\" id=\"51\" PropertyName=\"X\" SeriesValueName=\"Argu" +
				"ment\" /></Bindings></Item><Item type=\"GarteTo.Instrumentation.Model.ScaleLabels" +
				"\" id=\"52\" Distance=\"0\" Name=\"ScaleLabels2\" OddLabelsDistance=\"0\"><Format type=\"Perp" +
				"etuumSoft.Framework.Text.TextFormat\" id=\"53\" UseCultureSettings=\"true\" UseGroupSepara" +
				"tor=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"54\" Fam" +
				"ilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Mode" +
				"l.ExpressionBindingCollection\" id=\"55\" /></Item><Item type=\"GarteTo.Charts.Title" +
				"\" id=\"56\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;52.625\" Margins=\"15.6" +
				"25; 15.625; 15.625; 15.625\" Size=\"2025;105.25\" DockingType=\"Top\" Name=\"Title1\" Text=" +
				"\"MultiTitle\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"57\" Unde" +
				"rline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><Fill type=\"" +
				"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"58\" EndColor=\"Cornsilk\" Angle" +
				"=\"30\" StartColor=\"LightSkyBlue\" /><TextFill type=\"GarteTo.Framework.Drawing.So" +
				"lidFill\" id=\"59\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Mo" +
				"del.ExpressionBindingCollection\" id=\"60\" /><Stroke type=\"GarteTo.Framework.Draw" +
				"ing.SimpleStroke\" id=\"61\" Width=\"1\" /></Item><Item type=\"GarteTo.Charts.Title\"" +
				" id=\"62\" TextAngle=\"-15\" Center=\"450;1350\" Margins=\"15.625; 15.625; 15.625; 15.625" +
				"\" Size=\"548.80113093993862;216.54933212990954\" Name=\"Title2\" Text=\"It is a Title too" +
				".\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"63\" Underline=\"Of" +
				"f\" Size=\"11.25\" Bold=\"On\" FamilyName=\"Courier New\" Italic=\"Off\" /><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.SolidFill\" id=\"64\" Color=\"230, 0, 200, 200\" /><TextFill t" +
				"ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"65\" Color=\"Black\" /><Expressions" +
				" type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"66\" /><Str" +
				"oke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"67\" Style=\"Dot\" Width=\"1" +
				"\" Color=\"Chocolate\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"68\" Docking" +
				"Style=\"Outside\" TextAngle=\"0\" Center=\"1012.5;1161.375\" Margins=\"15.625; 15.625; 15.6" +
				"25; 15.625\" Size=\"2025;102.25\" DockingType=\"Bottom\" Name=\"Title3\" Text=\"MultiTitle E" +
				"xample\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"69\" Underline" +
				"=\"On\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Bookman Old Style\" Italic=\"On\" /><Fill ty" +
				"pe=\"GarteTo.Framework.Drawing.SolidFill\" id=\"70\" Color=\"Cornsilk\" /><TextFill t" +
				"ype=\"GarteTo.Framework.Drawing.SolidFill\" id=\"71\" Color=\"Black\" /><Expressions " +
				"type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"72\" /><Stro" +
				"ke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"73\" Style=\"Dash\" Width=\"8\"" +
				" Color=\"Red\" /></Item><Item type=\"GarteTo.Charts.Title\" id=\"74\" DockingStyle=" +
				"\"Outside\" TextAngle=\"90\" Center=\"1973.875;607.75\" Margins=\"15.625; 15.625; 15.625; 1" +
				"5.625\" Size=\"102.25000000000001;1005\" DockingType=\"Right\" Name=\"Title4\" Text=\"Right " +
				"Title\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"75\" Underline=" +
				"\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Times New Roman\" Italic=\"Off\" /><Fill typ" +
				"e=\"GarteTo.Framework.Drawing.SolidFill\" id=\"76\" Color=\"Wheat\" /><TextFill type=" +
				"\"GarteTo.Framework.Drawing.SolidFill\" id=\"77\" Color=\"Black\" /><Expressions type" +
				"=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"78\" /></Item><I" +
				"tem type=\"GarteTo.Charts.Legend\" id=\"79\" DockingStyle=\"Outside\" Center=\"127.6875;" +
				"159.75\" Size=\"255.375;109\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Leg" +
				"end1\" Alignment=\"Near\"><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id" +
				"=\"80\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Dra" +
				"wing.SolidFill\" id=\"81\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentat" +
				"ion.Model.ExpressionBindingCollection\" id=\"82\" /></Item></Elements><Palette type=\"Per" +
				"petuumSoft.Charts.PaletteRainbow\" id=\"83\" /><Expressions type=\"GarteTo.Instrumen" +
				"tation.Model.ExpressionBindingCollection\" id=\"84\" /></Item></Elements><Parameters type" +
				"=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"85\" /><Fill type=\"Perp" +
				"etuumSoft.Framework.Drawing.LinearGradientFill\" id=\"86\" EndColor=\"LightCyan\" StartCol" +
				"or=\"LavenderBlush\" /><Expressions type=\"GarteTo.Instrumentation.Model.Expression" +
				"BindingCollection\" id=\"87\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleC" +
				"ollection\" id=\"88\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiTitle
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiTitle";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);

		}

		#pragma warning restore 1591

		#endregion

		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		IEnumerable GetDataForSeries1()
		{
			ArrayList points = new ArrayList();
			double[] values = {3, -5, 8, 10, 7, 3, 6, 7, };
			for (int i = 0; i < values.Length; i++)
			{
				// Arguments advance by 5 per index, so the eight values sit at X = 0, 5, …, 35.
				points.Add(new Point(i*5, values[i]));	
			}
			
			return points;
		}

		Title GetTitle()
		{
			Title title = null;
			Chart chart = chartViewer1.Chart;
			// Yields null if there is no chart or if the element named Title1 is not a Title.
			if (chart != null)
				title = chart.GetByName("Title1") as Title;
			return title;
		}

		protected override void OnLoad(System.EventArgs e)
		{
			base.OnLoad (e);
			// "Points1" must match the series DataSource in ChartStream. Reload runs after the add
			// so the series binds to the new data.
			chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.Reload();
		}
	}
}
