// Stand-in for GarteTo.Instrumentation.Model.Specialized: digit displays (Digits, DigitalText, Odometer) and PictureSet,
// plain property holders drawn as text in a box.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Model.Design;
using GarteTo.Instrumentation.Model.Shapes;

namespace GarteTo.Instrumentation.Model.Specialized
{
	/// <summary>Text in ActiveColor in a monospace font filling a box of Size at Center, the box painted with Fill.</summary>
	public class Digits : CenteredShape
	{
		public Digits() { Fill = new SolidFill(Color.Black); Stroke = Color.Gray; }
		[Calculable(true)] public SizeF Size { get; set; } = new SizeF(160, 50);
		string text = "0";
		Color activeColor = Color.Lime;
		[Calculable(true)] public virtual string Text { get { return text; } set { Set(ref text, value); } }
		[Calculable(true)] public Color ActiveColor { get { return activeColor; } set { Set(ref activeColor, value); } }
		internal override GraphicsPath GetPath() { GraphicsPath p = new GraphicsPath(); p.AddRectangle(Box(Center, Size.Width, Size.Height)); return Rotated(p); }
		internal override void Draw(Graphics g)
		{
			using (GraphicsPath box = GetPath())
			{
				Paint(g, box, Fill, Stroke, StrokeWidth);
				string text = Text ?? "";
				float h = Size.Height * 0.8f, w = Size.Width * 0.95f / Math.Max(1, text.Length) / 0.6f;
				using (Font font = new Font(FontFamily.GenericMonospace, Math.Max(1f, Math.Min(h, w)), FontStyle.Bold, GraphicsUnit.Pixel))
				using (GraphicsPath t = Shapes.Label.TextPath(text, font, Center, Angle)) Paint(g, t, new SolidFill(ActiveColor), Color.Empty, 0);
			}
		}
	}

	public class DigitalText : Digits { }

	/// <summary>Value shown with DigitCount digits.</summary>
	public class Odometer : Digits
	{
		double value;
		[Calculable(true)] public double Value { get { return value; } set { Set(ref this.value, value); } }
		[Calculable(true)] public int DigitCount { get; set; } = 6;
		[Browsable(false)] public override string Text { get { return Math.Floor(Value).ToString(new string('0', Math.Max(1, DigitCount)), CultureInfo.InvariantCulture); } set { } }
	}

	/// <summary>The image at ImageIndex of Images; without images its index is written in the box.</summary>
	public class PictureSet : Picture
	{
		int imageIndex;
		[Calculable(true)] public int ImageIndex { get { return imageIndex; } set { Set(ref imageIndex, value); } }
		[Browsable(false)] public List<Image> Images { get; } = new List<Image>();
		internal override Image Current { get { return ImageIndex >= 0 && ImageIndex < Images.Count ? Images[ImageIndex] : null; } }
		internal override void Draw(Graphics g)
		{
			base.Draw(g);
			if (Current == null)
				using (Font font = new Font(FontFamily.GenericSansSerif, Math.Max(1f, Size.Height / 3), GraphicsUnit.Pixel))
				using (GraphicsPath t = Shapes.Label.TextPath(ImageIndex.ToString(CultureInfo.InvariantCulture), font, Center, Angle)) Paint(g, t, new SolidFill(Stroke), Color.Empty, 0);
		}
	}
}
