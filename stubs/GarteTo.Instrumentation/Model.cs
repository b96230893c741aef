// Stand-in for GarteTo.Instrumentation.Model: the instrument model as plain property holders (Element, Composite,
// Instrument, collections, expression bindings, SmartValue, Vector), found by name, drawn plainly with GDI+.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Model.Design;
using GarteTo.Instrumentation.Windows.Forms.Design.Ribbon;

namespace GarteTo.Instrumentation.Model
{
	/// <summary>A point or offset in instrument units, written "x, y".</summary>
	[TypeConverter(typeof(VectorConverter))]
	public struct Vector
	{
		public Vector(double x, double y) { X = x; Y = y; }
		public double X { get; set; }
		public double Y { get; set; }
		public PointF ToPoint() { return new PointF((float)X, (float)Y); }
		public static Vector operator +(Vector a, Vector b) { return new Vector(a.X + b.X, a.Y + b.Y); }
		public static Vector operator -(Vector a, Vector b) { return new Vector(a.X - b.X, a.Y - b.Y); }
		public static Vector operator *(Vector a, double k) { return new Vector(a.X * k, a.Y * k); }
		public double Length { get { return Math.Sqrt(X * X + Y * Y); } }
		public static Vector Polar(double r, double degrees) { double a = degrees * Math.PI / 180; return new Vector(r * Math.Cos(a), r * Math.Sin(a)); }
		public override string ToString() { return X.ToString(CultureInfo.InvariantCulture) + ", " + Y.ToString(CultureInfo.InvariantCulture); }
		public static Vector Parse(string s) { string[] p = s.Split(','); return new Vector(double.Parse(p[0], CultureInfo.InvariantCulture), double.Parse(p[1], CultureInfo.InvariantCulture)); }
	}

	public class VectorConverter : ExpandableObjectConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) { return value is string s ? Vector.Parse(s) : base.ConvertFrom(context, culture, value); }
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) { return destinationType == typeof(string) && value is Vector v ? v.ToString() : base.ConvertTo(context, culture, value, destinationType); }
		public override bool GetCreateInstanceSupported(ITypeDescriptorContext context) { return true; }
		public override object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary values) { return new Vector(Convert.ToDouble(values["X"]), Convert.ToDouble(values["Y"])); }
	}

	public enum SmartValueKind { Auto, Number, Percent, Numeric = Number, Numerical = Number }

	/// <summary>A value given as Auto, a number ("25") or a percent of the scale range ("50%").</summary>
	[TypeConverter(typeof(SmartValueConverter))]
	public struct SmartValue
	{
		public SmartValue(SmartValueKind kind, double value) { Kind = kind; Value = value; }
		public SmartValueKind Kind { get; set; }
		public double Value { get; set; }
		public static SmartValue Parse(string s)
		{
			s = s.Trim();
			if (s.Length == 0 || string.Equals(s, "Auto", StringComparison.OrdinalIgnoreCase)) return new SmartValue();
			if (s.EndsWith("%")) return new SmartValue(SmartValueKind.Percent, double.Parse(s.TrimEnd('%'), CultureInfo.InvariantCulture));
			return new SmartValue(SmartValueKind.Number, double.Parse(s, CultureInfo.InvariantCulture));
		}
		/// <summary>The value on a scale from min to max; auto gives the fallback.</summary>
		public double Resolve(double min, double max, double auto)
		{
			return Kind == SmartValueKind.Number ? Value : Kind == SmartValueKind.Percent ? min + (max - min) * Value / 100 : auto;
		}
		public override string ToString()
		{
			return Kind == SmartValueKind.Auto ? "Auto" : Value.ToString(CultureInfo.InvariantCulture) + (Kind == SmartValueKind.Percent ? "%" : "");
		}
	}

	public class SmartValueConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string); }
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) { return destinationType == typeof(string); }
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) { return SmartValue.Parse((string)value); }
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) { return value.ToString(); }
	}

	public enum ScaleDocking { Inside, Center, Outside }

	/// <summary>Computes the named property of its element from the expression text on every redraw.</summary>
	public class ExpressionBinding
	{
		public string PropertyName { get; set; }
		public string Expression { get; set; }
	}

	public class ExpressionBindingCollection : List<ExpressionBinding>
	{
		public new ExpressionBinding Add(ExpressionBinding binding) { base.Add(binding); return binding; }
	}

	/// <summary>A named value of the instrument; its Expression is computed and read by expressions by Name.</summary>
	public class Parameter
	{
		public string Name { get; set; }
		public string Expression { get; set; }
	}

	public class ParameterCollection : List<Parameter> { }

	public class ElementCollection : List<Element> { }

	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Element
	{
		internal Composite parent;

		public string Name { get; set; }
		bool visible = true;
		[Calculable(true)] public bool Visible { get { return visible; } set { Set(ref visible, value); } }
		[Calculable(true)] public string Style { get; set; }
		public bool BreakEventsBubbling { get; set; }
		public bool RecalculateAll { get; set; }
		public bool Active { get; set; } = true;
		public ExpressionBindingCollection Expressions { get; } = new ExpressionBindingCollection();

		[Browsable(false)]
		public Composite Parent { get { return parent; } }

		/// <summary>This element or the first element below it with this name.</summary>
		public virtual Element GetByName(string name) { return Name == name ? this : null; }

		public Element GetObject(string name) { return GetByName(name); }

		/// <summary>Sets a field and tells the instrument's views (Instrument.Changed) when the value differs.</summary>
		internal void Set<T>(ref T field, T value)
		{
			if (EqualityComparer<T>.Default.Equals(field, value)) return;
			field = value;
			Instrument?.OnChanged();
		}

		internal T Ancestor<T>() where T : class { for (Composite c = parent; c != null; c = c.parent) if (c is T t) return t; return null; }

		/// <summary>The instrument holding this element (linked when the element is found, drawn or hit).</summary>
		[Browsable(false)]
		public Instrument Instrument { get { return this as Instrument ?? Ancestor<Instrument>(); } }

		/// <summary>The outline drawn and hit-tested, in instrument units; null for a non-visual element.</summary>
		internal virtual GraphicsPath GetPath() { return null; }

		internal virtual void Draw(Graphics g)
		{
			using (GraphicsPath path = GetPath())
				if (path != null && this is IShape s)
				{
					global::GarteTo.Instrumentation.Styles.Style style = Instrument?.Styles.Find(x => x.Name == Style);
					Paint(g, path, style?.Fill ?? s.Fill, style != null && !style.Stroke.IsEmpty ? style.Stroke : s.Stroke, s.StrokeWidth);
				}
		}

		internal static void Paint(Graphics g, GraphicsPath path, Fill fill, Color stroke, double width)
		{
			if (fill != null) using (Brush b = fill.GetBrush(path.GetBounds())) g.FillPath(b, path);
			if (!stroke.IsEmpty && stroke.A > 0 && width > 0) using (Pen p = new Pen(stroke, (float)width)) g.DrawPath(p, path);
		}

		internal virtual Element HitTest(PointF p)
		{
			using (GraphicsPath path = GetPath())
			{
				if (path == null) return null;
				using (Pen pen = new Pen(Color.Black, 6)) return path.IsVisible(p) || path.IsOutlineVisible(p, pen) ? this : null;
			}
		}

		public override string ToString() { return Name ?? GetType().Name; }
	}

	/// <summary>An element drawn as a filled and stroked outline.</summary>
	public interface IShape
	{
		Fill Fill { get; set; }
		Color Stroke { get; set; }
		double StrokeWidth { get; set; }
	}

	/// <summary>A visual element with a fill and a stroke.</summary>
	public abstract class Shape : Element, IShape
	{
		[Calculable(true)] public Fill Fill { get; set; } = new SolidFill(Color.SteelBlue);
		[Calculable(true)] public Color Stroke { get; set; } = Color.Black;
		[Calculable(true)] public double StrokeWidth { get; set; } = 1;
	}

	/// <summary>An element holding child elements, drawn and searched in order.</summary>
	public class Composite : Element
	{
		public ElementCollection Elements { get; } = new ElementCollection();

		public override Element GetByName(string name)
		{
			return base.GetByName(name) ?? Elements.Select(e => { e.parent = this; return e.GetByName(name); }).FirstOrDefault(e => e != null);
		}

		internal IEnumerable<Element> All()
		{
			yield return this;
			foreach (Element e in Elements)
			{
				e.parent = this;
				if (e is Composite c) foreach (Element d in c.All()) yield return d; else yield return e;
			}
		}

		internal override void Draw(Graphics g)
		{
			base.Draw(g);
			foreach (Element e in Elements) { e.parent = this; if (e.Visible) e.Draw(g); }
		}

		internal override Element HitTest(PointF p)
		{
			for (int i = Elements.Count - 1; i >= 0; i--)
			{
				Element e = Elements[i];
				e.parent = this;
				Element hit = e.Visible ? e.HitTest(p) : null;
				if (hit != null) return hit;
			}
			return base.HitTest(p);
		}
	}

	public enum BevelType { None, Flat, Raised, Lowered }

	/// <summary>The frame drawn round the instrument.</summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	public class Bevel
	{
		[Category("Appearance")] public BevelType Type { get; set; } = BevelType.None;
		[Category("Appearance")] public double Width { get; set; } = 8;
		[Category("Appearance")] public Color Color { get; set; } = Color.Gray;
		[Category("Appearance")] public double Radius { get; set; }
		[Category("Appearance")] public bool IsImmutable { get; set; }
		public override string ToString() { return Type.ToString(); }
	}

	/// <summary>The root of a model: its size, bevel, parameters and elements.</summary>
	public class Instrument : Composite
	{
		public SizeF Size { get; set; } = new SizeF(300, 300);
		public Color BackColor { get; set; } = Color.Transparent;
		[Category("Appearance")] public Bevel Bevel { get; set; } = new Bevel();
		public ParameterCollection Parameters { get; } = new ParameterCollection();
		public global::GarteTo.Instrumentation.Styles.StyleCollection Styles { get; } = new global::GarteTo.Instrumentation.Styles.StyleCollection();
		public string DataContext { get; set; }

		[Browsable(false)]
		public Vector Center { get { return new Vector(Size.Width / 2, Size.Height / 2); } }

		internal bool calculating;

		/// <summary>Raised when code sets a value shown (a slider's value, a digit text, ...) outside drawing.</summary>
		public event EventHandler Changed;
		internal void OnChanged() { if (!calculating) Changed?.Invoke(this, EventArgs.Empty); }

		public static RibbonDesignerForm CreateInstrumentRibbonDesignerForm() { return new RibbonDesignerForm(); }

		internal override GraphicsPath GetPath()
		{
			GraphicsPath path = new GraphicsPath();
			RectangleF r = new RectangleF(PointF.Empty, Size);
			if (Bevel.Radius > 0) Shapes.RoundedRectangle.AddRounded(path, r, (float)Bevel.Radius); else path.AddRectangle(r);
			return path;
		}

		internal override void Draw(Graphics g)
		{
			calculating = true;
			try { Calculator.Apply(this); } finally { calculating = false; }
			using (GraphicsPath path = GetPath())
			{
				if (BackColor.A > 0) using (Brush b = new SolidBrush(BackColor)) g.FillPath(b, path);
				if (Bevel.Type != BevelType.None && Bevel.Width > 0)
				{
					Color light = System.Windows.Forms.ControlPaint.Light(Bevel.Color), dark = System.Windows.Forms.ControlPaint.Dark(Bevel.Color);
					Color outer = Bevel.Type == BevelType.Raised ? light : Bevel.Type == BevelType.Lowered ? dark : Bevel.Color;
					Color inner = Bevel.Type == BevelType.Raised ? dark : Bevel.Type == BevelType.Lowered ? light : Bevel.Color;
					using (Pen pen = new Pen(outer, (float)Bevel.Width) { Alignment = PenAlignment.Inset }) g.DrawPath(pen, path);
					using (Pen pen = new Pen(inner, (float)Bevel.Width / 2) { Alignment = PenAlignment.Inset })
					using (GraphicsPath p = (GraphicsPath)path.Clone())
					using (Matrix m = new Matrix())
					{
						RectangleF r = path.GetBounds();
						float k = (float)Bevel.Width / 2;
						m.Translate(r.X + k, r.Y + k);
						m.Scale((r.Width - 2 * k) / r.Width, (r.Height - 2 * k) / r.Height);
						m.Translate(-r.X, -r.Y);
						p.Transform(m);
						g.DrawPath(pen, p);
					}
				}
			}
			foreach (Element e in Elements) { e.parent = this; if (e.Visible) e.Draw(g); }
		}

		internal override Element HitTest(PointF p)
		{
			Element hit = base.HitTest(p);
			return hit == this || hit == null ? this : hit;
		}
	}
}
