/*
 * xUnit tests that drive the chart sample center form through reflection on its private fields,
 * such as the tree, the host panel and the list of selectable sample nodes. Every test body is
 * queued by Ui onto one background STA thread and run there, so the tests run one at a time even
 * if xUnit runs classes in parallel. Start sets the current language before making and showing the
 * form. Modal answers dialogs from the Application.Idle event that a modal loop raises. Get, Open,
 * Start, Modal and Ui are internal so the other test classes import them with using static. Tests
 * that write registry values, temp folders or PATH undo them in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using GarteTo.Examples.Charts;
using GarteTo.Framework.Localization;
using Microsoft.Win32;
using Xunit;

namespace GarteTo.Tests
{
	public class ChartSamplesCenterTests
	{
		// The key the sample center reads its HTML samples folder from.
		private static string HtmlSamplesKey => (string)typeof(Utilites).GetField("DashboardsNode", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);

		/// <summary>
		/// Includes Static as well as Instance, so Get also finds static members.
		/// </summary>
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		/// <summary>Every test runs on one UI thread, as the program does.</summary>
		static readonly System.Collections.Concurrent.BlockingCollection<Action> work = new System.Collections.Concurrent.BlockingCollection<Action>();

		static ChartSamplesCenterTests()
		{
			// The thread consumes the queue forever; IsBackground lets the process end while it
			// still waits for work.
			Thread ui = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
			// Must be set before Start; WinForms controls and dialogs expect a single-threaded
			// apartment.
			ui.SetApartmentState(ApartmentState.STA);
			ui.Start();
		}

		/// <summary>
		/// Blocks the calling xUnit thread until the action has run on the UI thread. An exception
		/// is caught there and rethrown here through ExceptionDispatchInfo, so the assertion
		/// failure keeps its original stack trace.
		/// </summary>
		internal static void Ui(Action test)
		{
			Exception error = null;
			using (ManualResetEventSlim done = new ManualResetEventSlim())
			{
				work.Add(() => { try { test(); } catch (Exception e) { error = e; } done.Set(); });
				done.Wait();
			}
			if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
		}

		static object Get(object o, string name)
		{
			Type t = o.GetType();
			// Fields are tried before properties. A field that exists but holds null falls through
			// to the property lookup, and if neither exists GetProperty gives null and the call
			// throws.
			return t.GetField(name, Any)?.GetValue(o) ?? t.GetProperty(name, Any).GetValue(o, null);
		}

		/// <summary>
		/// The cast throws InvalidCastException when the member holds another type.
		/// </summary>
		internal static T Get<T>(object o, string name) => (T)Get(o, name);

		/// <summary>
		/// The language is set first, so the form reads it when it is made. DoEvents then handles
		/// the messages queued by Show before the test inspects the form.
		/// </summary>
		static SampleCenter Start(ILanguage language)
		{
			Language.CurrentLanguage = language;
			SampleCenter form = new SampleCenter();
			form.Show();
			Application.DoEvents();
			return form;
		}

		internal static SampleCenter Start() => Start(new Language());

		/// <summary>Selects the sample of this class in the tree and gives the control shown.</summary>
		internal static Control Open(SampleCenter form, string type)
		{
			// Single throws if no sample node, or more than one, has a control class with this
			// name.
			TreeNode node = Samples(form).Single(n => ((Type)Get(n.Tag, "ControlType")).Name == type);
			Get<TreeView>(form, "samplesList").SelectedNode = node;
			Application.DoEvents();
			// Reads the Control the tag holds after the selection, which is the one the center
			// hosts.
			return Get<Control>(node.Tag, "Control");
		}

		/// <summary>Runs open; each modal form that shows meanwhile is passed to answer, then closed.</summary>
		internal static List<Form> Modal(Action open, Action<Form> answer = null)
		{
			List<Form> seen = new List<Form>();
			EventHandler idle = delegate
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && !seen.Contains(x));
				if (f == null) return;
				seen.Add(f);
				if (answer != null) answer(f); else f.DialogResult = DialogResult.Cancel;
			};
			Application.Idle += idle;
			try { open(); }
			finally { Application.Idle -= idle; }
			return seen;
		}

		static List<TreeNode> Samples(SampleCenter form) => Get<List<TreeNode>>(form, "_selectableNodes");
		static TreeView Tree(SampleCenter form) => Get<TreeView>(form, "samplesList");
		/// <summary>
		/// Single also asserts that the host panel holds exactly one control.
		/// </summary>
		static Control Hosted(SampleCenter form) => Get<Panel>(form, "hostPanel").Controls.Cast<Control>().Single();
		static string Description(SampleCenter form) => Get<Label>(form, "descriptionLabel").Text;
		/// <summary>
		/// Flattens the tree depth first, each node before its children.
		/// </summary>
		static IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));

		/// <summary>
		/// Looks two levels deep in the navigator's controls and needs exactly one button with this
		/// text.
		/// </summary>
		static Button NavigatorButton(SampleCenter form, string text) =>
			Get<KryptonNavigator>(form, "tabPanel").Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()).OfType<Button>().Single(b => b.Text == text);

		[Fact]
		public void StartShowsWholeTreeAndGettingStarted()
		{
			Ui(() =>
			{
				using (SampleCenter form = Start())
				{
					TreeView tree = Tree(form);
					Assert.Equal(9, tree.Nodes.Count);
					Assert.Equal(221, Samples(form).Count);
					// The nodes whose tag says Sample must be exactly the selectable list, 221 in
					// both counts.
					Assert.Equal(221, All(tree.Nodes).Count(n => Get(n.Tag, "NodeType").ToString() == "Sample"));
					Assert.Same(tree.Nodes[0], tree.SelectedNode);
					Assert.Equal("GettingStartedControl", Hosted(form).GetType().Name);
					Assert.StartsWith("A simple example of the ", Description(form));
				}
			});
		}

		[Fact]
		public void SelectingShowsSampleOnceAndItsDescription()
		{
			Ui(() =>
			{
				using (SampleCenter form = Start())
				{
					TreeView tree = Tree(form);
					TreeNode legend = All(tree.Nodes).First(n => n.Text == "Legend");
					tree.SelectedNode = legend;
					Control shown = Hosted(form);
					Assert.Equal("Legend", shown.GetType().Name);
					Assert.StartsWith("This example demonstrates legend features.", Description(form));

					// Selecting a folder keeps the last sample hosted but shows the folder's own
					// description.
					tree.SelectedNode = legend.Parent;
					Assert.Same(shown, Hosted(form));
					Assert.Equal(Get<string>(legend.Parent.Tag, "Description"), Description(form));

					// Going away and back must reuse the same control instance rather than make a
					// new one.
					tree.SelectedNode = tree.Nodes[0];
					tree.SelectedNode = legend;
					Assert.Same(shown, Hosted(form));
				}
			});
		}

		[Fact]
		public void SampleIconComesFromItsAttributeAndFoldersChangeIcon()
		{
			Ui(() =>
			{
				using (SampleCenter form = Start())
				{
					TreeNode folder = Tree(form).Nodes[1];
					// The sample's image index must equal the SampleDashboard value of the
					// TreeImages enum, read by reflection. A folder switches between index 2 when
					// collapsed and 1 when expanded.
					Assert.Equal((int)Enum.Parse(typeof(SampleCenter).Assembly.GetType("GarteTo.Examples.Charts.TreeImages"), "SampleDashboard"), All(Tree(form).Nodes).First(n => n.Text == "Region Sales").ImageIndex);
					folder.Collapse();
					Assert.Equal(2, folder.ImageIndex);
					folder.Expand();
					Assert.Equal(1, folder.ImageIndex);
				}
			});
		}

		[Fact]
		public void CodeAndDescriptionTabsShowOnlyWhenTheirFileExists()
		{
			Ui(() =>
			{
				// The trailing separator lets file names be joined with a plain +.
				string dir = Path.Combine(Path.GetTempPath(), "chart-html-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
				Directory.CreateDirectory(dir);
				File.WriteAllText(dir + "legend.html", "<html>code</html>");
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey(HtmlSamplesKey))
					key.SetValue("HtmlSamples", dir);
				try
				{
					using (SampleCenter form = Start())
					{
						TreeView tree = Tree(form);
						TreeNode legend = All(tree.Nodes).First(n => n.Text == "Legend");
						// The tag's file names are set before selecting, so one file exists and
						// one does not; only the code tab may show, and it becomes the selected
						// page.
						legend.Tag.GetType().GetProperty("HtmlCode").SetValue(legend.Tag, "legend.html", null);
						legend.Tag.GetType().GetProperty("HtmlDescription").SetValue(legend.Tag, "missing.html", null);
						tree.SelectedNode = legend;
						Assert.True(Get<KryptonPage>(form, "codePage").Visible);
						Assert.False(Get<KryptonPage>(form, "descriptionPage").Visible);
						Assert.Same(Get<KryptonPage>(form, "codePage"), Get<KryptonNavigator>(form, "tabPanel").SelectedPage);

						// The first node's files are not in the temp folder, so the code tab hides
						// again.
						tree.SelectedNode = tree.Nodes[0];
						Assert.False(Get<KryptonPage>(form, "codePage").Visible);
					}
				}
				finally
				{
					// Only the value is removed, not the key; the temp folder is deleted with its
					// contents.
					using (RegistryKey key = Registry.LocalMachine.OpenSubKey(HtmlSamplesKey, true))
						key.DeleteValue("HtmlSamples");
					Directory.Delete(dir, true);
				}
			});
		}

		[Fact]
		public void NextAndPreviousStepThroughSamplesHiddenAtTheEnds()
		{
			Ui(() =>
			{
				using (SampleCenter form = Start())
				{
					List<TreeNode> samples = Samples(form);
					TreeView tree = Tree(form);
					// At the first sample there is no previous button, at the last there is no
					// next button, and a folder hides both.
					tree.SelectedNode = samples[0];
					Button next = NavigatorButton(form, "Next >"), previous = NavigatorButton(form, "< Previous");
					Assert.False(previous.Visible);
					Assert.True(next.Visible && next.Enabled);

					next.PerformClick();
					Assert.Same(samples[1], tree.SelectedNode);
					Assert.True(previous.Visible && previous.Enabled);
					previous.PerformClick();
					Assert.Same(samples[0], tree.SelectedNode);

					tree.SelectedNode = samples[samples.Count - 1];
					Assert.False(next.Visible);
					tree.SelectedNode = tree.Nodes[1];
					Assert.False(next.Visible || previous.Visible);
				}
			});
		}

		[Fact]
		public void LanguageDialogAtFirstStartRebuildsTreeInTheChosenLanguage()
		{
			Ui(() =>
			{
				string dir = Path.Combine(Path.GetTempPath(), "chart-lang-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dir);
				// One language file whose entry renames the GettingStarted string, so a rebuilt
				// tree shows the new text.
				File.WriteAllText(Path.Combine(dir, "de.xml"), "<Localization Description=\"Deutsch\"><Group Name=\"Chart.SamplesCenter\"><String Key=\"GettingStarted\">Erste Schritte</String></Group></Localization>");
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvolia Software\Settings"))
					key.SetValue("LocalizationFolder", dir);
				try
				{
					SampleCenter form = null;
					// Starting with the default language brings up the language dialog. The answer
					// picks the second entry and clicks the accept button, so exactly one dialog
					// is seen.
					List<Form> dialogs = Modal(() => form = Start(Language.DefaultLanguage), dialog =>
					{
						ListBox list = dialog.Controls.OfType<ListBox>().Single();
						list.SelectedIndex = 1;
						dialog.AcceptButton.PerformClick();
					});
					// The form is assigned inside the lambda, so it is disposed only after Modal
					// returns.
					using (form)
					{
						Assert.Equal("SelectLanguageForm", dialogs.Single().GetType().Name);
						Assert.Equal("Erste Schritte", Tree(form).Nodes[0].Text);
						Assert.Same(Tree(form).Nodes[0], Tree(form).SelectedNode);
					}
				}
				finally
				{
					// Restored so later tests on the shared thread start in the default language.
					Language.CurrentLanguage = new Language();
					Directory.Delete(dir, true);
				}
			});
		}

		[Fact]
		public void RunDesignerOpensTheChartDesignerOfTheCurrentSample()
		{
			Ui(() =>
			{
				using (SampleCenter form = Start())
				{
					TreeView tree = Tree(form);
					Button run = Get<Button>(form, "runDesignerButton");
					// A folder disables the designer button and a sample enables it. The designer
					// dialog is cancelled after its PropertyGrid's object is read.
					tree.SelectedNode = tree.Nodes[1];
					Assert.False(run.Enabled);
					tree.SelectedNode = tree.Nodes[0];
					Assert.True(run.Enabled);
					object edited = null;
					Modal(run.PerformClick, f => { edited = f.Controls.OfType<PropertyGrid>().Single().SelectedObject; f.DialogResult = DialogResult.Cancel; });
					Assert.IsType<GarteTo.Charts.Chart>(edited);
				}
			});
		}

		[Fact]
		public void VendorLinkStartsTheLink()
		{
			Ui(() =>
			{
				string dir = Path.Combine(Path.GetTempPath(), "chart-open-" + Guid.NewGuid().ToString("N"));
				Directory.CreateDirectory(dir);
				// No desktop opener here: the code falls back to the shell, explorer.exe, which this one stands for.
				string opener = Path.Combine(dir, "explorer.exe"), log = Path.Combine(dir, "opened");
				// A shell script that writes its first argument to the log file; chmod makes it
				// runnable, and putting its folder first on PATH makes it found before any other
				// explorer.exe.
				File.WriteAllText(opener, "#!/bin/sh\necho \"$1\" > '" + log + "'\n");
				System.Diagnostics.Process.Start("chmod", "+x " + opener).WaitForExit();
				string path = Environment.GetEnvironmentVariable("PATH");
				Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
				try
				{
					using (SampleCenter form = Start())
					{
						Get<Button>(form, "alvoliaLinkButton").PerformClick();
						// The opener runs as a separate process, so this polls for its log up to
						// 50 times at 100 ms, about 5 seconds.
						for (int i = 0; i < 50 && !File.Exists(log); i++) Thread.Sleep(100);
						Assert.Equal("http://www.vendor.example", File.ReadAllText(log).Trim());
					}
				}
				finally
				{
					Environment.SetEnvironmentVariable("PATH", path);
					Directory.Delete(dir, true);
				}
			});
		}

		[Fact]
		public void EverySampleOfTheTreeOpens()
		{
			Ui(() =>
			{
				using (SampleCenter form = Start())
				{
					TreeView tree = Tree(form);
					// Mono's OleDb classes throw in their constructors and their finalizers then end the
					// process, so the two samples that make an OleDbConnection can't be made on this host.
					foreach (TreeNode sample in Samples(form).Where(n => !new[] { "ChartAndOlapInRSS", "DataCubeViewControl" }.Contains(Get<Type>(n.Tag, "ControlType").Name)))
					{
						// Each selection must host exactly the control held by that sample's tag.
						tree.SelectedNode = sample;
						Application.DoEvents();
						Assert.Same(Get<Control>(sample.Tag, "Control"), Hosted(form));
					}
				}
			});
		}
	}
}
