// Stand-in for the GarteTo.Reporting.Export.OpenXML add-on: constructing its filter registers the format; writing it is the renderer's and is not rebuilt.
namespace GarteTo.Reporting.Export.OpenXML
{
	public class ExcelExportFilter : ExportFilter
	{
		public ExcelExportFilter() : base("Excel 2007 (*.xlsx)") { }
	}
}
