// Stand-in for the GarteTo.Instrumentation primitive elements (arc, circle, ellipse, rectangle, line, needle, label,
// picture, notches, ...): plain property holders whose outline is a GDI+ path in instrument units.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Model.Design;

namespace GarteTo.Instrumentation.Model.Shapes
{
	public abstract class CenteredShape : Shape
	{
		[Calculable(true)] public Vector Center { get; set; } = new Vector(150, 150);
		[Calculable(true)] public double Angle { get; set; }

		internal GraphicsPath Rotated(GraphicsPath path)
		{
			if (Angle != 0) using (Matrix m = new Matrix()) { m.RotateAt((float)Angle, Center.ToPoint()); path.Transform(m); }
			return path;
		}

		internal static RectangleF Box(Vector c, double w, double h) { return new RectangleF((float)(c.X - w / 2), (float)(c.Y - h / 2), (float)w, (float)h); }
	}

	public class Circle : CenteredShape
	{
		[Calculable(true)] public double Radius { get; set; } = 50;
		internal override GraphicsPath GetPath() { GraphicsPath p = new GraphicsPath(); p.AddEllipse(Box(Center, 2 * Radius, 2 * Radius)); return p; }
	}

	public class Ellipse : CenteredShape
	{
		[Calculable(true)] public SizeF Size { get; set; } = new SizeF(100, 60);
		internal override GraphicsPath GetPath() { GraphicsPath p = new GraphicsPath(); p.AddEllipse(Box(Center, Size.Width, Size.Height)); return Rotated(p); }
	}

	public class Rectangle : CenteredShape
	{
		[Calculable(true)] public SizeF Size { get; set; } = new SizeF(100, 60);
		internal override GraphicsPath GetPath() { GraphicsPath p = new GraphicsPath(); p.AddRectangle(Box(Center, Size.Width, Size.Height)); return Rotated(p); }
	}

	public class RoundedRectangle : CenteredShape
	{
		[Calculable(true)] public SizeF Size { get; set; } = new SizeF(100, 60);
		[Calculable(true)] public double Radius { get; set; } = 10;
		internal override GraphicsPath GetPath() { GraphicsPath p = new GraphicsPath(); AddRounded(p, Box(Center, Size.Width, Size.Height), (float)Radius); return Rotated(p); }

		internal static void AddRounded(GraphicsPath p, RectangleF r, float radius)
		{
			float d = Math.Min(2 * radius, Math.Min(r.Width, r.Height));
			if (d <= 0) { p.AddRectangle(r); return; }
			p.AddArc(r.X, r.Y, d, d, 180, 90);
			p.AddArc(r.Right - d, r.Y, d, d, 270, 90);
			p.AddArc(r.Right - d, r.Bottom - d, d, d, 0, 90);
			p.AddArc(r.X, r.Bottom - d, d, d, 90, 90);
			p.CloseFigure();
		}
	}

	/// <summary>A border of Width round a rounded rectangle.</summary>
	public class Frame : CenteredShape
	{
		public Frame() { Fill = new SolidFill(Color.DimGray); }
		[Calculable(true)] public SizeF Size { get; set; } = new SizeF(200, 200);
		[Calculable(true)] public double Width { get; set; } = 10;
		[Calculable(true)] public double Radius { get; set; } = 10;
		internal override GraphicsPath GetPath()
		{
			GraphicsPath p = new GraphicsPath(FillMode.Alternate);
			RectangleF r = Box(Center, Size.Width, Size.Height);
			RoundedRectangle.AddRounded(p, r, (float)Radius);
			r.Inflate(-(float)Width, -(float)Width);
			if (r.Width > 0 && r.Height > 0) RoundedRectangle.AddRounded(p, r, (float)Math.Max(0, Radius - Width));
			return Rotated(p);
		}
	}

	/// <summary>A translucent ellipse giving the impression of a reflection.</summary>
	public class Highlight : CenteredShape
	{
		public Highlight() { Fill = new SolidFill(Color.FromArgb(90, Color.White)); Stroke = Color.Empty; }
		[Calculable(true)] public SizeF Size { get; set; } = new SizeF(160, 80);
		internal override GraphicsPath GetPath() { GraphicsPath p = new GraphicsPath(); p.AddEllipse(Box(Center, Size.Width, Size.Height)); return Rotated(p); }
	}

	/// <summary>A band of Width along a circle of Radius from StartAngle through SweepAngle (degrees, clockwise).</summary>
	public class Arc : CenteredShape
	{
		[Calculable(true)] public double Radius { get; set; } = 80;
		[Calculable(true)] public double Width { get; set; } = 10;
		[Calculable(true)] public double StartAngle { get; set; } = 135;
		[Calculable(true)] public double SweepAngle { get; set; } = 270;
		internal override GraphicsPath GetPath() { return Rotated(RingSector.Sector(Center, Radius + Width / 2, Math.Max(0, Radius - Width / 2), StartAngle, SweepAngle)); }
	}

	public class Pie : CenteredShape
	{
		[Calculable(true)] public double Radius { get; set; } = 80;
		[Calculable(true)] public double StartAngle { get; set; } = 0;
		[Calculable(true)] public double SweepAngle { get; set; } = 90;
		internal override GraphicsPath GetPath() { return Rotated(RingSector.Sector(Center, Radius, 0, StartAngle, SweepAngle)); }
	}

	public class RingSector : CenteredShape
	{
		[Calculable(true)] public double Radius { get; set; } = 80;
		[Calculable(true)] public double InnerRadius { get; set; } = 50;
		[Calculable(true)] public double StartAngle { get; set; } = 0;
		[Calculable(true)] public double SweepAngle { get; set; } = 90;
		internal override GraphicsPath GetPath() { return Rotated(Sector(Center, Radius, InnerRadius, StartAngle, SweepAngle)); }

		internal static GraphicsPath Sector(Vector c, double r, double inner, double start, double sweep)
		{
			GraphicsPath p = new GraphicsPath();
			if (r <= 0) return p;
			if (Math.Abs(sweep) >= 360 && inner <= 0) { p.AddEllipse(CenteredShape.Box(c, 2 * r, 2 * r)); return p; }
			p.AddArc(CenteredShape.Box(c, 2 * r, 2 * r), (float)start, (float)sweep);
			if (inner > 0) p.AddArc(CenteredShape.Box(c, 2 * inner, 2 * inner), (float)(start + sweep), (float)-sweep);
			else p.AddLine(Vector.Polar(r, start + sweep).ToPoint() + new SizeF(c.ToPoint()), c.ToPoint());
			p.CloseFigure();
			return p;
		}
	}

	/// <summary>A star of Rays points between Radius and InnerRadius.</summary>
	public class Star : CenteredShape
	{
		[Calculable(true)] public double Radius { get; set; } = 80;
		[Calculable(true)] public double InnerRadius { get; set; } = 35;
		[Calculable(true)] public int Rays { get; set; } = 5;
		internal override GraphicsPath GetPath() { return Teeth(Center, Radius, InnerRadius, Math.Max(2, Rays), Angle - 90, false); }

		internal static GraphicsPath Teeth(Vector c, double r, double inner, int n, double angle, bool square)
		{
			List<PointF> points = new List<PointF>();
			double step = 360.0 / n;
			for (int i = 0; i < n; i++)
			{
				double a = angle + i * step;
				if (square)
				{
					points.Add((c + Vector.Polar(inner, a - step / 4)).ToPoint());
					points.Add((c + Vector.Polar(r, a - step / 6)).ToPoint());
					points.Add((c + Vector.Polar(r, a + step / 6)).ToPoint());
					points.Add((c + Vector.Polar(inner, a + step / 4)).ToPoint());
				}
				else
				{
					points.Add((c + Vector.Polar(r, a)).ToPoint());
					points.Add((c + Vector.Polar(inner, a + step / 2)).ToPoint());
				}
			}
			GraphicsPath p = new GraphicsPath();
			p.AddPolygon(points.ToArray());
			return p;
		}
	}

	/// <summary>A toothed wheel of Teeth teeth between InnerRadius and Radius with an axle hole.</summary>
	public class Gear : CenteredShape
	{
		[Calculable(true)] public double Radius { get; set; } = 80;
		[Calculable(true)] public double InnerRadius { get; set; } = 65;
		[Calculable(true)] public double HoleRadius { get; set; } = 15;
		[Calculable(true)] public int Teeth { get; set; } = 12;
		internal override GraphicsPath GetPath()
		{
			GraphicsPath p = Star.Teeth(Center, Radius, InnerRadius, Math.Max(3, Teeth), Angle, true);
			if (HoleRadius > 0) p.AddEllipse(Box(Center, 2 * HoleRadius, 2 * HoleRadius));
			return p;
		}
	}

	public class Line : Shape
	{
		public Line() { Fill = null; StrokeWidth = 2; }
		[Calculable(true)] public Vector StartPoint { get; set; } = new Vector(50, 150);
		[Calculable(true)] public Vector EndPoint { get; set; } = new Vector(250, 150);
		internal override GraphicsPath GetPath() { GraphicsPath p = new GraphicsPath(); p.AddLine(StartPoint.ToPoint(), EndPoint.ToPoint()); return p; }
	}

	/// <summary>A zigzag of Turns turns and Width between StartPoint and EndPoint.</summary>
	public class Spring : Shape
	{
		public Spring() { Fill = null; StrokeWidth = 2; }
		[Calculable(true)] public Vector StartPoint { get; set; } = new Vector(50, 150);
		[Calculable(true)] public Vector EndPoint { get; set; } = new Vector(250, 150);
		[Calculable(true)] public int Turns { get; set; } = 8;
		[Calculable(true)] public double Width { get; set; } = 30;
		internal override GraphicsPath GetPath()
		{
			Vector d = EndPoint - StartPoint;
			double len = Math.Max(d.Length, 1e-9);
			Vector n = new Vector(-d.Y / len, d.X / len) * (Width / 2);
			int count = Math.Max(1, Turns) * 2;
			List<PointF> points = new List<PointF> { StartPoint.ToPoint() };
			for (int i = 0; i < count; i++) points.Add((StartPoint + d * ((i + 0.5) / count) + n * (i % 2 == 0 ? 1 : -1)).ToPoint());
			points.Add(EndPoint.ToPoint());
			GraphicsPath p = new GraphicsPath();
			p.AddLines(points.ToArray());
			return p;
		}
	}

	/// <summary>A polygon through Points, written "x1,y1; x2,y2; ...".</summary>
	public class Polygon : Shape
	{
		[Calculable(true)] public string Points { get; set; } = "150,60; 240,230; 60,230";
		internal override GraphicsPath GetPath()
		{
			PointF[] points = (Points ?? "").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => Vector.Parse(s).ToPoint()).ToArray();
			GraphicsPath p = new GraphicsPath();
			if (points.Length > 2) p.AddPolygon(points); else if (points.Length == 2) p.AddLine(points[0], points[1]);
			return p;
		}
	}

	/// <summary>A pointer of Length and Width from Center at Angle; on a slider it points at the slider's value.</summary>
	public class Needle : CenteredShape
	{
		public Needle() { Fill = new SolidFill(Color.Red); }
		[Calculable(true)] public double Length { get; set; }
		[Calculable(true)] public double Width { get; set; } = 8;
		[Calculable(true)] public double TailLength { get; set; } = 10;
		internal override GraphicsPath GetPath()
		{
			Vector c = Center; double a = Angle, len = Length;
			SliderBase slider = Ancestor<SliderBase>();
			Trajectory t = slider?.Ancestor<Trajectory>();
			if (t != null)
			{
				Vector at = t.PointAt(slider.Position, 0);
				if (t is Joint j) { c = j.Center; a = j.AngleAt(slider.Position); if (len <= 0) len = j.Radius; }
				else { a = t.AngleAt(slider.Position) + 180; if (len <= 0) len = 20; c = at - Vector.Polar(len, a); }
			}
			else if (len <= 0) len = 80;
			Vector tip = c + Vector.Polar(len, a), tail = c - Vector.Polar(TailLength, a), side = Vector.Polar(Width / 2, a + 90);
			GraphicsPath p = new GraphicsPath();
			p.AddPolygon(new[] { tip.ToPoint(), (c + side).ToPoint(), (tail + side * 0.5).ToPoint(), (tail - side * 0.5).ToPoint(), (c - side).ToPoint() });
			return p;
		}
	}

	/// <summary>Text at Center in Font, filled with Fill.</summary>
	public class Label : CenteredShape
	{
		public Label() { Fill = new SolidFill(Color.Black); Stroke = Color.Empty; }
		[Calculable(true)] public string Text { get; set; } = "Label";
		[Calculable(true)] public Font Font { get; set; } = new Font("Microsoft Sans Serif", 14F);
		internal override GraphicsPath GetPath() { return Rotated(TextPath(Text, Font, Center, 0)); }

		internal static GraphicsPath TextPath(string text, Font font, Vector at, double angle)
		{
			GraphicsPath p = new GraphicsPath();
			if (string.IsNullOrEmpty(text) || font == null) return p;
			float size = font.Unit == GraphicsUnit.Point ? font.SizeInPoints * 96 / 72 : font.Size;
			using (StringFormat f = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
				p.AddString(text, font.FontFamily, (int)font.Style, size, at.ToPoint(), f);
			if (angle != 0) using (Matrix m = new Matrix()) { m.RotateAt((float)angle, at.ToPoint()); p.Transform(m); }
			return p;
		}
	}

	/// <summary>An image in a box of Size at Center; without an image the box is outlined.</summary>
	public class Picture : CenteredShape
	{
		public Picture() { Fill = null; Stroke = Color.Gray; }
		[Calculable(true)] public SizeF Size { get; set; } = new SizeF(100, 100);
		public Image Image { get; set; }
		internal virtual Image Current { get { return Image; } }
		internal override GraphicsPath GetPath() { GraphicsPath p = new GraphicsPath(); p.AddRectangle(Box(Center, Size.Width, Size.Height)); return Rotated(p); }
		internal override void Draw(Graphics g)
		{
			if (Current != null) g.DrawImage(Current, Box(Center, Size.Width, Size.Height));
			else using (GraphicsPath p = GetPath()) Paint(g, p, Fill, Stroke, StrokeWidth);
		}
	}

	/// <summary>Count notches of Length and Width on a circle of Radius, from StartAngle through SweepAngle, turned by Angle.</summary>
	public class CircularNotches : CenteredShape
	{
		public CircularNotches() { Fill = new SolidFill(Color.DimGray); Stroke = Color.Empty; }
		[Calculable(true)] public double Radius { get; set; } = 90;
		[Calculable(true)] public double Length { get; set; } = 10;
		[Calculable(true)] public double Width { get; set; } = 3;
		[Calculable(true)] public int Count { get; set; } = 24;
		[Calculable(true)] public double StartAngle { get; set; }
		[Calculable(true)] public double SweepAngle { get; set; } = 360;
		internal override GraphicsPath GetPath()
		{
			GraphicsPath p = new GraphicsPath();
			int n = Math.Max(1, Count);
			double step = Math.Abs(SweepAngle) >= 360 ? SweepAngle / n : SweepAngle / Math.Max(1, n - 1);
			for (int i = 0; i < n; i++)
				p.AddPolygon(Notch(Center + Vector.Polar(Radius, StartAngle + Angle + i * step), Vector.Polar(1, StartAngle + Angle + i * step), Length, Width));
			return p;
		}

		internal static PointF[] Notch(Vector at, Vector dir, double length, double width)
		{
			Vector side = new Vector(-dir.Y, dir.X) * (width / 2), end = at + dir * length;
			return new[] { (at + side).ToPoint(), (end + side).ToPoint(), (end - side).ToPoint(), (at - side).ToPoint() };
		}
	}

	/// <summary>Count notches of Length and Width spaced from StartPoint to EndPoint.</summary>
	public class LinearNotches : Shape
	{
		public LinearNotches() { Fill = new SolidFill(Color.DimGray); Stroke = Color.Empty; }
		[Calculable(true)] public Vector StartPoint { get; set; } = new Vector(50, 150);
		[Calculable(true)] public Vector EndPoint { get; set; } = new Vector(250, 150);
		[Calculable(true)] public double Length { get; set; } = 10;
		[Calculable(true)] public double Width { get; set; } = 3;
		[Calculable(true)] public int Count { get; set; } = 11;
		internal override GraphicsPath GetPath()
		{
			GraphicsPath p = new GraphicsPath();
			Vector d = EndPoint - StartPoint;
			double len = Math.Max(d.Length, 1e-9);
			Vector n = new Vector(d.Y / len, -d.X / len);
			int count = Math.Max(1, Count);
			for (int i = 0; i < count; i++) p.AddPolygon(CircularNotches.Notch(StartPoint + d * (count == 1 ? 0 : (double)i / (count - 1)), n, Length, Width));
			return p;
		}
	}
}
