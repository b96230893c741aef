// Stand-in for GarteTo.Reporting.View (report viewer and preview window): shows the rendered pages' text plainly, no rendering engine.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Reporting.Components;
using GarteTo.Reporting.Export;
using GarteTo.Reporting.Model;

namespace GarteTo.Reporting.View
{
	public enum ViewMode { Normal, SinglePage }

	public class ViewerAction
	{
		readonly Action run;
		public ViewerAction(string name, Action run) { Name = name; this.run = run; }
		public string Name { get; }
		public void ExecuteAction() => run();
	}

	public class ReportViewer : UserControl
	{
		const int PageWidth = 794, PageHeight = 1123, PageMargin = 40, LineHeight = 18, Gap = 10;
		readonly ToolStrip bar = new ToolStrip();
		readonly ToolStripLabel pageLabel = new ToolStripLabel();
		readonly Panel pane = new DoubleBufferedPanel { Dock = DockStyle.Fill, AutoScroll = true, BackColor = Color.Gray };
		ReportSlot source;
		ViewMode viewMode;
		int pageIndex;
		float zoom = 1;
		bool showRefresh = true;

		public ReportViewer()
		{
			Actions = new Dictionary<string, ViewerAction>();
			AddAction("RefreshReport", "Refresh", RefreshReport);
			AddAction("DesignTemplate", "Design", () => designTemplate?.Invoke(this, EventArgs.Empty));
			bar.Items[1].Visible = false;
			AddAction("PreviousPage", "Previous", () => PageIndex--);
			AddAction("NextPage", "Next", () => PageIndex++);
			AddAction("ActualSize", "Actual size", () => Zoom(1));
			AddAction("WholePage", "Whole page", () => Zoom(Math.Max(0.1f, (float)(pane.ClientSize.Height - 2 * Gap) / PageHeight)));
			var export = new ToolStripDropDownButton("Export");
			// Lists the registered formats; writing them is the renderer's work, not done here.
			export.DropDownOpening += delegate
			{
				export.DropDownItems.Clear();
				foreach (ExportFilter f in ExportFilter.Registered)
					export.DropDownItems.Add(new ToolStripMenuItem(f.Format) { Enabled = false });
			};
			bar.Items.Add(export);
			bar.Items.Add(pageLabel);
			pane.Paint += PaintPages;
			Controls.Add(pane);
			Controls.Add(bar);
			UpdateView();
		}

		public Dictionary<string, ViewerAction> Actions { get; }
		EventHandler designTemplate;
		// The design button shows once someone handles it.
		public event EventHandler DesignTemplate { add { designTemplate += value; bar.Items[1].Visible = true; } remove { designTemplate -= value; } }
		public Type SplashForm { get; set; }
		public bool ShowRefresh { get => showRefresh; set { showRefresh = value; bar.Items[0].Visible = value; } }
		public ViewMode ViewMode { get => viewMode; set { viewMode = value; UpdateView(); } }
		public int PageIndex { get => pageIndex; set { pageIndex = Math.Max(0, Math.Min(value, Pages.Count - 1)); UpdateView(); } }

		public ReportSlot Source
		{
			get => source;
			set
			{
				if (source != null) source.RenderCompleted -= SourceRendered;
				source = value;
				if (source != null) source.RenderCompleted += SourceRendered;
				UpdateView();
			}
		}

		public void RefreshReport()
		{
			var splash = SplashForm == null ? null : (Form)Activator.CreateInstance(SplashForm);
			splash?.Show();
			source?.Render();
			splash?.Close();
		}

		List<RenderedPage> Pages => source?.RenderedPages ?? new List<RenderedPage>();
		IEnumerable<RenderedPage> ShownPages => viewMode == ViewMode.SinglePage ? Pages.Skip(pageIndex).Take(1) : Pages;

		void AddAction(string name, string text, Action run)
		{
			var a = new ViewerAction(name, run);
			Actions.Add(name, a);
			bar.Items.Add(text, null, delegate { a.ExecuteAction(); });
		}

		void SourceRendered(object sender, EventArgs e) => PageIndex = pageIndex;

		void Zoom(float value) { zoom = value; UpdateView(); }

		static int HeightOf(RenderedPage p) => Math.Max(PageHeight, 2 * PageMargin + p.Lines.Count * LineHeight);

		void UpdateView()
		{
			pageLabel.Text = string.Format("Page {0} of {1}", Pages.Count == 0 ? 0 : pageIndex + 1, Pages.Count);
			pane.AutoScrollMinSize = new Size((int)(PageWidth * zoom) + 2 * Gap, (int)(ShownPages.Sum(p => HeightOf(p) * zoom + Gap)) + Gap);
			if (viewMode == ViewMode.Normal)
				pane.AutoScrollPosition = new Point(0, (int)Pages.Take(pageIndex).Sum(p => HeightOf(p) * zoom + Gap));
			pane.Invalidate();
		}

		void PaintPages(object sender, PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			g.TranslateTransform(pane.AutoScrollPosition.X + Gap, pane.AutoScrollPosition.Y + Gap);
			g.ScaleTransform(zoom, zoom);
			float y = 0;
			using (var font = new Font(FontFamily.GenericSansSerif, 10))
				foreach (RenderedPage p in ShownPages)
				{
					g.FillRectangle(Brushes.White, 0, y, PageWidth, HeightOf(p));
					g.DrawRectangle(Pens.Black, 0, y, PageWidth, HeightOf(p));
					for (int i = 0; i < p.Lines.Count; i++)
						g.DrawString(p.Lines[i], font, Brushes.Black, PageMargin, y + PageMargin + i * LineHeight);
					y += HeightOf(p) + Gap / zoom;
				}
		}

		class DoubleBufferedPanel : Panel { public DoubleBufferedPanel() { DoubleBuffered = true; ResizeRedraw = true; } }
	}

	public class PreviewForm : Form
	{
		public PreviewForm(ReportSlot report)
		{
			Text = "Preview";
			Size = new Size(900, 700);
			ReportViewer = new ReportViewer { Dock = DockStyle.Fill, Source = report };
			Controls.Add(ReportViewer);
		}
		public ReportViewer ReportViewer { get; }
	}
}

namespace GarteTo.Reporting.View.Chart.Win
{
	// A chart in a report, drawn plainly: one text bar per data row.
	public class ReportChart : DOM.ReportElement
	{
		public string DataSource { get; set; }
		public string LabelColumn { get; set; }
		public string ValueColumn { get; set; }
		internal override void Render(DOM.RenderContext context, List<string> lines)
		{
			System.Data.DataTable table = context.FindTable(DataSource);
			if (table == null) return;
			double max = table.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r[ValueColumn])).DefaultIfEmpty(0).Max();
			foreach (System.Data.DataRow r in table.Rows)
			{
				double v = Convert.ToDouble(r[ValueColumn]);
				lines.Add(string.Format("{0}  {1} {2}", r[LabelColumn], new string('|', max > 0 ? (int)(40 * v / max) : 0), v));
			}
		}
	}
}
