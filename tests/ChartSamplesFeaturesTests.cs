/*
 * xUnit tests for the element and feature samples, each run by WithCenter on the shared UI thread
 * with a freshly started sample center that is disposed afterwards. ChartOf gets a sample's chart,
 * and Drawn renders it through the viewer's private GetImage and reads the private hits list. That
 * list pairs each drawn element with its rectangle, so tests can check what was drawn and where.
 * Other tests cover the designer's cancel, formula and expression input that is refused and
 * retried, mouse hit testing, the expression evaluator and saving a chart to XML and back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Examples.Charts;
using Xunit;
using static GarteTo.Tests.ChartSamplesCenterTests;
using Expr = GarteTo.Framework.Expressions.Expression;

namespace GarteTo.Tests
{
	public class ChartSamplesFeaturesTests
	{
		/// <summary>
		/// Unlike the center tests' Any there is no Static flag here; only instance members are
		/// looked up.
		/// </summary>
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		static void WithCenter(Action<SampleCenter> test)
		{
			Ui(() => { using (SampleCenter form = Start()) test(form); });
		}

		static Chart ChartOf(Control sample) => Get<GarteTo.Charts.Windows.Forms.ChartViewer>(sample, "chartViewer1").Chart;

		/// <summary>Draws the sample's chart as its viewer does and gives each drawn element with where it went.</summary>
		static List<KeyValuePair<RectangleF, GarteTo.Instrumentation.Model.Element>> Drawn(Control sample)
		{
			Type viewer = typeof(GarteTo.Charts.Windows.Forms.ChartViewer);
			object v = Get<object>(sample, "chartViewer1");
			((IDisposable)viewer.GetMethod("GetImage", Any).Invoke(v, null)).Dispose();
			return (List<KeyValuePair<RectangleF, GarteTo.Instrumentation.Model.Element>>)viewer.GetField("hits", Any).GetValue(v);
		}

		[Fact]
		public void GettingStartedSumsSalesByYear()
		{
			WithCenter(form =>
			{
				Series s = (Series)ChartOf(Open(form, "GettingStartedControl")).GetByName("Series1");
				// Values come in year order with the sales summed for each year.
				Assert.Equal(new[] { "2003:125", "2004:190", "2005:700", "2006:740" }, s.Values.Select(v => v.Argument + ":" + v.Value));
			});
		}

		[Fact]
		public void ElementSamplesControlsActOnTheirChart()
		{
			WithCenter(form =>
			{
				Control axes = Open(form, "AxisExample");
				// Ticking the box must set the X axis direction to UpDesc.
				Get<CheckBox>(axes, "reverseAxisCheckBox").Checked = true;
				Assert.Equal(AxisDirection.UpDesc, ((Axis)ChartOf(axes).GetByName("AxisX")).Direction);

				Control legend = Open(form, "Legend");
				Assert.Equal(DockingType.Right, ((GarteTo.Charts.Legend)ChartOf(legend).GetByName("Legend1")).DockingType);
				// The third docking entry moves the legend from Right to Left.
				Get<ComboBox>(legend, "dockingTypeComboBox").SelectedIndex = 2;
				Assert.Equal(DockingType.Left, ((GarteTo.Charts.Legend)ChartOf(legend).GetByName("Legend1")).DockingType);
				Assert.Equal(DisplayingInLegendType.Values, ((Series)ChartOf(legend).GetByName("Series1")).DisplayingInLegendType);

				Control labels = Open(form, "ValueLabelsExample");
				Get<CheckBox>(labels, "formulaCheckBox").Checked = true;
				Assert.Equal("Argument & ' ; ' & Value", ((ValueLabels)ChartOf(labels).GetByName("ValueLabels1")).Formula);
			});
		}

		[Fact]
		public void UntickedElementIsNotDrawn()
		{
			WithCenter(form =>
			{
				Control sample = Open(form, "AllElementsUsing");
				// GridLines1 is found among the children of the tree's first node's first child;
				// unticking it must drop it from the drawn elements.
				TreeNode grid = Get<TreeView>(sample, "treeView1").Nodes[0].Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == "GridLines1");
				Assert.Contains(Drawn(sample), h => h.Value.Name == "GridLines1");
				grid.Checked = false;
				Assert.DoesNotContain(Drawn(sample), h => h.Value.Name == "GridLines1");
			});
		}

		[Fact]
		public void ScaleLabelsTakeTheirPaddingAndOutliveABadFormat()
		{
			WithCenter(form =>
			{
				Control sample = Open(form, "ScaleLabelsExample");
				// The gap is the distance from the right edge of the scale labels to the left edge
				// of the Y axis. Padding 0 gives some gap g, and padding 40 must give g + 40,
				// compared to one decimal place.
				Func<float> gap = () => { var hits = Drawn(sample); return hits.First(h => h.Value.Name == "AxisY").Key.Left - hits.First(h => h.Value.Name == "ScaleLabels1").Key.Right; };
				Get<NumericUpDown>(sample, "paddingNumericUpDown").Value = 0;
				float near = gap();
				Get<NumericUpDown>(sample, "paddingNumericUpDown").Value = 40;
				Assert.Equal(near + 40, gap(), 1);
				int labels = Drawn(sample).Count(h => h.Value.Name == "ScaleLabels1");
				// An invalid format string must leave the same number of labels drawn rather than
				// fail the render.
				Get<ComboBox>(sample, "formatComboBox").Text = "a";
				Assert.Equal(labels, Drawn(sample).Count(h => h.Value.Name == "ScaleLabels1"));
			});
		}

		[Fact]
		public void FeatureSamplesComputeExpressionsAndJoinTheTree()
		{
			WithCenter(form =>
			{
				Control sample = Open(form, "Expression");
				Series s = (Series)ChartOf(sample).GetByName("Series1");
				// The first value is sin(-π), so the expression's X range starts at -π.
				Assert.Equal(Math.Sin(-Math.PI), s.Values[0].Value, 6);
				Assert.Equal("TransparentSeries", Open(form, "TransparentSeries").GetType().Name);
				Assert.Equal(2, ((Series)ChartOf(Open(form, "TransparentSeries")).GetByName("Series2")).Values.Count(v => v.Value < 0));
			});
		}

		[Fact]
		public void BadFormulasAndExpressionsAreRefusedAndGoodOnesWorkAfter()
		{
			WithCenter(form =>
			{
				Control labels = Open(form, "ValueLabelsExample");
				ValueLabels vl = (ValueLabels)ChartOf(labels).GetByName("ValueLabels1");
				Get<CheckBox>(labels, "formulaCheckBox").Checked = true;
				Get<Control>(labels, "formulaTextBox").Text = "Value * ((";
				// Modal with no answer cancels the one dialog, whose caption names the exception.
				// The formula stays as it was; unticking the box then clears it to an empty
				// string.
				Assert.Equal("System.FormatException", Modal(Get<Button>(labels, "formulaOKbutton").PerformClick, null).Single().Text);
				Assert.Equal("Argument & ' ; ' & Value", vl.Formula);
				Get<CheckBox>(labels, "formulaCheckBox").Checked = false;
				Assert.Equal("", vl.Formula);

				Control sample = Open(form, "Expression");
				string typed = "sin(X";
				// Counts the modal forms one edit brings up. The expression editor receives the
				// current value of typed, captured by the closure, and every form is closed with
				// OK. A bad expression brings the editor and an error box, two forms; a good one
				// brings only the editor.
				Func<int> edit = () => Modal(Get<Button>(sample, "button1").PerformClick, f => { if (f is GarteTo.Framework.Expressions.Design.ExpressionEditorForm e) e.Expression = typed; f.DialogResult = DialogResult.OK; }).Count;
				Assert.Equal(2, edit());
				typed = "Z";
				Assert.Equal(2, edit());
				typed = "X * X";
				Assert.Equal(1, edit());
				// With X starting at -π, X * X gives (-π)² = π² as the first value.
				Assert.Equal(Math.PI * Math.PI, ((Series)ChartOf(sample).GetByName("Series1")).Values[0].Value, 6);
			});
		}

		[Fact]
		public void DesignerCancelGivesBackAPropertyThatHadNoValue()
		{
			WithCenter(form =>
			{
				Control sample = Open(form, "GettingStartedControl");
				Assert.Null(ChartOf(sample).Fill);
				// The designer sets a gold fill on the chart it edits, and Cancel must restore the
				// fill to null, the state it had before.
				Modal(((BaseUserControl)sample).RunDesigner, f => { ((Chart)f.Controls.OfType<PropertyGrid>().Single().SelectedObject).Fill = new GarteTo.Framework.Drawing.SolidFill(System.Drawing.Color.Gold); f.DialogResult = DialogResult.Cancel; });
				Assert.Null(ChartOf(sample).Fill);
			});
		}

		[Fact]
		public void InteractiveShowsTheElementClickedInTheGrid()
		{
			WithCenter(form =>
			{
				Control sample = Open(form, "Interactive");
				Control viewer = Get<Control>(sample, "chartViewer1");
				// Calls the viewer's protected OnMouseDown at its centre; Series1 is expected to
				// be drawn there and to fill the property grid and the group caption.
				viewer.GetType().GetMethod("OnMouseDown", Any).Invoke(viewer, new object[] { new MouseEventArgs(MouseButtons.Left, 1, viewer.Width / 2, viewer.Height / 2, 0) });
				Assert.Equal("Series1", ((Series)Get<PropertyGrid>(sample, "propertyGrid").SelectedObject).Name);
				Assert.Equal("'Series1' properties", Get<Control>(sample, "groupBox1").Text);
			});
		}

		[Fact]
		public void ExpressionsJoinTextsWithAmpersand()
		{
			// The name resolver gives 3 for Value, and & joins texts, giving "Value = 3". The
			// second call passes no resolver and has no names; precedence gives 1 + 2 * 3 = 7.
			Assert.Equal("Value = 3", Expr.Evaluate("'Value = ' & Value", n => 3.0));
			Assert.Equal(7.0, Expr.Evaluate("1 + 2 * 3", null));
		}

		[Fact]
		public void ChartStreamRoundTrip()
		{
			Ui(() =>
			{
				// The chart's XML is read back into a second viewer; the axis's Reverse flag and
				// the single value 2 must survive the round trip.
				var viewer = new GarteTo.Charts.Windows.Forms.ChartViewer { ChartStream = "<Chart><Elements><Axis Name=\"AxisX\" Reverse=\"true\" /><Series Name=\"S\"><Values><SeriesValue Argument=\"a\" Value=\"2\" /></Values></Series></Elements></Chart>" };
				var copy = new GarteTo.Charts.Windows.Forms.ChartViewer { ChartStream = viewer.ChartStream };
				Assert.True(((Axis)copy.Chart.GetByName("AxisX")).Reverse);
				Assert.Equal(2, ((Series)copy.Chart.GetByName("S")).Values.Single().Value);
			});
		}
	}
}
