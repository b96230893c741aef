/*
 * Drives the samples program's main window, opens every sample under one top folder of its tree,
 * and inspects each sample's controls through reflection on their fields. Open selects each leaf
 * in turn and pumps messages so the host panel swaps in that sample. Modal answers a dialog from
 * the Idle event while the call that opened it blocks. The tests cover instrument samples, element
 * samples with filtered property grids, functionality and integration samples, and the designer
 * round trip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Model.Specialized;
using GarteTo.Instrumentation.Windows.Forms;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
using Xunit;

namespace GarteTo.Tests
{
	public class InstrumentationSamplesTests
	{
		/// <summary>
		/// Private and public instance members alike, since the samples keep their widgets in
		/// designer fields.
		/// </summary>
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>
		/// Looks the field up on the object's runtime type and casts its value to T.
		/// </summary>
		static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
		static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
		/// <summary>
		/// Every descendant control depth-first, each parent before its children; the control
		/// passed in is not included.
		/// </summary>
		static IEnumerable<Control> All(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(All(x)));
		/// <summary>
		/// A node with no children is its own leaf; otherwise the leaves are gathered in tree
		/// order, so samples come out in the order the tree shows them.
		/// </summary>
		static IEnumerable<TreeNode> Leaves(TreeNode n) => n.Nodes.Count == 0 ? new[] { n } : n.Nodes.Cast<TreeNode>().SelectMany(Leaves);
		/// <summary>
		/// Single throws when no sample, or more than one, has that type name.
		/// </summary>
		static Control Sample(List<Control> samples, string name) => samples.Single(s => s.GetType().Name == name);

		/// <summary>Starts the program's main window and opens each sample of one top folder of its tree.</summary>
		static List<Control> Open(int folder, out Form form)
		{
			// A fresh Language rather than the default; in SamplesCenterTests only the default
			// brings up the language dialog at start, which nothing here would answer.
			Language.CurrentLanguage = new Language();
			form = new SamplesCenter.MainForm();
			// As in SamplesCenterTests: the static palette handler would bounce the palette between test forms.
			ComponentFactory.Krypton.Toolkit.KryptonManager.GlobalPaletteChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "KryptonManager_GlobalPaletteChanged");
			form.Show();
			TreeView tree = Field<TreeView>(form, "elementsTreeView");
			List<Control> samples = new List<Control>();
			foreach (TreeNode node in Leaves(tree.Nodes[folder]))
			{
				// Selecting the node lets the form host that sample; DoEvents runs pending
				// messages before the host panel is read, and Single asserts exactly one sample is
				// hosted at a time.
				tree.SelectedNode = node;
				Application.DoEvents();
				samples.Add(Field<Panel>(form, "hostPanel").Controls.Cast<Control>().Single());
			}
			// Earlier samples are no longer in the host panel but the list still holds them, so
			// their fields can be read afterwards.
			return samples;
		}

		/// <summary>Runs open; the modal form it shows is passed to answer.</summary>
		static void Modal(Action open, Action<Form> answer)
		{
			// done makes the handler answer only the first modal form; later Idle events do
			// nothing.
			bool done = false;
			EventHandler idle = delegate
			{
				// Idle fires while the modal loop inside open waits, so the newest modal form is
				// the one open has just shown.
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal);
				if (f == null || done) return;
				done = true;
				answer(f);
			};
			Application.Idle += idle;
			try { open(); }
			finally { Application.Idle -= idle; }
			// Fails if open returned without a modal form having been seen.
			Assert.True(done);
		}

		/// <summary>
		/// Invokes the protected OnLinkClicked for the first link, as a real click would, so the
		/// LinkClicked handlers run.
		/// </summary>
		static void Click(LinkLabel link) => Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));

		/// <summary>The names the element grid shows after its sample's filter.</summary>
		static string[] Shown(PropertyGrid grid) =>
			grid.SelectedTab.GetProperties(null, grid.SelectedObject, null).Cast<PropertyDescriptor>().Select(p => p.Name).ToArray();

		[Fact]
		public void InstrumentsFindTheirElementsAndShowTheTime()
		{
			Form form;
			// Folder 0 holds the instrument samples, 10 of them.
			List<Control> samples = Open(0, out form);
			using (form)
			{
				Assert.Equal(10, samples.Count);
				foreach (Control sample in samples)
				{
					// A link's Tag names the widget it belongs to, and the link must sit in the
					// same parent as that widget.
					List<LinkLabel> links = All(sample).OfType<LinkLabel>().Where(l => l.Parent != null && l.Tag != null).ToList();
					Assert.NotEmpty(links);
					Assert.All(links, l => Assert.Same(l.Parent, ((Widget)l.Tag).Parent));
					// Every field whose type is an Element must be set, which shows the sample
					// found each element it looks up.
					foreach (FieldInfo f in sample.GetType().GetFields(Any).Where(f => typeof(Element).IsAssignableFrom(f.FieldType)))
						Assert.NotNull(f.GetValue(sample));
				}
				// Taken after the samples opened, so the clock values are compared with a moment
				// slightly later than when they were set.
				DateTime now = DateTime.Now;
				// Two digits for each of hours, minutes and seconds, e.g. 09:05:03.
				Assert.Matches(@"^\d\d:\d\d:\d\d$", Field<Digits>(Sample(samples, "GaugeControls"), "digit").Text);
				List<Slider> seconds = Field<List<Slider>>(Sample(samples, "CompassAndClockControls"), "sec");
				Assert.Equal(5, seconds.Count);
				Assert.All(seconds, s => Assert.InRange(s.Value, 0, 59));
				// The hour slider holds fractional hours: at 14:30 it should read 14 + 30/60 =
				// 14.5, and 0.02 of an hour allows 1.2 minutes of difference.
				Assert.InRange(Math.Abs(now.Hour + now.Minute / 60.0 - Field<Slider>(Sample(samples, "SkinnedControls"), "hour").Value), 0, 0.02);
			}
		}

		[Fact]
		public void ElementsShowTheirElementFilteredAndTheirSliders()
		{
			Form form;
			List<Control> samples = Open(1, out form);
			using (form)
			{
				// Folder 1 holds 35 element samples, each with one specific property grid.
				Assert.Equal(35, samples.Count);
				foreach (Control sample in samples)
				{
					PropertyGrid grid = All(sample).OfType<SamplesCenter.Common.SpecificPropertyGrid>().Single();
					// A sample type named ArcControl must show an element named Arc1; DigitalText
					// keeps its name without the suffix.
					string name = sample.GetType().Name.Replace("Control", "");
					Assert.Equal(name == "DigitalText" ? name : name + "1", ((Element)grid.SelectedObject).Name);
					// For every other sample the grid hides these general properties, so only
					// element-specific ones remain.
					if (name != "DigitalText")
						Assert.Empty(Shown(grid).Intersect(new[] { "Name", "Visible", "Style", "BreakEventsBubbling", "RecalculateAll", "Active" }));
					// A widget tied to a slider by name must show the same value as that slider.
					foreach (IndicatorWidget w in All(sample).OfType<IndicatorWidget>().Where(w => w.SliderName != null))
						Assert.Equal(w.Value, Assert.IsAssignableFrom<SliderBase>(w.Instrument.GetByName(w.SliderName)).Value);
				}
				// The arc grid still lists Radius, so the filter keeps specific properties.
				Assert.Contains("Radius", Shown(All(Sample(samples, "ArcControl")).OfType<PropertyGrid>().Single()));
				Assert.NotEqual("0", Field<Digits>(Sample(samples, "DigitsControl"), "secondDigits").Text);
				// Evaluates the expression with a resolver that finds no names; the returned fill
				// must be fully opaque, alpha 255.
				Assert.Equal(255, ((GarteTo.Framework.Drawing.SolidFill)GarteTo.Framework.Expressions.Expression.Evaluate("GetSolidFill(50, 50)", n => null)).Color.A);
			}
		}

		[Fact]
		public void FunctionalityBindsHitsComputesAndFiltersBevels()
		{
			Form form;
			List<Control> samples = Open(2, out form);
			using (form)
			{
				Control binding = Sample(samples, "DataBindingControl");
				IndicatorWidget bound = Field<IndicatorWidget>(binding, "indicatorWidget1");
				// Moving the binding to row 4 must push that row's value, 91, into both the widget
				// and its Slider1.
				binding.BindingContext[Field<DataTable>(binding, "sampleDataTable")].Position = 4;
				Assert.Equal(91, bound.Value);
				Assert.Equal(91, ((Slider)bound.Instrument.GetByName("Slider1")).Value);

				Control hit = Sample(samples, "GetHitTestControl");
				IndicatorWidget widget = Field<IndicatorWidget>(hit, "widget11");
				// Scans pixels row by row (x = i % width, y = i / width) for the first point where
				// hit testing finds an element other than the instrument itself; First throws if
				// there is none.
				Point on = Enumerable.Range(0, widget.Width * widget.Height).Select(i => new Point(i % widget.Width, i / widget.Width)).First(p => !(widget.GetElementAt(p.X, p.Y) is Instrument));
				MouseEventArgs args = new MouseEventArgs(MouseButtons.None, 0, on.X, on.Y, 0);
				Element element = widget.GetElementAt(on.X, on.Y);
				// Calls the private mouse handlers directly with the found point; after a move the
				// info label names the element's type in quotes.
				Call(hit, "widget11_MouseMove", widget, args);
				Assert.Contains("'" + element.GetType().Name + "'", Field<Label>(hit, "infoLabel").Text);
				Call(hit, "widget11_MouseDown", widget, args);
				Assert.Same(element, Field<PropertyGrid>(hit, "propertyGrid1").SelectedObject);
				// Point (2, 2) must hit only the instrument, so the grid switches back to the
				// Instrument.
				Call(hit, "widget11_MouseDown", widget, new MouseEventArgs(MouseButtons.None, 0, 2, 2, 0));
				Assert.IsType<Instrument>(Field<PropertyGrid>(hit, "propertyGrid1").SelectedObject);

				IndicatorWidget expressions = Field<IndicatorWidget>(Sample(samples, "ExpressionsSampleControl"), "widget11");
				// Drawing once lets the instrument's expressions set the label text, gear angle,
				// style and visibility checked below.
				using (Bitmap b = new Bitmap(300, 300)) expressions.DrawToBitmap(b, new Rectangle(0, 0, 300, 300));
				Instrument model = expressions.Instrument;
				// The expected text is built with the same format call, so the current culture
				// affects both sides alike.
				Assert.Equal(string.Format("{0:0º}", 100.0), ((GarteTo.Instrumentation.Model.Shapes.Label)model.GetByName("Label")).Text);
				// Compared to six decimal places.
				Assert.Equal(-12.5, ((GarteTo.Instrumentation.Model.Shapes.Gear)model.GetByName("Gear")).Angle, 6);
				Assert.Equal("ExGearNormal", model.GetByName("Gear").Style);
				Assert.False(model.GetByName("ScaleLabel").Visible);

				// The bevel sample's grid shows exactly one property, Bevel.
				Assert.Equal(new[] { "Bevel" }, Shown(All(Sample(samples, "BevelsExampleControl")).OfType<PropertyGrid>().Single()));
			}
		}

		[Fact]
		public void IntegrationShowsGaugeReportChartAndBrowserError()
		{
			Form form;
			List<Control> samples = Open(3, out form);
			using (form)
			{
				// Folder 3's four samples in tree order.
				Assert.Equal(new[] { "WindowsFormsSampleControl", "WebFormsSampleControl", "ReportSharpShooterSampleControl", "ChartModelKitSampleControl" }, samples.Select(s => s.GetType().Name));
				// Selects the web sample's node again before its error handler is called.
				Field<TreeView>(form, "elementsTreeView").SelectedNode = Leaves(Field<TreeView>(form, "elementsTreeView").Nodes[3]).ElementAt(1);
				// Calls the browser's navigate-error handler with an empty event; the sample must
				// then show its error panel and text.
				Call(samples[1], "axWebBrowser1_NavigateError", null, new AxSHDocVw.DWebBrowserEvents2_NavigateErrorEvent());
				Assert.True(Field<Panel>(samples[1], "errorPanel").Visible);
				Assert.StartsWith("IIS service error", Field<Label>(samples[1], "errorLabel").Text);

				GarteTo.Reporting.Components.InlineReportSlot slot = Field<GarteTo.Reporting.Components.InlineReportSlot>(samples[2], "inlineReportSlot1");
				// The report manager's owner is the main window, not the sample control.
				Assert.Same(form, Field<GarteTo.Reporting.Components.ReportManager>(samples[2], "reportManager1").OwnerForm);
				Assert.Contains(slot.RenderedPages.Single().Lines, line => line.EndsWith(" Reports: 45"));
			}
		}

		[Fact]
		public void DesignerEditsACloneThatOnlyOkPutsBack()
		{
			Form form;
			List<Control> samples = Open(0, out form);
			using (form)
			{
				// The clock sample's designer link opens a RibbonDesignerForm modally.
				Control clocks = Sample(samples, "CompassAndClockControls");
				Widget widget = Field<Widget>(clocks, "widget1");
				LinkLabel link = Field<LinkLabel>(clocks, "linkLabel1");
				Instrument shown = widget.Instrument;

				// First round: the designer gets a copy, which is changed and then cancelled; the
				// widget must keep the very same instrument, unchanged.
				Modal(() => Click(link), f =>
				{
					Instrument copy = ((RibbonDesignerForm)f).Instrument;
					Assert.NotSame(shown, copy);
					Assert.NotNull(copy.GetByName("Slider3"));
					copy.Bevel.Type = BevelType.Raised;
					f.DialogResult = DialogResult.Cancel;
				});
				Assert.Same(shown, widget.Instrument);
				Assert.Equal(BevelType.None, shown.Bevel.Type);

				// Second round: OK makes the widget take the edited copy, so its instrument is a
				// new object.
				Modal(() => Click(link), f => { ((RibbonDesignerForm)f).Instrument.Bevel.Type = BevelType.Raised; f.DialogResult = DialogResult.OK; });
				Assert.NotSame(shown, widget.Instrument);
				Assert.Equal(BevelType.Raised, widget.Instrument.Bevel.Type);
				// After OK the sample's seconds sliders point into the new instrument, so the
				// sample looked its elements up again.
				Assert.Same(widget.Instrument.GetByName("Slider3"), Field<List<Slider>>(clocks, "sec")[0]);
			}
		}
	}
}
