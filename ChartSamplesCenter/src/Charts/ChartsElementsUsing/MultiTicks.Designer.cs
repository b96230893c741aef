namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public partial class MultiTicks
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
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
			this.chartViewer1.ChartStream = "<?xml version=\"1.0\" encoding=\"utf-16\" standalone=\"yes\"?><root type=\"GarteTo.Charts.Chart\" id=\"1\" version=\"2\" MeasureUnit=\"Pixel\" Size=\"2025;1212.5\" GridStep=\"50\" Name=\"Chart\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"2\"><Item type=\"GarteTo.Charts.ChartArea\" id=\"3\" Center=\"1012.5;606.25\" Margins=\"31.25; 31.25; 31.25; 31.25\" Dock=\"Client\" Size=\"2025;1212.5\" Name=\"ChartArea1\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"4\"><Item type=\"GarteTo.Charts.Axis\" id=\"5\" IsDiscrete=\"true\" MaxValue=\"100%\" Name=\"AxisX1\" MinValue=\"0\" CrossValue=\"0\">" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"6\"><Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"7\" MinLimit=\"7\" Length=\"75\" Dock=\"Outside\" Distance=\"0\" SubLength=\"37.5\" Origin=\"0\" Name=\"Ticks3\" MaxLimit=\"12\" SubDivisions=\"10\" Step=\"1\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"8\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"9\" Width=\"1\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"10\" Color=\"0, 64, 0\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"11\" Dock=\"Outside\" Distance=\"75\" MinLimit=\"7\" Name=\"ScaleLabels1\" MaxLimit=\"12\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"12\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"13\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"14\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"15\" Length=\"0\" Dock=\"Inside\" Distance=\"-25\" SubLength=\"25\" Origin=\"0\" Name=\"Ticks1\" SubDivisions=\"5\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"16\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"17\" Width=\"1\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"18\" Length=\"62.5\" Distance=\"-62.5\" SubLength=\"9.375\" Origin=\"0\" Name=\"Ticks2\" SubTicksPosition=\"Far\" SubDivisions=\"1\" Step=\"1\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"19\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"20\" Width=\"1\" />" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SectionsColorizer\" id=\"21\"><ColorSections type=\"GarteTo.Instrumentation.Model.Drawing.ColorSectionCollection\" id=\"22\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"23\" Portion=\"0.18990384615384615\" Color=\"Lime\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"24\" Portion=\"0.65625\" Color=\"Yellow\" /><Item type=\"GarteTo.Instrumentation.Model.Drawing.ColorSection\" id=\"25\" Portion=\"1\" Color=\"Red\" /></ColorSections></Colorizer></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"26\" Distance=\"-87.5\" MinLimit=\"1\" Name=\"ScaleLabels2\" MaxLimit=\"6\" Padding=\"3.125\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"27\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"28\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"29\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"30\" Distance=\"-87.5\" MinLimit=\"13\" Name=\"ScaleLabels4\" MaxLimit=\"13\" Padding=\"3.125\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"31\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"32\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"33\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"34\" Padding=\"62.5\" Dock=\"Inside\" Distance=\"-115\" Name=\"ScaleTitle1\" Text=\"Axis Y\" TextAlignment=\"Far\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"35\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"36\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"37\" />" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"38\" Color=\"Blue\" /></Item></Elements><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"39\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"40\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"41\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Axis\" id=\"42\" Direction=\"Y\" Name=\"AxisY1\" CrossValue=\"0\"><Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"43\">" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleTitle\" id=\"44\" Padding=\"15.625\" Dock=\"Inside\" Distance=\"81.0625\" Name=\"ScaleTitle2\" Text=\"Axis X\" TextRotationMode=\"Screen\" OddLabelsDistance=\"0\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"45\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"46\" FamilyName=\"Microsoft Sans Serif\" Italic=\"On\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"47\" />" +
				"<Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"48\" Color=\"Blue\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"49\" MinLimit=\"0\" Length=\"50\" Dock=\"Outside\" Distance=\"-50\" SubLength=\"25\" Origin=\"0\" Name=\"Ticks4\" SubTicksPosition=\"Far\" Step=\"2\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"50\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"51\" Width=\"1\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"52\" Color=\"Red\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"53\" Origin=\"0\" Dock=\"Outside\" Distance=\"-81.0625\" Position=\"Far\" MinLimit=\"0\" Name=\"ScaleLabels3\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"54\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"55\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"56\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.Ticks\" id=\"57\" Length=\"50\" Dock=\"Inside\" Distance=\"146.5\" SubLength=\"25\" Origin=\"0\" Name=\"Ticks5\" MaxLimit=\"-0.01\" Step=\"2\">" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"58\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"59\" Width=\"1\" /><Colorizer type=\"GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer\" id=\"60\" Color=\"Blue\" /></Item>" +
				"<Item type=\"GarteTo.Instrumentation.Model.ScaleLabels\" id=\"61\" Origin=\"0\" Dock=\"Inside\" Distance=\"212.125\" Position=\"Far\" Name=\"ScaleLabels5\" MaxLimit=\"-1\" Padding=\"15.625\" OddLabelsDistance=\"0\" Step=\"2\">" +
				"<Format type=\"GarteTo.Framework.Text.TextFormat\" id=\"62\" UseCultureSettings=\"true\" UseGroupSeparator=\"true\" /><Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"63\" FamilyName=\"Microsoft Sans Serif\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"64\" /></Item></Elements>" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"65\" /><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"66\" Width=\"1\" /><Arrow type=\"GarteTo.Charts.SharpAngleAxisArrow\" id=\"67\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Series\" id=\"68\" Name=\"Series1\" LegendExpression=\"&quot;Series&quot;\" AutoArgument=\"false\" DataSource=\"Points1\" ArgumentAxis=\"5\" ValueAxis=\"42\"><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"69\" />" +
				"<View type=\"GarteTo.Charts.SplineSeriesView\" id=\"70\" DefaultColor=\"Black\" DefaultLineWidth=\"8\"><Stroke type=\"GarteTo.Framework.Drawing.SimpleStroke\" id=\"71\" Width=\"10\" Color=\"Silver\" /></View>" +
				"<Elements type=\"GarteTo.Instrumentation.Model.ElementCollection\" id=\"72\" /><Values type=\"GarteTo.Charts.SeriesValueCollection\" id=\"73\" /><Bindings type=\"GarteTo.Charts.SeriesBindingCollection\" id=\"74\">" +
				"<Item type=\"GarteTo.Charts.SeriesBinding\" id=\"75\" PropertyName=\"Y\" SeriesValueName=\"Value\" /><Item type=\"GarteTo.Charts.SeriesBinding\" id=\"76\" PropertyName=\"X\" SeriesValueName=\"Argument\" /></Bindings></Item>" +
				"<Item type=\"GarteTo.Charts.Title\" id=\"77\" Padding=\"62.5; 0; 0; 0\" DockingStyle=\"Outside\" TextAngle=\"0\" Center=\"1012.5;70.75\" Size=\"2025;141.5\" DockingType=\"Top\" Name=\"Title1\" Text=\"Multi Ticks\" Alignment=\"Center\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"78\" Underline=\"Off\" Size=\"15.75\" Bold=\"Off\" FamilyName=\"Arial\" Italic=\"Off\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"79\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"80\" /></Item>" +
				"<Item type=\"GarteTo.Charts.Legend\" id=\"81\" DockingStyle=\"Outside\" Center=\"131.4375;198.5\" BadgeIndent=\"0\" Size=\"262.875;114\" DockingType=\"Left\" ItemMargins=\"10; 10; 10; 10\" Name=\"Legend1\" Alignment=\"Near\">" +
				"<Font type=\"GarteTo.Framework.Drawing.FontDescriptor\" id=\"82\" FamilyName=\"Microsoft Sans Serif\" /><TextFill type=\"GarteTo.Framework.Drawing.SolidFill\" id=\"83\" Color=\"Black\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"84\" /></Item></Elements>" +
				"<Palette type=\"GarteTo.Charts.PaletteRainbow\" id=\"85\" /><Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"86\" /></Item></Elements>" +
				"<Parameters type=\"GarteTo.Instrumentation.Model.ParameterCollection\" id=\"87\" /><Fill type=\"GarteTo.Framework.Drawing.LinearGradientFill\" id=\"88\" EndColor=\"LightCyan\" StartColor=\"LavenderBlush\" />" +
				"<Expressions type=\"GarteTo.Instrumentation.Model.ExpressionBindingCollection\" id=\"89\" /><Styles type=\"GarteTo.Instrumentation.Styles.StyleCollection\" id=\"90\" /></root>";
			this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Location = new System.Drawing.Point(0, 0);
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.Size = new System.Drawing.Size(648, 416);
			this.chartViewer1.StringRegKey = "{B4AACZAADHAAC7AADAAAA6AACDAADDAADIAADDAADKAAAKAACFAAB3AACKAAB5AACHAACGAACRAA}";
			this.chartViewer1.TabIndex = 3;
			// 
			// MultiTicks
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "MultiTicks";
			this.Size = new System.Drawing.Size(648, 416);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
