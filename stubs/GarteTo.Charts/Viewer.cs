// Stand-in for GarteTo.Charts.Windows.Forms: ChartDataSource (a named data source), ChartViewer (holds the Chart read from
// ChartStream, reads its data sources on Reload, draws it plainly, prints, exports, saves, opens, runs a plain designer)
// and DashboardViewer (a chart viewer for dashboards, whose instrument elements the instrument widget draws).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Framework.Localization;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;
using GarteTo.Instrumentation.Windows.Forms;

namespace GarteTo.Charts.Windows.Forms
{
	/// <summary>A data source the chart's series name by DataSourceName.</summary>
	public class ChartDataSource : Component
	{
		public ChartDataSource() { }
		public ChartDataSource(IContainer container) { container?.Add(this); }
		public ChartDataSource(object dataSource, string dataSourceName) { DataSource = dataSource; DataSourceName = dataSourceName; }

		public object DataSource { get; set; }
		public string DataSourceName { get; set; }

		/// <summary>The items of a data source: a table's rows (a data set's, through binding sources: the member table, else the first; those
		/// their Filter keeps), a list source's list, or the enumerable itself.</summary>
		internal static IEnumerable Items(object source)
		{
			string member = null, filter = null;
			object root = source;
			for (; root is BindingSource; root = ((BindingSource)root).DataSource)
			{
				if (member == null && !string.IsNullOrEmpty(((BindingSource)root).DataMember)) member = ((BindingSource)root).DataMember;
				if (filter == null && !string.IsNullOrEmpty(((BindingSource)root).Filter)) filter = ((BindingSource)root).Filter;
			}
			DataSet set = root as DataSet;
			if (set != null) root = member != null && set.Tables.Contains(member) ? set.Tables[member] : set.Tables.Count > 0 ? set.Tables[0] : null;
			if (root is DataTable) return filter == null ? ((DataTable)root).DefaultView : new DataView((DataTable)root, filter, null, DataViewRowState.CurrentRows);
			if (source is IListSource && !(source is IEnumerable)) return ((IListSource)source).GetList();
			return source as IEnumerable;
		}

		public override string ToString() { return DataSourceName ?? base.ToString(); }
	}

	/// <summary>Shows a Chart: read from ChartStream, filled from DataSources on Reload, drawn over the control.</summary>
	public class ChartViewer : Widget
	{
		Chart chart = new Chart();
		readonly ToolStrip toolBar = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
		readonly Timer watch = new Timer { Interval = 250 };
		List<KeyValuePair<RectangleF, Element>> hits = new List<KeyValuePair<RectangleF, Element>>();
		string shown;

		public ChartViewer()
		{
			BackColor = Color.White;
			Instrument = chart;
			toolBar.Items.Add("Designer", null, (s, e) => RunDesigner());
			toolBar.Items.Add("Print", null, (s, e) => PrintDialog());
			toolBar.Items.Add("Export", null, (s, e) => SaveAsImageDialog());
			toolBar.Items.Add("Save", null, (s, e) => SaveDialog());
			toolBar.Items.Add("Open", null, (s, e) => OpenDialog());
			Controls.Add(toolBar);
			watch.Tick += (s, e) => { if (!Visible || FindForm() == null) return; string now = ChartStream; if (now != shown) { shown = now; Invalidate(); } };
			watch.Start();
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Chart Chart
		{
			get { return chart; }
			set { chart = value ?? new Chart(); chart.DataSources = DataSources; Instrument = chart; Invalidate(); }
		}

		/// <summary>The chart as XML (GarteTo.Framework.Serialization); the vendor's root/Item form is read too.</summary>
		[Browsable(false)]
		public string ChartStream
		{
			get { return XSerializationManager.ToXml(chart); }
			set { Chart = Chart.FromXml(value); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public List<ChartDataSource> DataSources { get; } = new List<ChartDataSource>();

		public bool AutoScroll { get; set; }
		public BorderStyle BorderStyle { get; set; }

		[DefaultValue(true)]
		public bool ToolBarVisible { get { return toolBar.Visible; } set { toolBar.Visible = value; } }

		/// <summary>Reads every series' values again from the data sources and redraws.</summary>
		public void Reload()
		{
			chart.DataSources = DataSources;
			chart.ResetDataSources();
			Invalidate();
		}

		/// <summary>The chart element drawn at the point, else what the instrument has there.</summary>
		public new Element GetElementAt(int x, int y)
		{
			for (int i = hits.Count - 1; i >= 0; i--) if (hits[i].Key.Contains(x, y)) return hits[i].Value;
			return base.GetElementAt(x, y);
		}

		RectangleF ChartBounds { get { return RectangleF.FromLTRB(0, toolBar.Visible ? toolBar.Height : 0, Width, Height); } }

		/// <summary>Draws the chart into the rectangle and gives where each element went.</summary>
		void DrawChart(Graphics g, RectangleF bounds)
		{
			g.SmoothingMode = SmoothingMode.AntiAlias;
			ChartPainter painter = new ChartPainter(g);
			painter.Draw(chart, bounds);
			hits = painter.Hits;
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			DrawChart(e.Graphics, ChartBounds);
			if (chart.Elements.Any(x => !(x is ChartArea || x is Axis || x is Series || x is Title || x is Legend))) base.OnPaint(e); else RaisePaintEvent(this, e);
			if (BorderStyle == BorderStyle.Fixed3D) ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle);
			else if (BorderStyle == BorderStyle.FixedSingle) ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.Gray, ButtonBorderStyle.Solid);
		}

		/// <summary>A picture of what the viewer draws.</summary>
		Bitmap GetImage()
		{
			Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height));
			using (Graphics g = Graphics.FromImage(bitmap)) { g.Clear(BackColor); DrawChart(g, new RectangleF(0, 0, bitmap.Width, bitmap.Height)); }
			return bitmap;
		}

		public void SaveAsImageDialog()
		{
			using (SaveFileDialog d = new SaveFileDialog { Filter = "PNG|*.png|JPEG|*.jpg|BMP|*.bmp|GIF|*.gif", FileName = "chart.png" })
				if (d.ShowDialog(this) == DialogResult.OK) SaveAsImage(d.FileName);
		}

		void SaveAsImage(string file)
		{
			string ext = Path.GetExtension(file).ToLowerInvariant();
			using (Bitmap b = GetImage()) b.Save(file, ext == ".jpg" ? ImageFormat.Jpeg : ext == ".bmp" ? ImageFormat.Bmp : ext == ".gif" ? ImageFormat.Gif : ImageFormat.Png);
		}

		/// <summary>A document printing what the viewer draws, fitted into the page margins.</summary>
		PrintDocument CreatePrintDocument()
		{
			PrintDocument doc = new PrintDocument { DocumentName = chart.Name ?? "Chart" };
			doc.PrintPage += (s, e) => DrawChart(e.Graphics, e.MarginBounds);
			return doc;
		}

		public void PrintDialog()
		{
			using (PrintDocument doc = CreatePrintDocument())
			using (PrintDialog d = new PrintDialog { Document = doc, UseEXDialog = true })
				if (d.ShowDialog(this) == DialogResult.OK) doc.Print();
		}

		public void SaveDialog()
		{
			using (SaveFileDialog d = new SaveFileDialog { Filter = "Chart XML|*.xml|All files|*.*", FileName = "chart.xml" })
				if (d.ShowDialog(this) == DialogResult.OK) File.WriteAllText(d.FileName, ChartStream);
		}

		public void OpenDialog()
		{
			using (OpenFileDialog d = new OpenFileDialog { Filter = "Chart XML|*.xml|All files|*.*" })
				if (d.ShowDialog(this) == DialogResult.OK) { ChartStream = File.ReadAllText(d.FileName); Reload(); }
		}

		/// <summary>One plain dialog: a property grid over the chart; OK keeps the changes, Cancel puts the chart back as it was: its elements
		/// from its XML, its own properties as they were (with those that had no value, which the XML does not hold).</summary>
		public void RunDesigner()
		{
			string saved = ChartStream;
			Dictionary<System.Reflection.PropertyInfo, object> before = chart.GetType().GetProperties().Where(p => p.CanWrite && p.GetIndexParameters().Length == 0).ToDictionary(p => p, p => p.GetValue(chart, null));
			using (Form form = new Form { Text = "Chart designer", Size = new Size(520, 600), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false })
			{
				PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Fill, SelectedObject = chart };
				FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
				Button cancel = new Button { Text = Language.CurrentLanguage.GetString("Common.Dialogs", "Cancel", "Cancel"), DialogResult = DialogResult.Cancel }, ok = new Button { Text = Language.CurrentLanguage.GetString("Common.Dialogs", "OK", "OK"), DialogResult = DialogResult.OK };
				buttons.Controls.AddRange(new Control[] { cancel, ok });
				form.Controls.AddRange(new Control[] { grid, buttons });
				form.AcceptButton = ok;
				form.CancelButton = cancel;
				if (form.ShowDialog(FindForm()) != DialogResult.OK)
				{
					XSerializationManager.FillFromXml(chart, saved);
					foreach (KeyValuePair<System.Reflection.PropertyInfo, object> p in before) p.Key.SetValue(chart, p.Value, null);
				}
				Chart = chart;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing) watch.Dispose();
			base.Dispose(disposing);
		}
	}

	/// <summary>A chart viewer for dashboards: charts and instrument elements (scales, sliders, digits) in one model; a slider pressed with
	/// the left button follows the pointer along its guide.</summary>
	public class DashboardViewer : ChartViewer
	{
		SliderBase dragged;

		protected override void OnMouseDown(MouseEventArgs e)
		{
			dragged = null;
			if (e.Button == MouseButtons.Left)
				for (Element x = ((Widget)this).GetElementAt(e.X, e.Y); x != null && dragged == null; x = x.Parent) dragged = x as SliderBase;
			Drag(e);
			base.OnMouseDown(e);
		}

		protected override void OnMouseMove(MouseEventArgs e) { if (e.Button == MouseButtons.Left) Drag(e); base.OnMouseMove(e); }

		protected override void OnMouseUp(MouseEventArgs e) { Drag(e); dragged = null; base.OnMouseUp(e); }

		/// <summary>Sets the dragged slider to the value of its scale nearest the pointer.</summary>
		void Drag(MouseEventArgs e)
		{
			Scale scale = dragged?.Parent as Scale;
			Guide guide = scale?.Parent as Guide;
			if (guide == null) return;
			Vector p = new Vector((e.X - (Width - Chart.Size.Width * ZoomScale) / 2) / ZoomScale, (e.Y - (Height - Chart.Size.Height * ZoomScale) / 2) / ZoomScale);
			Vector d = guide.EndPoint - guide.StartPoint, q = p - guide.StartPoint;
			double l2 = d.X * d.X + d.Y * d.Y, t = l2 == 0 ? 0 : Math.Max(0, Math.Min(1, (q.X * d.X + q.Y * d.Y) / l2));
			dragged.Value = scale.Minimum + t * (scale.Maximum - scale.Minimum);
			Invalidate();
		}
	}
}
