// Stand-in for the GarteTo.Reporting export filters: constructing one registers its format; writing the formats is the renderer's and is not rebuilt.
using System.Collections.Generic;

namespace GarteTo.Reporting.Export
{
	public abstract class ExportFilter
	{
		static readonly List<ExportFilter> registered = new List<ExportFilter>();
		protected ExportFilter(string format)
		{
			Format = format;
			lock (registered)
				if (!registered.Exists(f => f.GetType() == GetType()))
					registered.Add(this);
		}
		public string Format { get; }
		public static ExportFilter[] Registered { get { lock (registered) return registered.ToArray(); } }
	}
}

namespace GarteTo.Reporting.Export.Csv { public class CsvExportFilter : ExportFilter { public CsvExportFilter() : base("CSV (*.csv)") { } } }
namespace GarteTo.Reporting.Export.Pdf { public class PdfExportFilter : ExportFilter { public PdfExportFilter() : base("PDF (*.pdf)") { } } }
namespace GarteTo.Reporting.Export.Excel { public class ExcelExportFilter : ExportFilter { public ExcelExportFilter() : base("Excel (*.xls)") { } } }
namespace GarteTo.Reporting.Export.ExcelXml { public class ExcelXmlExportFilter : ExportFilter { public ExcelXmlExportFilter() : base("Excel XML (*.xml)") { } } }
namespace GarteTo.Reporting.Export.Html { public class HtmlExportFilter : ExportFilter { public HtmlExportFilter() : base("HTML (*.html)") { } } }
namespace GarteTo.Reporting.Export.Rtf { public class RtfExportFilter : ExportFilter { public RtfExportFilter() : base("RTF (*.rtf)") { } } }
namespace GarteTo.Reporting.Export.Image { public class ImageExportFilter : ExportFilter { public ImageExportFilter() : base("Image (*.png)") { } } }
