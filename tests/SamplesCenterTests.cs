/*
 * Tests the samples program's main window: the language choice at start and from the header
 * button, the sample tree, next and previous navigation, and the designer, link and close buttons.
 * Start sets the current language, builds the form and shows it; Modal answers each modal dialog
 * from the Idle event while the call that opened it blocks. The language tests point a per-user
 * registry value at a localization folder and remove it afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;
using GarteTo.Charts;
using GarteTo.Framework.Localization;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;
using Microsoft.Win32;
using SamplesCenter;
using Xunit;

namespace GarteTo.Tests
{
	public class SamplesCenterTests
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);

		static MainForm Start(ILanguage language)
		{
			Language.CurrentLanguage = language;
			MainForm form = new MainForm();
			// The palette handler is static and each form puts its own palette back: with several forms in one
			// process they would bounce it between them, so a test form takes no part.
			KryptonManager.GlobalPaletteChanged -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), form, "KryptonManager_GlobalPaletteChanged");
			form.Show();
			Application.DoEvents();
			return form;
		}

		/// <summary>
		/// Used wherever no start dialog is answered; in
		/// StartAsksLanguageThenShowsTreeAndFirstSample only the default language brings one up.
		/// </summary>
		static MainForm Start() => Start(new Language());

		/// <summary>Runs open; each modal form shown meanwhile is passed to answer (Cancel when none).</summary>
		static List<Form> Modal(Action open, Action<Form> answer = null)
		{
			// seen keeps each answered form, so a form still closing is not answered twice and any
			// later dialog is answered too.
			List<Form> seen = new List<Form>();
			EventHandler idle = delegate
			{
				Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && !seen.Contains(x));
				if (f == null) return;
				seen.Add(f);
				// With no answer given, Cancel closes the dialog.
				if (answer != null) answer(f); else f.DialogResult = DialogResult.Cancel;
			};
			Application.Idle += idle;
			try { open(); }
			finally { Application.Idle -= idle; }
			return seen;
		}

		static TreeView Tree(MainForm form) => Get<TreeView>(form, "elementsTreeView");
		/// <summary>
		/// The form's own ordered list of selectable sample nodes, which next and previous step
		/// through.
		/// </summary>
		static List<TreeNode> Samples(MainForm form) => Get<List<TreeNode>>(form, "_selectableNodes");
		static Control Hosted(MainForm form) => Get<Panel>(form, "hostPanel").Controls.Cast<Control>().Single();
		static string Description(MainForm form) => Get<Label>(form, "descriptionLabel").Text;
		/// <summary>
		/// All nodes depth-first, each parent before its children.
		/// </summary>
		static IEnumerable<TreeNode> All(TreeNodeCollection nodes) => nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(All(n.Nodes)));
		static IEnumerable<Control> Deep(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Deep(x)));
		static Button HeaderButton(MainForm form, string text) => Get<Panel>(form, "panel1").Controls.OfType<Button>().Single(b => b.Text == text);
		static Button NavigatorButton(MainForm form, string text) => Deep(Get<KryptonNavigator>(form, "tabPanel")).OfType<Button>().Single(b => b.Text == text);

		[Fact]
		public void StartAsksLanguageThenShowsTreeAndFirstSample()
		{
			MainForm form = null;
			// Starting with the default language shows the language dialog, whose accept button
			// confirms it.
			List<Form> dialogs = Modal(() => form = Start(Language.DefaultLanguage), dialog => dialog.AcceptButton.PerformClick());
			using (form)
			{
				Assert.IsType<SamplesCenter.Controls.SelectLanguageForm>(dialogs.Single());
				TreeView tree = Tree(form);
				Assert.Equal(new[] { "Instruments", "Elements", "Functionality", "Integration" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
				// 53 selectable samples across the four top folders.
				Assert.Equal(53, Samples(form).Count);
				// The first leaf of the first folder is selected at start.
				Assert.Same(tree.Nodes[0].Nodes[0], tree.SelectedNode);
				Assert.Equal("CircleControls", Hosted(form).GetType().Name);
				Assert.StartsWith("This example demonstrates how to create Dial instruments", Description(form));
			}
		}

		[Fact]
		public void SelectingAnyNodeShowsItsSampleAndFoldersSwapIcons()
		{
			using (MainForm form = Start())
			{
				TreeView tree = Tree(form);
				// Leaves only; each leaf's Tag holds the sample's control type and description.
				foreach (TreeNode node in All(tree.Nodes).Where(n => n.Nodes.Count == 0))
				{
					tree.SelectedNode = node;
					Application.DoEvents();
					Assert.Equal(Get<Type>(node.Tag, "_controlType"), Hosted(form).GetType());
					Assert.Equal(Get<string>(node.Tag, "_description"), Description(form));
				}
				// Selecting a folder shows the folder's own description.
				tree.SelectedNode = tree.Nodes[1];
				Assert.Equal("These examples demonstrate the use of various elements.", Description(form));
				TreeNode folder = tree.Nodes[1].Nodes[0];
				// Folder icons: index 2 when collapsed, selected image 1 when expanded.
				folder.Collapse();
				Assert.Equal(2, folder.ImageIndex);
				folder.Expand();
				Assert.Equal(1, folder.SelectedImageIndex);
			}
		}

		[Fact]
		public void NextAndPreviousStepThroughSamplesDisabledAtTheEnds()
		{
			using (MainForm form = Start())
			{
				List<TreeNode> samples = Samples(form);
				TreeView tree = Tree(form);
				Button next = NavigatorButton(form, "Next >"), previous = NavigatorButton(form, "< Previous");
				// At the first sample previous is disabled.
				Assert.False(previous.Enabled);
				next.PerformClick();
				Assert.Same(samples[1], tree.SelectedNode);
				previous.PerformClick();
				Assert.Same(samples[0], tree.SelectedNode);

				tree.SelectedNode = samples[samples.Count - 1];
				Assert.False(next.Enabled);
				Assert.True(previous.Enabled);
				// A folder is not a sample, so both buttons are disabled.
				tree.SelectedNode = tree.Nodes[1];
				Assert.False(next.Enabled || previous.Enabled);
			}
		}

		[Fact]
		public void LanguageOkRebuildsTreeKeepingSelectionCancelChangesNothing()
		{
			// Points the program's localization folder at the one next to the assembly, so the
			// dialog lists the shipped languages.
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvolia Software\Settings"))
				key.SetValue("LocalizationFolder", Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Localization"));
			try
			{
				using (MainForm form = Start())
				{
					TreeView tree = Tree(form);
					TreeNode tank = All(tree.Nodes).First(n => n.Text == "Tank");
					tree.SelectedNode = tank;
					Modal(HeaderButton(form, "Language").PerformClick, dialog =>
					{
						// Index 1 picks the second language in the list; the tree then reads
						// Instrumente.
						dialog.Controls.OfType<ListBox>().Single().SelectedIndex = 1;
						dialog.AcceptButton.PerformClick();
					});
					Assert.Equal("Instrumente", tree.Nodes[0].Text);
					// The tree was rebuilt, so the selection is a new node at the old node's
					// place.
					Assert.NotSame(tank, tree.SelectedNode);
					// That place is folder 1, its child 2, node 5, where Tank stood before.
					Assert.Equal(new[] { 1, 2, 5 }, new[] { tree.SelectedNode.Parent.Parent.Index, tree.SelectedNode.Parent.Index, tree.SelectedNode.Index });
					Assert.Equal("TankControl", Hosted(form).GetType().Name);
					Assert.Equal(53, Samples(form).Count);

					TreeNode selected = tree.SelectedNode;
					// No answer given, so Cancel: the same node stays selected and the language is
					// unchanged.
					Modal(HeaderButton(form, "Language").PerformClick);
					Assert.Same(selected, tree.SelectedNode);
					Assert.Equal("Instrumente", tree.Nodes[0].Text);

					// The dialog preselects the current language: OK alone keeps it.
					Modal(HeaderButton(form, "Language").PerformClick, dialog => dialog.AcceptButton.PerformClick());
					Assert.Equal("Instrumente", tree.Nodes[0].Text);
				}
			}
			finally
			{
				// The current language is static, so later tests must not inherit the one chosen
				// here.
				Language.CurrentLanguage = Language.DefaultLanguage;
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvolia Software\Settings"))
					key.DeleteValue("LocalizationFolder");
			}
		}

		[Fact]
		public void LanguageDialogSkipsAnUnreadableLanguageFile()
		{
			string dir = Path.Combine(Path.GetTempPath(), "gauges-lang-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(dir);
			File.Copy(Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Localization", "German.xml"), Path.Combine(dir, "German.xml"));
			// Unterminated XML that cannot be parsed.
			File.WriteAllText(Path.Combine(dir, "Broken.xml"), "<Localization");
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvolia Software\Settings"))
				key.SetValue("LocalizationFolder", dir);
			try
			{
				string[] listed = null;
				MainForm form = null;
				Modal(() => form = Start(Language.DefaultLanguage), dialog =>
				{
					// Items are pairs of display name and language; the broken file must not
					// appear, and Default comes first.
					listed = dialog.Controls.OfType<ListBox>().Single().Items.Cast<KeyValuePair<string, ILanguage>>().Select(i => i.Key).ToArray();
					dialog.DialogResult = DialogResult.Cancel;
				});
				using (form)
					Assert.Equal(new[] { "Default", "Deutsch" }, listed);
			}
			finally
			{
				using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Alvolia Software\Settings"))
					key.DeleteValue("LocalizationFolder");
				Directory.Delete(dir, true);
			}
		}

		[Fact]
		public void DesignerButtonShowsChartTypesOnTheToolbar()
		{
			using (MainForm form = Start())
			{
				// The designer opens modally; Modal cancels it and returns the form.
				RibbonDesignerForm designer = (RibbonDesignerForm)Modal(HeaderButton(form, "Run designer").PerformClick).Single();
				Assert.NotEmpty(Chart.GetCategoryTypes());
				// Every chart category type must be on the designer's toolbar.
				Assert.All(Chart.GetCategoryTypes(), t => Assert.Contains(t, designer.ToolBarElements));
			}
		}

		[Fact]
		public void LinkButtonStartsTheLinkAndCloseButtonClosesTheWindow()
		{
			string dir = Path.Combine(Path.GetTempPath(), "gauges-open-" + Guid.NewGuid().ToString("N")), log = Path.Combine(dir, "opened");
			Directory.CreateDirectory(dir);
			// Mono's Process.Start(url) finds no handler here, so the code falls back to explorer.exe.
			foreach (string name in new[] { "xdg-open", "explorer.exe" })
				File.WriteAllText(Path.Combine(dir, name), "#!/bin/sh\necho \"$1\" > '" + log + "'\n");
			// Each script writes its first argument to the log file; chmod makes both runnable.
			System.Diagnostics.Process.Start("chmod", "+x " + dir + "/xdg-open " + dir + "/explorer.exe").WaitForExit();
			string path = Environment.GetEnvironmentVariable("PATH");
			// The script folder goes first on PATH, so its scripts are found before any others.
			Environment.SetEnvironmentVariable("PATH", dir + Path.PathSeparator + path);
			try
			{
				MainForm form = Start();
				Get<Button>(form, "alvoliaLinkButton").PerformClick();
				// Waits up to 50 × 100 ms = 5 s for the started process to write the log.
				for (int i = 0; i < 50 && !File.Exists(log); i++) System.Threading.Thread.Sleep(100);
				Assert.Equal("http://www.gauges-vendor.example", File.ReadAllText(log).Trim());

				HeaderButton(form, "Close").PerformClick();
				// Close disposes the form, which is why this test needs no using.
				Assert.True(form.IsDisposed);
			}
			finally
			{
				// Restores the saved PATH even when an assertion fails.
				Environment.SetEnvironmentVariable("PATH", path);
				Directory.Delete(dir, true);
			}
		}
	}
}
