/*
 * A user control that shows a chart whose layout comes from an embedded XML description: two
 * spline series, one horizontal axis and two vertical axes. On load it builds two point lists,
 * registers them under the data-source names the series refer to, and then reloads the viewer so
 * the data is drawn.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts.Common;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
   /// <summary>
	/// Represents use the chart with two axis by vertical axis.
   /// </summary>
   public class MultiAxis : BaseUserControl
   {
      #region Designer generated
      private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;
      #endregion

    	private System.ComponentModel.Container components = null;

      /// <summary>Creates a new instance of this class.</summary>
      public MultiAxis()
      {
         InitializeComponent();
      }

      /// <summary>Releases resources.</summary>
      protected override void Dispose( bool disposing )
      {
         // InitializeComponent never creates components, so here it stays null and only the base
         // disposal runs.
         if( disposing && components != null )
            components.Dispose();
         base.Dispose( disposing );
      }

      #region Designer generated

      /// <summary>Initializes controls and their properties.</summary>
      private void InitializeComponent()
      {
         this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
         this.SuspendLayout();
         // 
         // chartViewer1
         // 
         this.chartViewer1.ChartStream = @"<?xml version=""1.0"" encoding=""utf-16"" standalone=""yes""?>
<root type=""GarteTo.Charts.Chart"" id=""1"" version=""2"" Size=""2025; 1212.5"" Name=""Chart"" GridStep=""50"" MeasureUnit=""Pixel"">
  <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""2"">
    <Item type=""GarteTo.Charts.ChartArea"" id=""3"" Name=""ChartArea1"" Center=""1012.5; 606.25"" Dock=""Client"" Margins=""31.25; 31.25; 31.25; 31.25"" Size=""2025; 1212.5"">
      <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""4"">
        <Item type=""GarteTo.Charts.Series"" id=""5"" AutoArgument=""False"" Name=""Series1"" DataSource=""Points1"" ValueAxis=""7"" ArgumentAxis=""6"" LegendExpression=""&quot;Series1&quot;"">
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""8"" />
          <View type=""GarteTo.Charts.SplineSeriesView"" id=""9"" DefaultLineWidth=""5"" />
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""10"">
            <Item type=""GarteTo.Charts.ValueMarkers"" id=""11"" Name=""ValueMarkers1"" Size=""20; 20"" Distance=""0"">
              <Shape type=""GarteTo.Framework.Drawing.DiamondShape"" id=""12"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""13"" />
              <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""14"" Width=""1"" />
              <Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""15"" />
            </Item>
          </Elements>
          <Values type=""GarteTo.Charts.SeriesValueCollection"" id=""16"" />
          <Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""17"">
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""18"" PropertyName=""Y"" SeriesValueName=""Value"" />
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""19"" PropertyName=""X"" SeriesValueName=""Argument"" />
          </Bindings>
        </Item>
        <Item type=""GarteTo.Charts.Series"" id=""20"" AutoArgument=""False"" Name=""Series2"" DataSource=""Points2"" LegendExpression=""&quot;Series2&quot;"" ValueAxis=""7"" ArgumentAxis=""6"">
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""21"" />
          <View type=""GarteTo.Charts.SplineSeriesView"" id=""22"" DefaultLineWidth=""6"" />
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""23"">
            <Item type=""GarteTo.Charts.ValueMarkers"" id=""24"" Name=""ValueMarkers2"" Size=""20; 20"" Distance=""0"">
              <Shape type=""GarteTo.Framework.Drawing.CrossShape"" id=""25"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""26"" />
              <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""27"" Width=""1"" />
              <Fill type=""GarteTo.Framework.Drawing.SolidFill"" id=""28"" />
            </Item>
          </Elements>
          <Values type=""GarteTo.Charts.SeriesValueCollection"" id=""29"" />
          <Bindings type=""GarteTo.Charts.SeriesBindingCollection"" id=""30"">
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""31"" PropertyName=""Y"" SeriesValueName=""Value"" />
            <Item type=""GarteTo.Charts.SeriesBinding"" id=""32"" PropertyName=""X"" SeriesValueName=""Argument"" />
          </Bindings>
        </Item>
        <Item type=""GarteTo.Charts.Axis"" id=""6"" Name=""AxisX1"" IsDiscrete=""True"">
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""33"">
            <Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""34"" Name=""ScaleLabels1"" TextRotationMode=""Screen"" Padding=""15.625"" Dock=""Outside"" Distance=""15.625"" OddLabelsDistance=""0"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""35"" UseCultureSettings=""True"" UseGroupSeparator=""True"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""36"" FamilyName=""Microsoft Sans Serif"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""37"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""38"" Name=""ScaleTitle3"" TextRotationMode=""Screen"" Text=""Axis X"" TextAlignment=""Far"" Dock=""Inside"" Distance=""-31.500000000000004"" OddLabelsDistance=""0"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""39"" UseCultureSettings=""True"" UseGroupSeparator=""True"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""40"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" Size=""12"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""41"" />
              <Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""42"" Color=""Blue"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""43"" Name=""Ticks3"" Step=""1"" Origin=""0"" Length=""18.75"" Distance=""0"" SubLength=""9.375"" SubDivisions=""5"">
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""44"" />
              <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""45"" Width=""1"" />
            </Item>
          </Elements>
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""46"" />
          <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""47"" Width=""1"" />
          <Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""48"" />
        </Item>
        <Item type=""GarteTo.Charts.Axis"" id=""7"" Name=""AxisY1"" Direction=""Y"" MaxValue=""40"" MinValue=""0"">
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""49"">
            <Item type=""GarteTo.Charts.GridLines"" id=""50"" Name=""GridLines1"" Origin=""0"" Step=""5"">
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""51"" />
              <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""52"" Style=""Dot"" Width=""1"" Color=""DarkOliveGreen"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""53"" Name=""Ticks1"" SubTicksPosition=""Far"" Step=""5"" Length=""25"" Dock=""Outside"" Distance=""-25"" SubLength=""9.375"" SubDivisions=""5"">
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""54"" />
              <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""55"" Width=""1"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""56"" Name=""ScaleLabels3"" Position=""Far"" Padding=""15.625"" Origin=""0"" Dock=""Outside"" Distance=""-68.5625"" Step=""5"" OddLabelsDistance=""0"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""57"" UseCultureSettings=""True"" UseGroupSeparator=""True"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""58"" FamilyName=""Microsoft Sans Serif"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""59"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""60"" Name=""ScaleTitle1"" TextAngle=""90"" Text=""Celsius degrees"" TextAlignment=""Far"" Dock=""Outside"" Distance=""-128.00000000000003"" OddLabelsDistance=""0"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""61"" UseCultureSettings=""True"" UseGroupSeparator=""True"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""62"" FamilyName=""Microsoft Sans Serif"" Italic=""On"" Size=""12"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""63"" />
              <Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""64"" Color=""Blue"" />
            </Item>
          </Elements>
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""65"" />
          <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""66"" Width=""3"" Color=""Green"" />
          <Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""67"" />
        </Item>
        <Item type=""GarteTo.Charts.Title"" DockingStyle=""Outside"" id=""68"" Padding=""62.5; 0; 0; 0"" Text=""Multi Axis "" TextAngle=""0"" Name=""Title1"" DockingType=""Top"" Center=""1012.5; 68.25"" Size=""2025; 136.5"">
          <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""69"" FamilyName=""Arial"" Size=""15.75"" Bold=""Off"" Italic=""Off"" Underline=""Off"" />
          <TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""70"" Color=""Black"" />
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""71"" />
        </Item>
        <Item type=""GarteTo.Charts.Axis"" id=""72"" Name=""AxisY2"" Direction=""Y"" MaxValue=""104"" MinValue=""32"" CrossValue=""100%"">
          <Elements type=""GarteTo.Instrumentation.Model.ElementCollection"" id=""73"">
            <Item type=""GarteTo.Instrumentation.Model.Ticks"" id=""74"" Name=""Ticks2"" Step=""10"" Origin=""5"" Length=""25"" Dock=""Inside"" Distance=""0"" SubLength=""9.375"" SubDivisions=""5"">
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""75"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.ScaleLabels"" id=""76"" Name=""ScaleLabels2"" Position=""Near"" Origin=""5"" Dock=""Inside"" Distance=""52.9375"" Step=""10"" OddLabelsDistance=""0"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""77"" UseCultureSettings=""True"" UseGroupSeparator=""True"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""78"" FamilyName=""Microsoft Sans Serif"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""79"" />
            </Item>
            <Item type=""GarteTo.Charts.GridLines"" id=""80"" Name=""GridLines2"" Origin=""0"" Step=""5"">
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""81"" />
              <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""82"" Style=""Dot"" Width=""1"" Color=""Maroon"" />
            </Item>
            <Item type=""GarteTo.Instrumentation.Model.ScaleTitle"" id=""83"" Name=""ScaleTitle2"" TextAngle=""90"" Text=""Fahrenheit degrees"" TextAlignment=""Far"" Dock=""Inside"" Distance=""105.87500000000001"" OddLabelsDistance=""0"">
              <Format type=""GarteTo.Framework.Text.TextFormat"" id=""84"" UseCultureSettings=""True"" UseGroupSeparator=""True"" />
              <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""85"" FamilyName=""Microsoft Sans Serif"" />
              <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""86"" />
              <Colorizer type=""GarteTo.Instrumentation.Model.Drawing.SingleColorColorizer"" id=""87"" Color=""Blue"" />
            </Item>
          </Elements>
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""88"" />
          <Stroke type=""GarteTo.Framework.Drawing.SimpleStroke"" id=""89"" Width=""3"" Color=""Red"" />
          <Arrow type=""GarteTo.Charts.SharpAngleAxisArrow"" id=""90"" />
        </Item>
        <Item type=""GarteTo.Charts.Legend"" DockingStyle=""Outside"" id=""91"" Name=""Legend1"" Alignment=""Near"" DockingType=""Left"" Center=""138.625; 225.5"" ItemMargins=""10; 10; 10; 10"" Size=""277.25; 178"">
          <Font type=""GarteTo.Framework.Drawing.FontDescriptor"" id=""92"" FamilyName=""Microsoft Sans Serif"" />
          <TextFill type=""GarteTo.Framework.Drawing.SolidFill"" id=""93"" Color=""Black"" />
          <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""94"" />
        </Item>
      </Elements>
      <Palette type=""GarteTo.Charts.PaletteRainbow"" id=""95"" />
      <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""96"" />
    </Item>
  </Elements>
  <Parameters type=""GarteTo.Instrumentation.Model.ParameterCollection"" id=""97"" />
  <Fill type=""GarteTo.Framework.Drawing.LinearGradientFill"" id=""98"" StartColor=""LavenderBlush"" EndColor=""LightCyan"" />
  <Expressions type=""GarteTo.Instrumentation.Model.ExpressionBindingCollection"" id=""99"" />
  <Styles type=""GarteTo.Instrumentation.Styles.StyleCollection"" id=""100"" />
</root>";
         this.chartViewer1.Cursor = System.Windows.Forms.Cursors.Default;
         this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.chartViewer1.Location = new System.Drawing.Point(0, 0);
         this.chartViewer1.Name = "chartViewer1";
         this.chartViewer1.Size = new System.Drawing.Size(648, 416);
         this.chartViewer1.TabIndex = 3;
         // 
         // MultiAxis
         // 
         this.Controls.Add(this.chartViewer1);
         this.Name = "MultiAxis";
         this.Size = new System.Drawing.Size(648, 416);
         this.ResumeLayout(false);

		}
      #endregion

		/// <summary>
		/// Run UI designer.
		/// </summary>
		public override void RunDesigner()
		{
         chartViewer1.RunDesigner();
		}

      private IEnumerable GetDataForSeries1()
      {
         ArrayList list = new ArrayList();
         // Each index becomes the X argument and each value the Y, matching the series bindings;
         // for example, index 2 gives the point (2, 12).
         double[] values = new double[] { 35, 20, 12, 8, 14, 25, 31, 36 };
         for( int i = 0; i < values.Length; i++ )
         {
            list.Add( new Point( i, values[i] ) );
         }
         return list;
      }

      private IEnumerable GetDataForSeries2()
      {
         ArrayList list = new ArrayList();
         double[] values = new double[] { 11, 17, 23, 28, 30, 32, 29, 33 };
         for( int i = 0; i < values.Length; i++ )
         {
            list.Add( new Point( i, values[i] ) );
         }
         return list;
      }

      protected override void OnLoad( System.EventArgs e )
      {
         base.OnLoad( e );

         // The names must equal the series' DataSource attributes in the chart XML, or those
         // series get no data.
         chartViewer1.DataSources.Add( new ChartDataSource( GetDataForSeries1(), "Points1" ) );
         chartViewer1.DataSources.Add( new ChartDataSource( GetDataForSeries2(), "Points2" ) );

         // Reload comes after both sources are added so that both series pick up their points.
         chartViewer1.Reload();
      }
   }
}
