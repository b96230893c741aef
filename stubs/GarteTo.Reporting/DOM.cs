// Stand-in for GarteTo.Reporting.DOM (the report document template) and GarteTo.Reporting.Model (rendered pages): plain property holders, rendered as text lines.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Text.RegularExpressions;
using GarteTo.Reporting.Components;

namespace GarteTo.Reporting.DOM
{
	public class Document
	{
		[Browsable(false)] public string Version { get; set; }
		public List<Page> Pages { get; } = new List<Page>();
	}

	public class ReportElement
	{
		public string Name { get; set; }
		public List<ReportElement> Items { get; } = new List<ReportElement>();
		internal virtual void Render(RenderContext context, List<string> lines) { foreach (ReportElement e in Items) e.Render(context, lines); }
	}

	public class Page : ReportElement { }

	// Text with [Column] fields filled from the current data row.
	public class TextElement : ReportElement
	{
		public string Text { get; set; }
		internal override void Render(RenderContext context, List<string> lines)
		{
			lines.Add(Regex.Replace(Text ?? "", @"\[(\w+)\]", m => context.Row != null && context.Row.Table.Columns.Contains(m.Groups[1].Value)
				? Convert.ToString(context.Row[m.Groups[1].Value], CultureInfo.InvariantCulture) : m.Value));
			base.Render(context, lines);
		}
	}

	// Its items repeated for each row of the data source ("DataSet.Table" or a table's name).
	public class DataBand : ReportElement
	{
		public string DataSource { get; set; }
		internal override void Render(RenderContext context, List<string> lines)
		{
			DataTable table = context.FindTable(DataSource);
			if (table != null)
				foreach (DataRow row in table.Rows)
					base.Render(new RenderContext(context.Sources, row), lines);
		}
	}

	class RenderContext
	{
		public RenderContext(ObjectPointerCollection sources, DataRow row) { Sources = sources; Row = row; }
		public ObjectPointerCollection Sources { get; }
		public DataRow Row { get; }
		public DataTable FindTable(string path) => Sources?.FindTable(path);
	}
}

namespace GarteTo.Reporting.Model
{
	public class RenderedPage
	{
		public string Name { get; set; }
		public List<string> Lines { get; } = new List<string>();
	}
}
