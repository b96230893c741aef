// Stand-in for the GarteTo.Charts renderer: draws a chart plainly (areas, titles, legends, axes with their grid lines,
// ticks and labels, an area's own grid lines along its value axis, each series' values as a line, area, bars or pie),
// leaves out elements that are not Visible and notes where each element was drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using GarteTo.Framework.Drawing;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Charts.Windows.Forms
{
	internal class ChartPainter
	{
		static readonly Color[] palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod, Color.MediumPurple, Color.Sienna, Color.DeepPink, Color.Teal };
		readonly Graphics g;
		public readonly List<KeyValuePair<RectangleF, Element>> Hits = new List<KeyValuePair<RectangleF, Element>>();

		public ChartPainter(Graphics g) { this.g = g; }

		/// <summary>A drawn line of a series: one group of its values, as (argument, low, high) after stacking.</summary>
		class Line
		{
			public Series Series; public string Name; public Color Color; public List<SeriesValue> Values;
			public double[] Low, High; public AxisInfo Arg, Val;
			public bool Stacked { get { return Series.View.ToString().StartsWith("Stacked"); } }
			public bool Bars { get { SeriesViewType v = Series.View; return v == SeriesViewType.Bar || v == SeriesViewType.StackedBar || v == SeriesViewType.Stacked100Bar || v == SeriesViewType.Tank || v == SeriesViewType.Thermometer; } }
			public bool Filled { get { return Series.View.ToString().EndsWith("Area"); } }
		}

		/// <summary>An axis with its range and, when discrete, its categories.</summary>
		class AxisInfo
		{
			public Axis Axis; public double Min, Max; public List<string> Categories; public RectangleF Plot; public float Position;
			public bool Vertical { get { return Axis.IsVertical; } }
			public float Map(double v)
			{
				double t = Max == Min ? 0.5 : (v - Min) / (Max - Min);
				if (Axis.Reverse) t = 1 - t;
				return (float)(Vertical ? Plot.Bottom - t * Plot.Height : Plot.Left + t * Plot.Width);
			}
			public double Number(string argument)
			{
				if (Categories != null) return Categories.IndexOf(argument);
				double d; return double.TryParse(argument, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d : 0;
			}
			public double Step { get { return Categories != null ? 1 : Nice((Max - Min) / 5); } }
		}

		static double Nice(double raw)
		{
			if (raw <= 0 || double.IsNaN(raw)) return 1;
			double p = Math.Pow(10, Math.Floor(Math.Log10(raw))), f = raw / p;
			return (f < 1.5 ? 1 : f < 3 ? 2 : f < 7 ? 5 : 10) * p;
		}

		void Hit(RectangleF r, Element e) { Hits.Add(new KeyValuePair<RectangleF, Element>(r, e)); }

		void Paint(Fill fill, RectangleF r)
		{
			if (fill != null && r.Width > 0 && r.Height > 0) using (Brush b = fill.GetBrush(r)) g.FillRectangle(b, r);
		}

		public void Draw(Chart chart, RectangleF bounds)
		{
			if (!chart.Visible) return;
			Paint(chart.Fill, bounds);
			Hit(bounds, chart);
			Bevel bevel = chart.Bevel;
			if (bevel.Type != BevelType.None && bevel.Width > 0)
			{
				Color c = bevel.Type == BevelType.Raised ? System.Windows.Forms.ControlPaint.Light(bevel.Color) : bevel.Type == BevelType.Lowered ? System.Windows.Forms.ControlPaint.Dark(bevel.Color) : bevel.Color;
				using (Pen pen = new Pen(c, (float)bevel.Width) { Alignment = PenAlignment.Inset }) g.DrawRectangle(pen, bounds.X, bounds.Y, bounds.Width, bounds.Height);
				bounds.Inflate(-(float)bevel.Width, -(float)bevel.Width);
			}
			List<Composite> areas = chart.Elements.OfType<ChartArea>().Where(a => a.Visible).Cast<Composite>().ToList();
			if (areas.Count == 0 && chart.Elements.Any(e => e is Series || e is Axis || e is Title || e is Legend)) areas.Add(chart);
			float h = bounds.Height / areas.Count;
			for (int i = 0; i < areas.Count; i++) DrawArea(areas[i], new RectangleF(bounds.X, bounds.Y + i * h, bounds.Width, h));
		}

		void DrawArea(Composite area, RectangleF r)
		{
			if (area is ChartArea) { Paint(((ChartArea)area).Fill, r); Hit(r, area); }
			r.Inflate(-6, -6);
			List<Line> lines = new List<Line>();
			foreach (Series s in area.Elements.OfType<Series>().Where(s => s.Visible))
				foreach (IGrouping<string, SeriesValue> grp in s.Groups())
					lines.Add(new Line { Series = s, Name = grp.Key == "" ? s.Name : grp.Key, Values = grp.ToList(), Color = !s.Color.IsEmpty && lines.All(l => l.Series != s) ? s.Color : palette[lines.Count % palette.Length] });
			bool pie = lines.Count > 0 && lines.All(l => l.Series.View == SeriesViewType.Pie);
			List<Element> docked = area.Elements.Where(e => e.Visible && (e is Title || e is Legend)).ToList();
			foreach (Element e in docked.Where(e => Style(e) == DockingStyle.Outside)) r = Dock(e, r, lines, pie);
			RectangleF plot = r;
			if (pie) DrawPies(lines, plot); else if (lines.Count > 0 || area.Elements.OfType<Axis>().Any()) DrawPlot(area, lines, plot);
			foreach (Element e in docked.Where(e => Style(e) == DockingStyle.Plain)) Dock(e, plot, lines, pie);
		}

		static DockingStyle Style(Element e) { return e is Title ? ((Title)e).DockingStyle : ((Legend)e).DockingStyle; }

		/// <summary>Draws a title or legend at its side of r and gives what is left of r.</summary>
		RectangleF Dock(Element e, RectangleF r, List<Line> lines, bool pie)
		{
			Title title = e as Title;
			Legend legend = e as Legend;
			List<KeyValuePair<string, Color>> items = new List<KeyValuePair<string, Color>>();
			SizeF size;
			if (title != null)
			{
				size = g.MeasureString(title.Text ?? "", title.Font);
				if (Math.Abs(Math.Sin(title.TextAngle * Math.PI / 180)) > 0.7) size = new SizeF(size.Height, size.Width);
				size += new SizeF(8, 8);
			}
			else
			{
				foreach (Line l in lines)
					if (pie || l.Series.DisplayingInLegendType == DisplayingInLegendType.Values)
						items.AddRange(l.Values.Select((v, i) => new KeyValuePair<string, Color>(v.Argument + ": " + v.Value.ToString("0.##", CultureInfo.CurrentCulture), pie ? palette[i % palette.Length] : l.Color)));
					else if (l.Series.DisplayingInLegendType == DisplayingInLegendType.Name) items.Add(new KeyValuePair<string, Color>(l.Name, l.Color));
				if (items.Count == 0) return r;
				int cols = Math.Max(1, Math.Min(legend.ColumnsCount, items.Count)), rows = (items.Count + cols - 1) / cols;
				float w = items.Max(i => g.MeasureString(i.Key, legend.Font).Width) + 22, ih = legend.Font.GetHeight(g) + 4;
				size = new SizeF(cols * w + 8, rows * ih + 8);
			}
			DockingType side = title != null ? title.DockingType : legend.DockingType;
			RectangleF at;
			if (side == DockingType.Top) { at = new RectangleF(r.X, r.Y, r.Width, size.Height); r.Y += size.Height; r.Height -= size.Height; }
			else if (side == DockingType.Bottom) { at = new RectangleF(r.X, r.Bottom - size.Height, r.Width, size.Height); r.Height -= size.Height; }
			else if (side == DockingType.Left) { at = new RectangleF(r.X, r.Y, size.Width, r.Height); r.X += size.Width; r.Width -= size.Width; }
			else { at = new RectangleF(r.Right - size.Width, r.Y, size.Width, r.Height); r.Width -= size.Width; }
			if (title != null) DrawTitle(title, at);
			else
			{
				RectangleF box = new RectangleF(at.X + (at.Width - size.Width) / 2, at.Y + (at.Height - size.Height) / 2, size.Width, size.Height);
				g.FillRectangle(Brushes.White, box);
				g.DrawRectangle(Pens.Gray, box.X, box.Y, box.Width, box.Height);
				int cols = Math.Max(1, Math.Min(legend.ColumnsCount, items.Count));
				float w = (size.Width - 8) / cols, ih = legend.Font.GetHeight(g) + 4;
				for (int i = 0; i < items.Count; i++)
				{
					float x = box.X + 4 + i % cols * w, y = box.Y + 4 + i / cols * ih;
					using (Brush b = new SolidBrush(items[i].Value)) g.FillRectangle(b, x, y + 3, 12, ih - 7);
					g.DrawString(items[i].Key, legend.Font, Brushes.Black, x + 16, y + 1);
				}
				at = box;
			}
			Hit(at, e);
			return r;
		}

		void DrawTitle(Title t, RectangleF at)
		{
			using (Brush b = new SolidBrush(t.TextColor))
			using (StringFormat f = new StringFormat { Alignment = t.Alignment, LineAlignment = StringAlignment.Center })
			{
				GraphicsState state = g.Save();
				g.TranslateTransform(at.X + at.Width / 2, at.Y + at.Height / 2);
				g.RotateTransform(-(float)t.TextAngle);
				bool turned = Math.Abs(Math.Sin(t.TextAngle * Math.PI / 180)) > 0.7;
				SizeF s = turned ? new SizeF(at.Height, at.Width) : at.Size;
				g.DrawString(t.Text ?? "", t.Font, b, new RectangleF(-s.Width / 2 + 4, -s.Height / 2, s.Width - 8, s.Height), f);
				g.Restore(state);
			}
		}

		void DrawPies(List<Line> lines, RectangleF plot)
		{
			float w = plot.Width / lines.Count;
			for (int k = 0; k < lines.Count; k++)
			{
				float d = Math.Min(w, plot.Height) - 20;
				if (d <= 0) continue;
				RectangleF c = new RectangleF(plot.X + k * w + (w - d) / 2, plot.Y + (plot.Height - d) / 2, d, d);
				double total = lines[k].Values.Sum(v => Math.Abs(v.Value)), start = -90;
				for (int i = 0; i < lines[k].Values.Count && total > 0; i++)
				{
					float sweep = (float)(Math.Abs(lines[k].Values[i].Value) / total * 360);
					using (Brush b = new SolidBrush(palette[i % palette.Length])) g.FillPie(b, c.X, c.Y, c.Width, c.Height, (float)start, sweep);
					g.DrawPie(Pens.White, c.X, c.Y, c.Width, c.Height, (float)start, sweep);
					double mid = (start + sweep / 2) * Math.PI / 180;
					DrawValueLabels(lines[k].Series, lines[k].Values[i], new PointF(c.X + d / 2 + (float)(Math.Cos(mid) * d / 3), c.Y + d / 2 + (float)(Math.Sin(mid) * d / 3)), true);
					start += sweep;
				}
				Hit(c, lines[k].Series);
			}
		}

		void DrawPlot(Composite area, List<Line> lines, RectangleF r)
		{
			List<Axis> axes = area.Elements.OfType<Axis>().ToList();
			if (!axes.Any(a => !a.IsVertical)) axes.Add(new Axis { Name = "AxisX" });
			if (!axes.Any(a => a.IsVertical)) axes.Add(new Axis { Name = "AxisY", Direction = AxisDirection.Y });
			int vertical = axes.Count(a => a.IsVertical), horizontal = axes.Count - vertical;
			Func<bool, float> padding = v => Math.Max(0, axes.Where(a => a.Visible && a.IsVertical == v).SelectMany(a => a.Elements.OfType<ScaleLabels>()).Where(l => l.Visible && l.Dock == ScaleDocking.Outside).Select(l => (float)l.Padding).DefaultIfEmpty(0).Max());
			float titleV = (axes.Any(a => a.IsVertical && a.Elements.OfType<ScaleTitle>().Any()) ? 22 : 0) + padding(true), titleH = (axes.Any(a => !a.IsVertical && a.Elements.OfType<ScaleTitle>().Any()) ? 22 : 0) + padding(false);
			RectangleF plot = RectangleF.FromLTRB(r.Left + 50 + titleV, r.Top + 10, r.Right - (vertical > 1 ? 50 + titleV : 20), r.Bottom - (horizontal > 1 ? 60 : 30) - titleH);
			if (plot.Width < 10 || plot.Height < 10) return;
			List<AxisInfo> infos = axes.Select(a => new AxisInfo { Axis = a, Plot = plot }).ToList();
			foreach (Line l in lines)
			{
				l.Arg = infos.FirstOrDefault(i => i.Axis.Name == l.Series.ArgumentAxis && i.Axis.Name != null) ?? infos.First(i => !i.Vertical);
				l.Val = infos.FirstOrDefault(i => i.Axis.Name == l.Series.ValueAxis && i.Axis.Name != null && i != l.Arg) ?? infos.First(i => i.Vertical != l.Arg.Vertical);
			}
			foreach (AxisInfo a in infos.Where(a => lines.Any(l => l.Arg == a)))
			{
				List<string> args = lines.Where(l => l.Arg == a).SelectMany(l => l.Values.Select(v => v.Argument ?? "")).Distinct().ToList();
				double d;
				if (a.Axis.IsDiscrete || lines.Any(l => l.Arg == a && l.Bars) || args.Any(s => !double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d))) a.Categories = args;
			}
			Stack(lines);
			foreach (AxisInfo a in infos)
			{
				List<double> data = new List<double>();
				foreach (Line l in lines)
				{
					if (l.Arg == a) data.AddRange(a.Categories != null ? new[] { -0.5, a.Categories.Count - 0.5 } : l.Values.Select(v => a.Number(v.Argument)));
					if (l.Val == a) { data.AddRange(l.Low); data.AddRange(l.High); }
				}
				double min = data.Count > 0 ? data.Min() : 0, max = data.Count > 0 ? data.Max() : 10;
				if (min == max) { min -= 1; max += 1; }
				if (a.Categories == null && !lines.Any(l => l.Arg == a))
				{
					double step = Nice((max - min) / 5);
					min = Math.Floor(min / step) * step; max = Math.Ceiling(max / step) * step;
				}
				a.Min = a.Axis.MinValue ?? min; a.Max = a.Axis.MaxValue ?? max;
			}
			foreach (AxisInfo a in infos)
			{
				AxisInfo cross = infos.FirstOrDefault(i => i.Vertical != a.Vertical);
				double at = a.Axis.CrossValue.Resolve(cross.Min, cross.Max, cross.Axis.Reverse ? cross.Max : cross.Min);
				a.Position = Math.Max(a.Vertical ? plot.Left : plot.Top, Math.Min(a.Vertical ? plot.Right : plot.Bottom, cross.Map(at)));
			}
			using (Pen border = new Pen(Color.FromArgb(80, Color.Gray))) g.DrawRectangle(border, plot.X, plot.Y, plot.Width, plot.Height);
			foreach (AxisInfo a in infos.Where(x => x.Axis.Visible)) foreach (GridLines gl in a.Axis.Elements.OfType<GridLines>().Where(x => x.Visible)) DrawGrid(a, gl);
			foreach (GridLines gl in area.Elements.OfType<GridLines>().Where(x => x.Visible)) DrawGrid(lines.Count > 0 ? lines[0].Val : infos.First(i => i.Vertical), gl);
			GraphicsState clip = g.Save();
			g.SetClip(RectangleF.Inflate(plot, 2, 2));
			Dictionary<string, List<object>> slots = new Dictionary<string, List<object>>();
			foreach (Line l in lines.Where(x => x.Bars))
				foreach (SeriesValue v in l.Values)
				{
					List<object> at;
					if (!slots.TryGetValue(v.Argument ?? "", out at)) slots[v.Argument ?? ""] = at = new List<object>();
					if (!at.Contains(l.Stacked ? (object)"" : l)) at.Add(l.Stacked ? (object)"" : l);
				}
			foreach (Line l in lines) DrawLine(l, plot, slots);
			g.Restore(clip);
			foreach (AxisInfo a in infos.Where(x => x.Axis.Visible)) DrawAxis(a);
			foreach (Line l in lines)
				for (int i = 0; i < l.Values.Count; i++) DrawValueLabels(l.Series, l.Values[i], Point(l, i, l.High[i], 0), false);
		}

		/// <summary>Each value's low and high end: stacked views add up along their argument (100%: shares of the sum).</summary>
		static void Stack(List<Line> lines)
		{
			Dictionary<string, double> sum = new Dictionary<string, double>(), total = new Dictionary<string, double>();
			foreach (Line l in lines.Where(l => l.Series.View.ToString().StartsWith("Stacked100")))
				foreach (SeriesValue v in l.Values) { double t; total.TryGetValue(v.Argument ?? "", out t); total[v.Argument ?? ""] = t + Math.Abs(v.Value); }
			foreach (Line l in lines)
			{
				l.Low = new double[l.Values.Count]; l.High = new double[l.Values.Count];
				for (int i = 0; i < l.Values.Count; i++)
				{
					string key = (l.Series.View.ToString().StartsWith("Stacked100") ? "%" : "") + (l.Values[i].Argument ?? "");
					double v = l.Values[i].Value, t, s = 0;
					if (key.StartsWith("%") && total.TryGetValue(l.Values[i].Argument ?? "", out t) && t > 0) v = v / t * 100;
					if (l.Stacked) { sum.TryGetValue(l.Series.View.ToString().Contains("Bar") + key, out s); sum[l.Series.View.ToString().Contains("Bar") + key] = s + v; }
					l.Low[i] = s; l.High[i] = s + v;
				}
			}
		}

		PointF Point(Line l, int i, double value, float shift)
		{
			float a = l.Arg.Map(l.Arg.Number(l.Values[i].Argument)) + shift, v = l.Val.Map(value);
			return l.Arg.Vertical ? new PointF(v, a) : new PointF(a, v);
		}

		void DrawLine(Line l, RectangleF plot, Dictionary<string, List<object>> slots)
		{
			if (l.Values.Count == 0) return;
			SeriesViewType view = l.Series.View;
			using (Pen pen = new Pen(l.Color, (float)l.Series.LineWidth))
			using (Brush brush = new SolidBrush(l.Filled ? Color.FromArgb(170, l.Color) : l.Color))
			{
				if (l.Bars)
				{
					float slot = (l.Arg.Vertical ? plot.Height : plot.Width) / Math.Max(1, l.Arg.Categories?.Count ?? l.Values.Count) * 0.7f;
					for (int i = 0; i < l.Values.Count; i++)
					{
						List<object> at = slots[l.Values[i].Argument ?? ""];
						float w = slot / at.Count, shift = -slot / 2 + at.IndexOf(l.Stacked ? (object)"" : l) * w;
						PointF p = Point(l, i, l.High[i], shift), q = Point(l, i, Math.Max(l.Val.Min, Math.Min(l.Val.Max, l.Low[i])), shift + w);
						RectangleF rect = RectangleF.FromLTRB(Math.Min(p.X, q.X), Math.Min(p.Y, q.Y), Math.Max(p.X, q.X), Math.Max(p.Y, q.Y));
						g.FillRectangle(brush, rect);
						g.DrawRectangle(Pens.DimGray, rect.X, rect.Y, rect.Width, rect.Height);
						Hit(rect, l.Series);
					}
					return;
				}
				PointF[] pts = Enumerable.Range(0, l.Values.Count).Select(i => Point(l, i, l.High[i], 0)).ToArray();
				if (view == SeriesViewType.StepLine || view == SeriesViewType.Level)
					pts = pts.SelectMany((p, i) => i == 0 ? new[] { p } : l.Arg.Vertical ? new[] { new PointF(pts[i - 1].X, p.Y), p } : new[] { new PointF(p.X, pts[i - 1].Y), p }).ToArray();
				bool curve = view.ToString().StartsWith("Spline") && pts.Length > 2;
				if (l.Filled && pts.Length > 1)
				{
					PointF[] low = Enumerable.Range(0, l.Values.Count).Select(i => Point(l, i, Math.Max(l.Val.Min, Math.Min(l.Val.Max, l.Low[i])), 0)).Reverse().ToArray();
					using (GraphicsPath path = new GraphicsPath())
					{
						if (curve) path.AddCurve(pts); else path.AddLines(pts);
						path.AddLines(low);
						path.CloseFigure();
						g.FillPath(brush, path);
					}
				}
				if (view == SeriesViewType.Points || pts.Length == 1) foreach (PointF p in pts) g.FillEllipse(brush, p.X - 4, p.Y - 4, 8, 8);
				else if (curve) g.DrawCurve(pen, pts);
				else g.DrawLines(pen, pts);
				if (view == SeriesViewType.Stock || view == SeriesViewType.CandleStick) foreach (PointF p in pts) g.FillRectangle(brush, p.X - 3, p.Y - 3, 6, 6);
				foreach (PointF p in pts) Hit(new RectangleF(p.X - 5, p.Y - 5, 10, 10), l.Series);
			}
		}

		void DrawValueLabels(Series s, SeriesValue v, PointF p, bool inside)
		{
			foreach (ValueLabels vl in s.Elements.OfType<ValueLabels>().Where(x => x.Visible))
			{
				string text;
				try { text = string.IsNullOrEmpty(vl.Formula) ? v.Value.ToString(vl.Format, CultureInfo.CurrentCulture) : Convert.ToString(Framework.Expressions.Expression.Evaluate(vl.Formula, n => n == "Value" ? (object)v.Value : n == "Argument" ? v.Argument : null), CultureInfo.CurrentCulture); }
				catch (Exception) { text = v.Value.ToString(vl.Format, CultureInfo.CurrentCulture); }
				SizeF size = g.MeasureString(text, vl.Font);
				float dy = inside || vl.Position == LabelsPosition.Center ? 0 : (float)(vl.Distance + size.Height / 2) * (vl.Position == LabelsPosition.Outside ? -1 : 1) * (v.Value < 0 ? -1 : 1);
				GraphicsState state = g.Save();
				g.TranslateTransform(p.X, p.Y + dy);
				g.RotateTransform(-(float)vl.Angle);
				using (Brush b = new SolidBrush(vl.TextColor)) g.DrawString(text, vl.Font, b, -size.Width / 2, -size.Height / 2);
				g.Restore(state);
				Hit(new RectangleF(p.X - size.Width / 2, p.Y + dy - size.Height / 2, size.Width, size.Height), vl);
			}
		}

		/// <summary>The values at Step (a number, a percent of the range, or the axis' own step) from the axis' start to its end.</summary>
		static IEnumerable<double> Steps(AxisInfo a, SmartValue step, ScaleElement limits = null)
		{
			double range = Math.Abs(a.Max - a.Min), d = step.Kind == SmartValueKind.Auto ? a.Step : Math.Abs(step.Resolve(0, range, a.Step));
			double lo = Math.Min(a.Min, a.Max), hi = Math.Max(a.Min, a.Max);
			if (limits != null) { lo = Math.Max(lo, limits.MinLimit.Resolve(a.Min, a.Max, lo)); hi = Math.Min(hi, limits.MaxLimit.Resolve(a.Min, a.Max, hi)); }
			if (d <= 0 || range / d > 500) yield break;
			for (double v = a.Categories != null ? Math.Max(0, Math.Ceiling(lo)) : Math.Ceiling(lo / d - 1e-9) * d; v <= hi + d * 1e-9; v += d) yield return v;
		}

		/// <summary>The decimals that show a step of this size (to three significant digits).</summary>
		static int Decimals(double step)
		{
			int k = 0;
			for (double s = Math.Abs(step); s > 0 && k < 2 - Math.Floor(Math.Log10(Math.Abs(step))) && Math.Abs(s - Math.Round(s)) > s * 1e-6; s *= 10) k++;
			return k;
		}

		/// <summary>The value in the format; in the fallback format when that one can't be applied.</summary>
		static string Text(double v, string format, string fallback)
		{
			try { return v.ToString(format, CultureInfo.CurrentCulture); }
			catch (FormatException) { return v.ToString(fallback, CultureInfo.CurrentCulture); }
		}

		PointF On(AxisInfo a, double value, float offset)
		{
			float m = a.Map(value);
			return a.Vertical ? new PointF(a.Position - offset, m) : new PointF(m, a.Position + offset);
		}

		void DrawGrid(AxisInfo a, GridLines gl)
		{
			using (Pen pen = new Pen(gl.Color)) using (Pen sub = new Pen(Color.FromArgb(90, gl.Color)) { DashStyle = DashStyle.Dot })
			{
				List<double> values = Steps(a, gl.Step).ToList();
				for (int i = 0; i < values.Count; i++)
				{
					Across(a, values[i], pen);
					if (i + 1 < values.Count) for (int k = 1; k <= gl.SubLinesCount; k++) Across(a, values[i] + (values[i + 1] - values[i]) * k / (gl.SubLinesCount + 1), sub);
				}
				Hit(a.Plot, gl);
			}
		}

		void Across(AxisInfo a, double value, Pen pen)
		{
			float m = a.Map(value);
			if (a.Vertical) g.DrawLine(pen, a.Plot.Left, m, a.Plot.Right, m); else g.DrawLine(pen, m, a.Plot.Top, m, a.Plot.Bottom);
		}

		void DrawAxis(AxisInfo a)
		{
			PointF s = On(a, a.Min, 0), e = On(a, a.Max, 0);
			using (Pen pen = new Pen(a.Axis.Color, (float)a.Axis.LineWidth)) g.DrawLine(pen, s, e);
			Hit(RectangleF.FromLTRB(Math.Min(s.X, e.X) - 4, Math.Min(s.Y, e.Y) - 4, Math.Max(s.X, e.X) + 4, Math.Max(s.Y, e.Y) + 4), a.Axis);
			int outward = a.Vertical && a.Position > a.Plot.Left + a.Plot.Width / 2 ? -1 : 1;
			float labelDistance = 4;
			foreach (Ticks t in a.Axis.Elements.OfType<Ticks>().Where(x => x.Visible))
			{
				int side = outward;
				List<double> values = Steps(a, t.Step, t).ToList();
				using (Pen pen = new Pen(t.Stroke.IsEmpty ? Color.Black : t.Stroke, (float)Math.Max(1, t.StrokeWidth)))
					for (int i = 0; i < values.Count; i++)
					{
						g.DrawLine(pen, On(a, values[i], 0), On(a, values[i], side * (float)t.Length));
						if (i + 1 < values.Count) for (int k = 1; k < t.SubDivisions; k++) { double v = values[i] + (values[i + 1] - values[i]) * k / t.SubDivisions; g.DrawLine(pen, On(a, v, 0), On(a, v, side * (float)t.SubLength)); }
					}
				if (side > 0) labelDistance = Math.Max(labelDistance, (float)t.Length + 2);
			}
			List<ScaleLabels> labels = a.Axis.Elements.OfType<ScaleLabels>().Where(x => x.Visible).ToList();
			if (!a.Axis.Elements.OfType<ScaleLabels>().Any()) labels.Add(new ScaleLabels { Padding = 0 });
			float extent = 0;
			foreach (ScaleLabels l in labels)
			{
				CustomLabels custom = l as CustomLabels;
				List<double> at = Steps(a, l.Step, l).ToList();
				string auto = "F" + Decimals(at.Count > 1 ? at[1] - at[0] : 1);
				IEnumerable<KeyValuePair<double, string>> texts = custom != null
					? custom.Labels.Where(x => x.Value >= custom.MinLimit.Resolve(a.Min, a.Max, Math.Min(a.Min, a.Max)) && x.Value <= custom.MaxLimit.Resolve(a.Min, a.Max, Math.Max(a.Min, a.Max))).Select(x => new KeyValuePair<double, string>(x.Value, x.Text))
					: at.Select(v => new KeyValuePair<double, string>(v, a.Categories != null ? (v < a.Categories.Count ? a.Categories[(int)v] : "") : Text(v, l.Format == "0" ? auto : l.Format, auto)));
				int side = l.Dock == ScaleDocking.Inside ? -outward : outward, n = 0;
				using (Brush b = new SolidBrush(l.Fill is SolidFill ? ((SolidFill)l.Fill).Color : Color.Black))
					foreach (KeyValuePair<double, string> t in texts)
					{
						SizeF size = g.MeasureString(t.Value, l.Font);
						float away = l.Dock == ScaleDocking.Center ? 0 : labelDistance + (float)l.Padding + (custom != null && n++ % 2 == 1 ? (float)custom.OddLabelsDistance : 0) + (a.Vertical ? size.Width : size.Height) / 2;
						PointF p = On(a, t.Key, side * away);
						GraphicsState state = g.Save();
						g.TranslateTransform(p.X, p.Y);
						g.RotateTransform(-(float)l.TextAngle);
						g.DrawString(t.Value, l.Font, b, -size.Width / 2, -size.Height / 2);
						g.Restore(state);
						Hit(new RectangleF(p.X - size.Width / 2, p.Y - size.Height / 2, size.Width, size.Height), l.Name == null ? (Element)a.Axis : l);
						extent = Math.Max(extent, (float)l.Padding + (a.Vertical ? size.Width : size.Height));
					}
			}
			foreach (ScaleTitle st in a.Axis.Elements.OfType<ScaleTitle>().Where(x => x.Visible))
			{
				int side = outward;
				SizeF size = g.MeasureString(st.Text ?? "", st.Font);
				PointF p = On(a, a.Min + (a.Max - a.Min) * st.Position / 100, side * (labelDistance + extent + 4 + size.Height / 2));
				GraphicsState state = g.Save();
				g.TranslateTransform(p.X, p.Y);
				g.RotateTransform(a.Vertical ? -90 : 0);
				using (Brush b = new SolidBrush(st.Fill is SolidFill ? ((SolidFill)st.Fill).Color : Color.Black)) g.DrawString(st.Text ?? "", st.Font, b, -size.Width / 2, -size.Height / 2);
				g.Restore(state);
				Hit(a.Vertical ? new RectangleF(p.X - size.Height / 2, p.Y - size.Width / 2, size.Height, size.Width) : new RectangleF(p.X - size.Width / 2, p.Y - size.Height / 2, size.Width, size.Height), st);
			}
		}
	}
}
