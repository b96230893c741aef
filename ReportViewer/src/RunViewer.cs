/*
 * Starts a standalone report preview window. It first constructs the built-in export filters, plus
 * one taken by type name from an add-on assembly, and registers a single file-backed report slot.
 * If the command-line arguments name an existing file, its first XML element must carry a
 * non-empty version attribute before the file is attached. A file that lacks the attribute gets a
 * message, and the program exits without a preview. Otherwise the preview form is maximized,
 * refreshed and run as the main window.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using GarteTo.Framework.Localization;
using GarteTo.Framework.Logging;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.Export.Csv;
using GarteTo.Reporting.Export.Excel;
using GarteTo.Reporting.Export.ExcelXml;
using GarteTo.Reporting.Export.Html;
using GarteTo.Reporting.Export.Pdf;
using GarteTo.Reporting.Export.Rtf;
using GarteTo.Reporting.View;

namespace ReportViewer
{
    public class RunViewer
    {
        [STAThread]
		static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.DoEvents();
			new CsvExportFilter();
			new PdfExportFilter();
			new ExcelExportFilter();
			new ExcelXmlExportFilter();
			new HtmlExportFilter();
			new RtfExportFilter();
			LoadExportSCAddition("ExcelExportFilter", "GarteTo.Reporting.Export.OpenXML.dll");
			var rm = new ReportManager();
			var report = new FileReportSlot();
			rm.Reports.Add(report);
			string fileName = string.Empty;
			if (args.Length > 0)
			{
				fileName = args[0];
			}
			// Arguments after the first are joined with single spaces, so an unquoted path split
			// by the shell, e.g. {"C:\My", "Report.xml"}, becomes "C:\My Report.xml".
			for (int i = 1; i < args.Length; i++)
			{
				fileName += " " + args[i];
			}
			// With no arguments or a missing file, the slot gets no path and the viewer still
			// opens.
			if (fileName.Length != 0 && File.Exists(fileName))
			{
				using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
				{
					XmlReader rdr = new XmlTextReader(stream) { XmlResolver = null };
					// Stops at the first element, the root, so GetAttribute below reads the root's
					// attributes.
					while (rdr.Read())
					{
						if (rdr.NodeType == XmlNodeType.Element)
						{
							break;
						}
					}
					string version = rdr.GetAttribute("version");
					stream.Position = 0;
					if (version == null || version.Length == 0)
					{
						string message = Language.CurrentLanguage.GetString("Reporting.Designer.ReportViewer", "YouShouldHaveRecreatedTheDocumentBeforeOpeningIt", "You should have recreated the document before opening it");
						MessageBox.Show(message, "Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return;
					}
				}
				report.FilePath = fileName;
			}

		    var viewer = new PreviewForm(report);
            viewer.ReportViewer.ShowRefresh = false;
		    viewer.WindowState = FormWindowState.Maximized;
            viewer.ShowInTaskbar = true;
            viewer.ReportViewer.RefreshReport();
		    var appl = Assembly.GetExecutingAssembly();
			viewer.Icon = new Icon(appl.GetManifestResourceStream("ReportViewer.RSS_icon.ico"));
            Application.Run(viewer);
		}

		static void LoadExportSCAddition(string exportFilterName, string dllName)
		{
			//если в папке с приложением нет библиотеки дополнения, то появляется сообщение
			//о недостаточном количестве прав для установки, поэтому проверяем ручками
			string dllPath = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), dllName);
			// On a missing add-on only a message is shown and startup continues with the other
			// filters.
			if (!File.Exists(dllPath))
			{
				string message = Language.CurrentLanguage.GetString("Reporting.Designer.ReportViewer", "FileNotFound", "File {0} was not found.");
				MessageBox.Show(string.Format(message, dllName));
				return;
			}
			try
			{
				Assembly asm = Assembly.LoadFile(dllPath);

				Type[] types = asm.GetTypes();

				foreach (Type type in types)
				{
					// Matches on the simple name only, so every type with that name is
					// instantiated, whatever its namespace.
					if (type.Name == exportFilterName)
					{
						Activator.CreateInstance(type);
					}
				}
			}
			catch (BadImageFormatException)
			{
				// Reached when the add-on can't be loaded by the running runtime; any other
				// exception is swallowed silently.
				string message = Language.CurrentLanguage.GetString("Reporting.Designer.ReportViewer", "HigherFrameworkRequired", "To use {0} .net framework of higher version is required.");
				MessageBox.Show(string.Format(message, dllName));
				Logger.WriteWarning(".net framework 3.5 requied");
			}
			catch
			{
			}
		}
	}
}
