// Stand-in for GarteTo.Framework.Drawing: fills a model element paints with; each converts to and from one text
// ("SolidFill:Red", "LinearGradientFill:Red;Blue;90", "MultiGradientFill:90;Lime@0;Blue@1", "EmptyFill:") so it is an XML attribute.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.Linq;

namespace GarteTo.Framework.Drawing
{
	[TypeConverter(typeof(FillConverter))]
	public abstract class Fill
	{
		/// <summary>The brush painting this fill over the rectangle.</summary>
		public abstract Brush GetBrush(RectangleF rect);
		internal abstract string[] Parts();
		internal abstract void SetParts(string[] parts);
		public override string ToString() { return GetType().Name + ":" + string.Join(";", Parts()); }

		internal static string ColorText(Color c) { return new ColorConverter().ConvertToInvariantString(c); }
		internal static Color TextColor(string s) { return (Color)new ColorConverter().ConvertFromInvariantString(s); }
		internal static double Number(string s) { return double.Parse(s, CultureInfo.InvariantCulture); }
	}

	public class FillConverter : TypeConverter
	{
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string); }
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) { return destinationType == typeof(string); }
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) { return value?.ToString() ?? ""; }

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			string text = (string)value;
			int i = text.IndexOf(':');
			Fill fill = (Fill)Activator.CreateInstance(typeof(Fill).Assembly.GetType(typeof(Fill).Namespace + "." + text.Substring(0, i), true));
			fill.SetParts(text.Substring(i + 1).Split(';'));
			return fill;
		}
	}

	public class EmptyFill : Fill
	{
		public override Brush GetBrush(RectangleF rect) { return new SolidBrush(Color.Transparent); }
		internal override string[] Parts() { return new string[0]; }
		internal override void SetParts(string[] parts) { }
	}

	public class SolidFill : Fill
	{
		public SolidFill() : this(Color.Black) { }
		public SolidFill(Color color) { Color = color; }
		public Color Color { get; set; }
		public override Brush GetBrush(RectangleF rect) { return new SolidBrush(Color); }
		internal override string[] Parts() { return new[] { ColorText(Color) }; }
		internal override void SetParts(string[] parts) { Color = TextColor(parts[0]); }
	}

	public class LinearGradientFill : Fill
	{
		public LinearGradientFill() { StartColor = Color.White; EndColor = Color.Black; }
		public Color StartColor { get; set; }
		public Color EndColor { get; set; }
		public double Angle { get; set; }
		public override Brush GetBrush(RectangleF rect) { return new LinearGradientBrush(Inflate(rect), StartColor, EndColor, (float)Angle); }
		internal static RectangleF Inflate(RectangleF r) { return new RectangleF(r.X - 1, r.Y - 1, r.Width + 2, r.Height + 2); }
		internal override string[] Parts() { return new[] { ColorText(StartColor), ColorText(EndColor), Angle.ToString(CultureInfo.InvariantCulture) }; }
		internal override void SetParts(string[] parts) { StartColor = TextColor(parts[0]); EndColor = TextColor(parts[1]); Angle = Number(parts[2]); }
	}

	public class GradientColor
	{
		public GradientColor() { }
		public GradientColor(Color color, double position) { Color = color; Position = position; }
		public Color Color { get; set; }
		public double Position { get; set; }
	}

	/// <summary>A gradient along Angle through Colors, each at its Position from 0 to 1.</summary>
	public class MultiGradientFill : Fill
	{
		public MultiGradientFill() { }
		public MultiGradientFill(double angle) { Angle = angle; }
		public double Angle { get; set; }
		public List<GradientColor> Colors { get; } = new List<GradientColor>();

		public override Brush GetBrush(RectangleF rect)
		{
			if (Colors.Count < 2) return new SolidBrush(Colors.Count == 1 ? Colors[0].Color : Color.Transparent);
			List<GradientColor> stops = Colors.OrderBy(c => c.Position).ToList();
			LinearGradientBrush brush = new LinearGradientBrush(LinearGradientFill.Inflate(rect), stops[0].Color, stops[stops.Count - 1].Color, (float)Angle);
			brush.InterpolationColors = new ColorBlend { Colors = stops.Select(c => c.Color).ToArray(), Positions = stops.Select((c, i) => i == 0 ? 0f : i == stops.Count - 1 ? 1f : (float)c.Position).ToArray() };
			return brush;
		}

		internal override string[] Parts()
		{
			return new[] { Angle.ToString(CultureInfo.InvariantCulture) }.Concat(Colors.Select(c => ColorText(c.Color) + "@" + c.Position.ToString(CultureInfo.InvariantCulture))).ToArray();
		}

		internal override void SetParts(string[] parts)
		{
			Angle = Number(parts[0]);
			Colors.Clear();
			foreach (string part in parts.Skip(1))
			{
				int i = part.LastIndexOf('@');
				Colors.Add(new GradientColor(TextColor(part.Substring(0, i)), Number(part.Substring(i + 1))));
			}
		}
	}
}
