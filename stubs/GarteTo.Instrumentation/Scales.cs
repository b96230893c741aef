// Stand-in for the GarteTo.Instrumentation scale elements: trajectories (Joint: a circle arc, Guide: a straight line),
// Scale (Minimum..Maximum on its trajectory), Slider (a value on the scale) and the elements drawn along them.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Model.Design;
using GarteTo.Instrumentation.Model.Marks;
using GarteTo.Instrumentation.Model.Shapes;

namespace GarteTo.Instrumentation.Model
{
	/// <summary>A path scales lie on: position 0..1 maps to a point; offset moves it along the normal (outward).</summary>
	public abstract class Trajectory : Composite
	{
		internal abstract Vector PointAt(double t, double offset);
		/// <summary>The direction (degrees) of the normal at t.</summary>
		internal abstract double AngleAt(double t);
		/// <summary>The position 0..1 nearest to the point.</summary>
		internal abstract double Project(Vector p);
	}

	/// <summary>A circular trajectory round Center of Radius from StartAngle through SweepAngle (degrees, clockwise).</summary>
	public class Joint : Trajectory
	{
		[Calculable(true)] public Vector Center { get; set; } = new Vector(150, 150);
		[Calculable(true)] public double Radius { get; set; } = 100;
		[Calculable(true)] public double StartAngle { get; set; } = 135;
		[Calculable(true)] public double SweepAngle { get; set; } = 270;
		internal override double AngleAt(double t) { return StartAngle + t * SweepAngle; }
		internal override Vector PointAt(double t, double offset) { return Center + Vector.Polar(Radius + offset, AngleAt(t)); }
		internal override double Project(Vector p)
		{
			Vector d = p - Center;
			double a = Math.Atan2(d.Y, d.X) * 180 / Math.PI - StartAngle;
			if (SweepAngle < 0) a = -a;
			a = ((a % 360) + 360) % 360;
			double sweep = Math.Abs(SweepAngle);
			if (a > sweep) a = a - sweep < 360 - a ? sweep : 0;
			return sweep == 0 ? 0 : a / sweep;
		}
	}

	/// <summary>A straight trajectory from StartPoint to EndPoint.</summary>
	public class Guide : Trajectory
	{
		[Calculable(true)] public Vector StartPoint { get; set; } = new Vector(150, 250);
		[Calculable(true)] public Vector EndPoint { get; set; } = new Vector(150, 50);
		Vector Normal { get { Vector d = EndPoint - StartPoint; double l = Math.Max(d.Length, 1e-9); return new Vector(d.Y / l, -d.X / l); } }
		internal override double AngleAt(double t) { Vector n = Normal; return Math.Atan2(n.Y, n.X) * 180 / Math.PI; }
		internal override Vector PointAt(double t, double offset) { return StartPoint + (EndPoint - StartPoint) * t + Normal * offset; }
		internal override double Project(Vector p)
		{
			Vector d = EndPoint - StartPoint, q = p - StartPoint;
			double l2 = d.X * d.X + d.Y * d.Y;
			return l2 == 0 ? 0 : Math.Max(0, Math.Min(1, (q.X * d.X + q.Y * d.Y) / l2));
		}
	}

	/// <summary>The values Minimum..Maximum laid along the trajectory holding it.</summary>
	public class Scale : Composite
	{
		double minimum, maximum = 100;
		[Calculable(true)] public double Minimum { get { return minimum; } set { Set(ref minimum, value); } }
		[Calculable(true)] public double Maximum { get { return maximum; } set { Set(ref maximum, value); } }
		internal Trajectory Trajectory { get { return Ancestor<Trajectory>(); } }
		internal double Position(double value) { return Maximum == Minimum ? 0 : (value - Minimum) / (Maximum - Minimum); }
		internal double ValueAt(double t) { return Minimum + t * (Maximum - Minimum); }
	}

	/// <summary>A value on the scale holding it; the elements it holds show the value.</summary>
	public class SliderBase : Composite
	{
		double value;
		[Calculable(true)] public double Value { get { return value; } set { Set(ref this.value, value); } }
		internal Scale Scale { get { return Ancestor<Scale>(); } }
		/// <summary>The value's place 0..1 on the scale, kept within the scale.</summary>
		internal double Position { get { Scale s = Scale; return s == null ? 0 : Math.Max(0, Math.Min(1, s.Position(Value))); } }
	}

	public class Slider : SliderBase { }

	/// <summary>An element drawn along its scale: at Padding from the trajectory on the Dock side, between MinLimit and MaxLimit.</summary>
	public abstract class ScaleElement : Shape
	{
		[Calculable(true)] public ScaleDocking Dock { get; set; } = ScaleDocking.Outside;
		[Calculable(true)] public double Padding { get; set; } = 5;
		[Calculable(true)] public SmartValue MinLimit { get; set; }
		[Calculable(true)] public SmartValue MaxLimit { get; set; }

		internal Scale Scale { get { return Ancestor<Scale>(); } }
		internal int Side { get { return Dock == ScaleDocking.Outside ? 1 : Dock == ScaleDocking.Inside ? -1 : 0; } }
		/// <summary>The offset where a mark of this length starts.</summary>
		internal double Start(double length) { return Side == 0 ? -length / 2 : Side * Padding; }
		internal double End(double length) { return Side == 0 ? length / 2 : Side * (Padding + length); }

		/// <summary>The values from MinLimit to MaxLimit by step (Auto: a tenth of the range).</summary>
		internal IEnumerable<double> Values(SmartValue step)
		{
			Scale s = Scale;
			double min = MinLimit.Resolve(s.Minimum, s.Maximum, s.Minimum), max = MaxLimit.Resolve(s.Minimum, s.Maximum, s.Maximum);
			double range = Math.Abs(s.Maximum - s.Minimum), d = Math.Abs(step.Kind == SmartValueKind.Percent ? range * step.Value / 100 : step.Resolve(0, range, range / 10));
			if (d <= 0 || (max - min) / d > 1000) yield break;
			for (int i = 0; min + i * d <= max + d * 1e-9; i++) yield return min + i * d;
		}

		internal override void Draw(Graphics g) { if (Scale?.Trajectory != null) base.Draw(g); }
		internal override Element HitTest(PointF p) { return Scale?.Trajectory != null ? base.HitTest(p) : null; }
	}

	/// <summary>Ticks every Step with SubDivisions sub ticks between, of Length and SubLength.</summary>
	public class Ticks : ScaleElement
	{
		public Ticks() { Fill = null; }
		[Calculable(true)] public SmartValue Step { get; set; }
		[Calculable(true)] public int SubDivisions { get; set; } = 5;
		[Calculable(true)] public double Length { get; set; } = 12;
		[Calculable(true)] public double SubLength { get; set; } = 6;
		internal override GraphicsPath GetPath()
		{
			Scale s = Scale; Trajectory t = s.Trajectory;
			GraphicsPath p = new GraphicsPath();
			double[] values = Values(Step).ToArray();
			for (int i = 0; i < values.Length; i++)
			{
				Add(p, t, s.Position(values[i]), Length);
				if (i + 1 < values.Length) for (int k = 1; k < SubDivisions; k++) Add(p, t, s.Position(values[i] + (values[i + 1] - values[i]) * k / SubDivisions), SubLength);
			}
			return p;
		}
		void Add(GraphicsPath p, Trajectory t, double pos, double length) { p.StartFigure(); p.AddLine(t.PointAt(pos, Start(length)).ToPoint(), t.PointAt(pos, End(length)).ToPoint()); }
	}

	/// <summary>The value written every Step in Format.</summary>
	public class ScaleLabels : ScaleElement
	{
		public ScaleLabels() { Fill = new SolidFill(Color.Black); Stroke = Color.Empty; Padding = 20; }
		[Calculable(true)] public SmartValue Step { get; set; }
		[Calculable(true)] public string Format { get; set; } = "0";
		[Calculable(true)] public Font Font { get; set; } = new Font("Microsoft Sans Serif", 9F);
		[Calculable(true)] public double TextAngle { get; set; }
		internal override GraphicsPath GetPath()
		{
			GraphicsPath p = new GraphicsPath();
			foreach (double v in Values(Step)) Text(p, v.ToString(Format, CultureInfo.CurrentCulture), v, 0);
			return p;
		}
		internal void Text(GraphicsPath p, string text, double value, double extra)
		{
			Scale s = Scale;
			Vector at = s.Trajectory.PointAt(s.Position(value), Side * (Padding + extra));
			using (GraphicsPath t = Shapes.Label.TextPath(text, Font, at, TextAngle)) p.AddPath(t, false);
		}
	}

	/// <summary>The Labels' texts at their values; every second label is moved OddLabelsDistance further.</summary>
	public class CustomLabels : ScaleLabels
	{
		public TextItemCollection Labels { get; } = new TextItemCollection();
		[Calculable(true)] public double OddLabelsDistance { get; set; }
		internal override GraphicsPath GetPath()
		{
			GraphicsPath p = new GraphicsPath();
			Scale s = Scale;
			double min = MinLimit.Resolve(s.Minimum, s.Maximum, s.Minimum), max = MaxLimit.Resolve(s.Minimum, s.Maximum, s.Maximum);
			for (int i = 0; i < Labels.Count; i++)
				if (Labels[i].Value >= Math.Min(min, max) && Labels[i].Value <= Math.Max(min, max)) Text(p, Labels[i].Text, Labels[i].Value, i % 2 == 1 ? OddLabelsDistance : 0);
			return p;
		}
	}

	public class TextItem
	{
		public string Text { get; set; }
		public double Value { get; set; }
		public override string ToString() { return Text; }
	}

	public class TextItemCollection : List<TextItem> { }

	/// <summary>A mark of MarkShape and Size every Step.</summary>
	public class ScaleMarks : ScaleElement
	{
		public ScaleMarks() { Fill = new SolidFill(Color.DimGray); }
		[Calculable(true)] public SmartValue Step { get; set; }
		[Calculable(true)] public MarkShape MarkShape { get; set; } = MarkShape.Circle;
		[Calculable(true)] public double Size { get; set; } = 8;
		internal override GraphicsPath GetPath()
		{
			Scale s = Scale; Trajectory t = s.Trajectory;
			GraphicsPath p = new GraphicsPath();
			foreach (double v in Values(Step))
			{
				double pos = s.Position(v);
				Vector c = t.PointAt(pos, (Start(Size) + End(Size)) / 2);
				RectangleF r = CenteredShape.Box(c, Size, Size);
				Vector dir = Vector.Polar(Size / 2, t.AngleAt(pos)), side = new Vector(-dir.Y, dir.X);
				p.StartFigure();
				if (MarkShape == MarkShape.Circle) p.AddEllipse(r);
				else if (MarkShape == MarkShape.Rectangle) p.AddPolygon(new[] { (c + dir + side).ToPoint(), (c + dir - side).ToPoint(), (c - dir - side).ToPoint(), (c - dir + side).ToPoint() });
				else if (MarkShape == MarkShape.Triangle) p.AddPolygon(new[] { (c - dir).ToPoint(), (c + dir + side).ToPoint(), (c + dir - side).ToPoint() });
				else p.AddPolygon(new[] { (c + dir).ToPoint(), (c + side).ToPoint(), (c - dir).ToPoint(), (c - side).ToPoint() });
			}
			return p;
		}
	}

	/// <summary>The scale's Text at Position (percent of the scale).</summary>
	public class ScaleTitle : ScaleElement
	{
		public ScaleTitle() { Fill = new SolidFill(Color.Black); Stroke = Color.Empty; Padding = 40; }
		[Calculable(true)] public string Text { get; set; } = "Title";
		[Calculable(true)] public Font Font { get; set; } = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
		[Calculable(true)] public double Position { get; set; } = 50;
		[Calculable(true)] public double TextAngle { get; set; }
		internal override GraphicsPath GetPath() { return Shapes.Label.TextPath(Text, Font, Scale.Trajectory.PointAt(Position / 100, Side * Padding), TextAngle); }
	}

	/// <summary>An element on a slider: drawn along the scale up to the slider's value.</summary>
	public abstract class SliderElement : Shape
	{
		[Calculable(true)] public double Padding { get; set; }
		internal SliderBase Slider { get { return Ancestor<SliderBase>(); } }
		internal Trajectory Trajectory { get { return Slider?.Scale?.Trajectory; } }
		internal override void Draw(Graphics g) { if (Trajectory != null) base.Draw(g); }
		internal override Element HitTest(PointF p) { return Trajectory != null ? base.HitTest(p) : null; }

		/// <summary>A band along the trajectory from position a to b, of width w0 at a growing to w1 at b.</summary>
		internal GraphicsPath Band(double a, double b, double w0, double w1)
		{
			Trajectory t = Trajectory;
			int n = Math.Max(2, (int)(Math.Abs(b - a) * 60));
			List<PointF> outer = new List<PointF>(), inner = new List<PointF>();
			for (int i = 0; i <= n; i++)
			{
				double k = (double)i / n, w = w0 + (w1 - w0) * k;
				outer.Add(t.PointAt(a + (b - a) * k, Padding + w / 2).ToPoint());
				inner.Add(t.PointAt(a + (b - a) * k, Padding - w / 2).ToPoint());
			}
			inner.Reverse();
			GraphicsPath p = new GraphicsPath();
			p.AddPolygon(outer.Concat(inner).ToArray());
			return p;
		}
	}

	/// <summary>A band of Width from the scale's start to the slider's value.</summary>
	public class LinearLevel : SliderElement
	{
		[Calculable(true)] public double Width { get; set; } = 10;
		internal override GraphicsPath GetPath() { return Band(0, Slider.Position, Width, Width); }
	}

	/// <summary>A band widening from StartWidth at the scale's start to EndWidth at its end, drawn up to the slider's value.</summary>
	public class RangedLevel : SliderElement
	{
		[Calculable(true)] public double StartWidth { get; set; } = 2;
		[Calculable(true)] public double EndWidth { get; set; } = 20;
		internal override GraphicsPath GetPath() { double v = Slider.Position; return Band(0, v, StartWidth, StartWidth + (EndWidth - StartWidth) * v); }
	}

	/// <summary>A vessel of Width along the whole scale, its Background empty part and Fill up to the slider's value.</summary>
	public class Tank : SliderElement
	{
		public Tank() { Fill = new SolidFill(Color.RoyalBlue); }
		[Calculable(true)] public double Width { get; set; } = 60;
		[Calculable(true)] public Fill Background { get; set; } = new SolidFill(Color.WhiteSmoke);
		internal override GraphicsPath GetPath() { return Band(0, 1, Width, Width); }
		internal override void Draw(Graphics g)
		{
			if (Trajectory == null) return;
			using (GraphicsPath body = GetPath(), level = Band(0, Slider.Position, Width, Width))
			{
				Paint(g, body, Background, Color.Empty, 0);
				Paint(g, level, Fill, Color.Empty, 0);
				Paint(g, body, null, Stroke, StrokeWidth);
			}
		}
	}
}

namespace GarteTo.Instrumentation.Model.Marks
{
	public enum MarkShape { Circle, Rectangle, Triangle, Diamond }
}
