/*
 * xUnit tests for the data source, dashboard, grouping, sorting and aggregation samples, using the
 * helpers imported from the sample center tests. Each test runs through Ui on the shared UI
 * thread. Samples are opened from the tree with Open, their series are found by name, and Args
 * turns a series into a string that one assertion compares. The last test builds a ChartViewer
 * directly from chart XML to check how a series splits, aggregates and sorts its source rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Examples.Charts;
using GarteTo.Instrumentation.Model;
using Xunit;
using static GarteTo.Tests.ChartSamplesCenterTests;

namespace GarteTo.Tests
{
	/// <summary>The data source, dashboard and grouping/sorting/aggregation samples, opened from the tree on the Chart Samples Center tests' UI thread.</summary>
	public class ChartSamplesDataTests
	{
		/// <summary>
		/// Most samples name their viewer chartViewer1; the cast throws if the element is not a
		/// Series.
		/// </summary>
		static Series Series1(Control sample, string viewer = "chartViewer1") => (Series)Get<ChartViewer>(sample, viewer).Chart.GetByName("Series1");
		/// <summary>
		/// Values become "argument=value" joined by spaces, for example "A=9 B=13".
		/// </summary>
		static string Args(Series s) => string.Join(" ", s.Values.Select(v => v.Argument + "=" + v.Value));

		[Fact]
		public void DataSourceSamplesFillTheirChartsAndFollowTheirControls()
		{
			Ui(() =>
			{
				using (SampleCenter form = Start())
				{
					Assert.Equal("2003=125 2004=190 2005=700 2006=740", Args(Series1(Open(form, "AdoDataSource"))));
					Control aggregate = Open(form, "AggregateDataSource");
					Assert.Equal("A=9 B=13", Args(Series1(aggregate)));
					// Adding a row to the sample's DataTable must show up in the series at once,
					// with no reload, giving "A=9 B=13 C=5".
					Get<DataTable>(aggregate, "dataTable1").Rows.Add("C", 5.0);
					Assert.Equal("A=9 B=13 C=5", Args(Series1(aggregate)));
					Assert.Equal(new[] { "A", "B", "C" }, Series1(Open(form, "GrouppingExample")).Values.Select(v => v.Group).Distinct());
					Control sorting = Open(form, "SortingExample");
					ComboBox values = Get<ComboBox>(sorting, "valuesComboBox");
					// The third entry sorts by value descending; B and F both have 7 and keep
					// their source order, B first. The first entry gives back the source order.
					values.SelectedIndex = 2;
					Assert.Equal("B=7 F=7 D=6 A=4 E=3 C=2", Args(Series1(sorting)));
					values.SelectedIndex = 0;
					Assert.Equal("A=4 B=7 C=2 D=6 E=3 F=7", Args(Series1(sorting)));
					Assert.Equal(11, Series1(Open(form, "CustomBusinessObject")).Values.Count);
					Chart multi = Get<ChartViewer>(Open(form, "MultiDataSorcesExample"), "chartViewer1").Chart;
					Assert.Equal(2, multi.Elements.OfType<ChartArea>().Single().Elements.OfType<Series>().Count(s => s.Values.Count == 54));
					Assert.Equal(-1, ((Series)multi.GetByName("Cos")).Values[0].Value, 6);
					Assert.Equal("Design=12 Coding=55 Testing=28 Documentation=10", Args(Series1(Open(form, "NestedDataSource"))));
					Assert.Contains(Series1(Open(form, "SystemBusinessObject")).Values, v => v.Value >= 1000);
				}
			});
		}

		[Fact]
		public void DashboardsFollowYearCompanyAndCurrencyAndRunTheChosenDesigner()
		{
			Ui(() =>
			{
				using (SampleCenter form = Start())
				{
					Control sales = Open(form, "RegionSalesControl");
					// The year and company are set through SelectedItem, so the strings must match
					// the combo items exactly.
					Get<ComboBox>(sales, "yearComboBox").SelectedItem = "2006";
					Get<ComboBox>(sales, "companyCombo").SelectedItem = "Beta Goods";
					Assert.All(Series1(sales, "dashboardViewer2").Values, v => Assert.EndsWith("2006", v.Argument));
					Assert.Equal(560, ((Slider)Get<DashboardViewer>(sales, "westDashboard").Chart.GetByName("Slider1")).Value);
					Assert.Equal(460, ((Slider)Get<DashboardViewer>(sales, "dashboardViewer1").Chart.GetByName("Slider2")).Value);
					object designed = null;
					// RunDesigner first shows a question dialog, where the third viewer is chosen,
					// then the designer. That makes two modal forms, and the designer must edit
					// dashboardViewer3's chart.
					List<Form> shown = Modal(((BaseUserControl)sales).RunDesigner, f =>
					{
						if (f.GetType().Name == "QuestionRunDesigner") Get<ComboBox>(f, "viewerComboBox").SelectedIndex = 2;
						else { designed = f.Controls.OfType<PropertyGrid>().Single().SelectedObject; f.DialogResult = DialogResult.Cancel; }
					});
					Assert.Equal(2, shown.Count);
					Assert.Same(Get<DashboardViewer>(sales, "dashboardViewer3").Chart, designed);

					Control forex = Open(form, "ForexExampleControl");
					Get<ComboBox>(forex, "comboBox1").SelectedIndex = 3;
					// Lets queued messages run so the forex chart has updated before its axis is
					// read.
					Application.DoEvents();
					Axis y = (Axis)Get<DashboardViewer>(forex, "dashboardViewer1").Chart.GetByName("AxisY");
					Assert.InRange(y.MinValue.Value, 2.9, 3.0);
					Assert.Equal(41, Series1(forex, "dashboardViewer1").Values.Count);
					((BaseUserControl)forex).GetType().GetMethod("StopTimers").Invoke(forex, null);
				}
			});
		}

		[Fact]
		public void SeriesGroupsSortsAndAggregatesTheValuesOfItsSource()
		{
			Ui(() =>
			{
				// Rows split into series groups by Item2, arguments come from Item1 and values
				// from Item3, and duplicates are aggregated by Max.
				ChartViewer viewer = new ChartViewer { ChartStream = "<Chart><Elements><Series Name=\"S\" DataSource=\"D\" SeriesSplitter=\"Item2\" Aggregation=\"Max\" SortingType=\"Descending\"><Bindings>" +
					"<SeriesBinding SeriesValueName=\"Argument\" PropertyName=\"Item1\" /><SeriesBinding SeriesValueName=\"Value\" PropertyName=\"Item3\" /></Bindings></Series></Elements></Chart>" };
				// The source name "D" matches the series' DataSource attribute. Under Max, group x
				// gives a=max(1,3)=3 and b=5, and group y gives a=2.
				viewer.DataSources.Add(new ChartDataSource(new[] { Tuple.Create("a", "x", 1.0), Tuple.Create("b", "x", 5.0), Tuple.Create("a", "x", 3.0), Tuple.Create("a", "y", 2.0) }, "D"));
				// Reload rebinds the series after the data source is added.
				viewer.Reload();
				Series s = (Series)viewer.Chart.GetByName("S");
				// The asserted orders, "b=5 a=3 a=2" and then ascending "a=3 a=2 b=5", match
				// sorting by argument with equal arguments kept in source order. Changing
				// SortingType reorders the values without a reload.
				Assert.Equal("b=5 a=3 a=2", Args(s));
				Assert.Equal(new[] { "x", "x", "y" }, s.Values.Select(v => v.Group));
				s.SortingType = SortingType.Ascending;
				Assert.Equal("a=3 a=2 b=5", Args(s));
				viewer.Dispose();
			});
		}
	}
}
