/*
 * Shows a fixed-size dialog that lists a "Default" entry and one entry per readable XML
 * localization file found in the folder named by the registry setting. Each entry is a
 * name-to-language pair, and the name is what the list displays. The constructor selects Default,
 * then moves the selection to any file whose language equals the current one. Clicking OK assigns
 * the selected entry's language to Language.CurrentLanguage.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Framework.Utilities;

namespace GarteTo.Examples.Charts.Controls
{
	/// <summary>
	/// Lists the default language and the language files of the localization folder; OK makes the
	/// chosen one current.
	/// </summary>
	public class SelectLanguageForm : Form
	{
		readonly ListBox languagesList = new ListBox();
		readonly Label panel = new Label();

		public SelectLanguageForm()
		{
			Text = "Select language";
			ClientSize = new Size(300, 220);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterScreen;
			MinimizeBox = MaximizeBox = ShowInTaskbar = false;
			panel.Text = "The language can be changed later with the Language button.";
			panel.Dock = DockStyle.Bottom;
			languagesList.Dock = DockStyle.Fill;
			// Every item is a KeyValuePair<string, ILanguage>, so "Key" shows either "Default" or
			// the file's Description.
			languagesList.DisplayMember = "Key";
			Button okButton = new Button { Text = "OK", DialogResult = DialogResult.OK };
			Button cancelButton = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 32 };
			// With RightToLeft flow, the first control added sits at the right edge, so Cancel is
			// rightmost and OK is to its left.
			buttons.Controls.AddRange(new Control[] { cancelButton, okButton });
			Controls.AddRange(new Control[] { languagesList, panel, buttons });
			AcceptButton = okButton;
			CancelButton = cancelButton;
			// The cast works because only KeyValuePair<string, ILanguage> items are ever added.
			// Index 0 is selected before any file is read, so an item is selected when OK is
			// clicked.
			okButton.Click += delegate { Language.CurrentLanguage = ((KeyValuePair<string, ILanguage>)languagesList.SelectedItem).Value; };

			languagesList.Items.Add(new KeyValuePair<string, ILanguage>("Default", Language.DefaultLanguage));
			languagesList.SelectedIndex = 0;
			// If the value is missing or is not a string, `as` yields null and
			// Directory.Exists(null) is false, so only Default is listed.
			string folder = RegistryAccessor.GetValue(@"Settings\LocalizationFolder") as string;
			if (Directory.Exists(folder))
				foreach (string path in Directory.GetFiles(folder, "*.xml"))
					try
					{
						// A file that fails to open or parse throws before its item is added, and
						// the empty catch skips just that file.
						LocalizationFile file = new LocalizationFile();
						using (FileStream stream = File.OpenRead(path))
							file.Read(stream);
						Language language = new Language();
						language.AddLocalizationFile(file);
						languagesList.Items.Add(new KeyValuePair<string, ILanguage>(file.Description, language));
						// When several files match, the later one wins the selection.
						if (language.Equals(Language.CurrentLanguage))
							languagesList.SelectedIndex = languagesList.Items.Count - 1;
					}
					catch
					{
					}
		}

		/// <summary>
		/// Shows or hides the hint below the list.
		/// </summary>
		public bool IsVisiblePanel
		{
			get { return panel.Visible; }
			set { panel.Visible = value; }
		}
	}
}
