/*
 * Runs the report viewer's entry points on a background STA thread and records each window they
 * show: message boxes as caption and text, preview windows as the form itself. A timer on that
 * thread closes each visible form, so the entry point returns and the list holds what a user would
 * have seen, in order. Reports are small XML files written to a per-test temp folder whose name
 * has spaces.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.Export;
using GarteTo.Reporting.View;
using Xunit;

namespace GarteTo.Tests
{
	public class ReportViewerTests : IDisposable
	{
		private const string AddOn = "GarteTo.Reporting.Export.OpenXML.dll";
		/// <summary>
		/// The spaces in the folder name let the unquoted-path test split a path into several
		/// arguments.
		/// </summary>
		private readonly string dir = Path.Combine(Path.GetTempPath(), "rv test " + Guid.NewGuid().ToString("N"));

		public ReportViewerTests() { Directory.CreateDirectory(dir); }

		public void Dispose() { Directory.Delete(dir, true); }

		private string Report(string name, string root)
		{
			string path = Path.Combine(dir, name);
			// The caller supplies the root element so tests can vary its version attribute; the
			// rest is one page with one text element.
			File.WriteAllText(path, root + "<Pages><Page Name=\"P1\"><Items><TextElement Text=\"Hello\" /></Items></Page></Pages></Document>");
			return path;
		}

		/// <summary>
		/// Main receives the whole string array as its single argument.
		/// </summary>
		private static List<object> Run(params string[] args) => Run("Main", new object[] { args });

		// A RunViewer method on an STA thread; each window it shows is recorded (box text or preview) and closed, so nothing blocks.
		private static List<object> Run(string method, object[] args)
		{
			var seen = new List<object>();
			var thread = new Thread(() =>
			{
				// A forms timer ticks on this thread's message loop, the one the viewer's dialogs
				// and windows run, every 100 ms.
				var timer = new System.Windows.Forms.Timer { Interval = 100 };
				timer.Tick += delegate
				{
					// ToList copies the open forms first, because Close changes
					// Application.OpenForms during the loop.
					foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
					{
						seen.Add(f is PreviewForm ? (object)f : Text(f));
						f.Close();
					}
				};
				timer.Start();
				// Runs the private static method on this thread; it returns once every window it
				// showed has been closed.
				typeof(ReportViewer.RunViewer).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, args);
				timer.Dispose();
			}) { IsBackground = true };
			thread.SetApartmentState(ApartmentState.STA);
			thread.Start();
			// If the thread is still running after 30 seconds the test fails with this message
			// instead of hanging.
			Assert.True(thread.Join(30000), "a window was left open");
			return seen;
		}

		// A message box's caption and text (Mono keeps the text in the box form's field).
		private static string Text(Form box) => box.Text + ": " + box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(box);

		/// <summary>
		/// The preview's viewer source is the file slot that holds the path and the rendered pages.
		/// </summary>
		private static FileReportSlot Slot(object preview) => (FileReportSlot)((PreviewForm)preview).ReportViewer.Source;

		[Fact]
		public void FileWithVersionOpensPreviewOfIt()
		{
			string path = Report("a.xml", "<Document version=\"1\">");
			var preview = (PreviewForm)Run(path).Last();
			// A preview of a file shows no refresh button.
			Assert.False(preview.ReportViewer.ShowRefresh);
			Assert.Equal(path, Slot(preview).FilePath);
			Assert.Equal("Hello", Slot(preview).RenderedPages.Single().Lines.Single());
			// The six built-in export filter types must be among the registered ones.
			Assert.Subset(new HashSet<string>(ExportFilter.Registered.Select(f => f.GetType().Name)),
				new HashSet<string> { "CsvExportFilter", "PdfExportFilter", "ExcelExportFilter", "ExcelXmlExportFilter", "HtmlExportFilter", "RtfExportFilter" });
		}

		/// <summary>
		/// An empty version attribute counts the same as none.
		/// </summary>
		[Theory]
		[InlineData("<Document>")]
		[InlineData("<Document version=\"\">")]
		public void FileWithoutVersionShowsInformationAndNoWindow(string root)
		{
			var seen = Run(Report("b.xml", root));
			Assert.Equal("Information: You should have recreated the document before opening it", seen.Last());
			Assert.DoesNotContain(seen, w => w is PreviewForm);
		}

		[Fact]
		public void UnquotedPathWithSpacesIsRejoined()
		{
			string path = Report("my report x.xml", "<Document version=\"1\">");
			// The path split at each space, as an unquoted command line would pass it; Main must
			// join the parts back into the one path.
			Assert.Equal(path, Slot(Run(path.Split(' ')).Last()).FilePath);
		}

		[Theory]
		[InlineData("")]
		[InlineData("missing.xml")]
		public void NoArgumentOrMissingFileOpensEmptyViewer(string arg)
		{
			// An empty string splits into no arguments, missing.xml into one argument naming a
			// file that does not exist; both end in an empty viewer.
			var slot = Slot(Run(arg.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).Last());
			Assert.Null(slot.FilePath);
			Assert.Empty(slot.RenderedPages);
		}

		// The add-on is moved away from the executable's (the test runner's) folder for the run.
		[Fact]
		public void AbsentAddOnShowsNotFoundThenViewer()
		{
			// The add-on is looked for next to the executable; away keeps it in the test folder
			// while the test runs.
			string dll = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), AddOn), away = Path.Combine(dir, AddOn);
			bool present = File.Exists(dll);
			if (present) File.Move(dll, away);
			try
			{
				var seen = Run();
				// The box has no caption, so Text yields ": " followed by the message.
				Assert.Equal(": File GarteTo.Reporting.Export.OpenXML.dll was not found.", seen[0]);
				Assert.IsType<PreviewForm>(seen[1]);
			}
			finally
			{
				// Puts the add-on back even when an assertion above fails.
				if (present) File.Move(away, dll);
			}
		}

		[Fact]
		public void PresentAddOnRegistersItsFilter()
		{
			string dll = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, AddOn);
			// Loading the filter from the add-on must show no window at all.
			Assert.Empty(Run("LoadExportSCAddition", new object[] { "ExcelExportFilter", dll }));
			Assert.Contains(ExportFilter.Registered, f => f.GetType().FullName == "GarteTo.Reporting.Export.OpenXML.ExcelExportFilter");
		}
	}
}
