// Stand-in for GarteTo.Instrumentation.Windows.Forms (Widget, IndicatorWidget: controls drawing an instrument read from
// InstrumentationStream, the indicator moving its slider by mouse) and Design.Ribbon.RibbonDesignerForm (a plain dialog).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Instrumentation.Windows.Forms
{
	/// <summary>Draws its Instrument at ZoomScale, centred in the control, and repaints when a property of one of its elements is changed through its descriptor (the property grid).</summary>
	public class Widget : Control
	{
		Instrument instrument = new Instrument();
		double zoomScale = 1;

		public Widget()
		{
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
			Hook(true);
		}

		[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Instrument Instrument
		{
			get { return instrument; }
			set { Hook(false); instrument = value ?? new Instrument(); Hook(true); OnInstrumentChanged(); Invalidate(); }
		}

		/// <summary>The instrument as XML (GarteTo.Framework.Serialization).</summary>
		[Browsable(false)]
		public string InstrumentationStream
		{
			get { return XSerializationManager.ToXml(instrument); }
			set { Instrument = string.IsNullOrEmpty(value) ? null : (Instrument)XSerializationManager.FromXml(value); }
		}

		public double ZoomScale { get { return zoomScale; } set { zoomScale = value; Invalidate(); } }
		public bool HideFocusRectangle { get; set; }
		/// <summary>The registration key, kept as given.</summary>
		public string StringRegKey { get; set; }

		protected virtual void OnInstrumentChanged() { }

		/// <summary>The deepest element drawn at the control point, else the instrument.</summary>
		public Element GetElementAt(int x, int y) { return instrument.HitTest(ToModel(new Point(x, y))); }

		PointF Origin { get { return new PointF((float)((Width - instrument.Size.Width * zoomScale) / 2), (float)((Height - instrument.Size.Height * zoomScale) / 2)); } }

		internal PointF ToModel(Point p) { PointF o = Origin; return new PointF((float)((p.X - o.X) / zoomScale), (float)((p.Y - o.Y) / zoomScale)); }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			GraphicsState state = g.Save();
			g.TranslateTransform(Origin.X, Origin.Y);
			g.ScaleTransform((float)zoomScale, (float)zoomScale);
			instrument.Draw(g);
			g.Restore(state);
			if (Focused && !HideFocusRectangle) ControlPaint.DrawFocusRectangle(g, ClientRectangle);
		}

		void Hook(bool add)
		{
			if (add) instrument.Changed += Changed; else instrument.Changed -= Changed;
			foreach (object o in instrument.All().Cast<object>().Concat(new object[] { instrument.Bevel }))
				foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(o))
					if (add) p.AddValueChanged(o, Changed); else p.RemoveValueChanged(o, Changed);
		}

		void Changed(object sender, EventArgs e) { Invalidate(); }

		protected override void Dispose(bool disposing)
		{
			if (disposing) Hook(false);
			base.Dispose(disposing);
		}
	}

	/// <summary>A widget showing Value on the slider named SliderName; pressing or dragging the mouse sets the value at the pointer.</summary>
	public class IndicatorWidget : Widget
	{
		double value;

		public event EventHandler ValueChanged;

		public string SliderName { get; set; }
		public double Minimum { get; set; }
		public double Maximum { get; set; }
		public double Increment { get; set; }

		SliderBase Slider { get { return string.IsNullOrEmpty(SliderName) ? null : Instrument.GetByName(SliderName) as SliderBase; } }

		/// <summary>The slider's value; a value set is kept within Minimum..Maximum when Maximum is above Minimum.</summary>
		public double Value
		{
			get { return Slider?.Value ?? value; }
			set
			{
				if (Maximum > Minimum) value = Math.Max(Minimum, Math.Min(Maximum, value));
				bool changed = value != Value;
				this.value = value;
				if (Slider != null) Slider.Value = value;
				Invalidate();
				if (changed) ValueChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary>The value on the slider's scale at the control point (rounded to Increment), or null off a scale.</summary>
		internal double? ValueAt(Point p)
		{
			SliderBase slider = Slider;
			Model.Scale scale = slider?.Scale;
			Trajectory t = scale?.Trajectory;
			if (t == null) return null;
			PointF m = ToModel(p);
			double v = scale.ValueAt(t.Project(new Vector(m.X, m.Y)));
			return Increment > 0 ? Math.Round((v - scale.Minimum) / Increment) * Increment + scale.Minimum : v;
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			Focus();
			if (e.Button == MouseButtons.Left && ValueAt(e.Location) is double v) Value = v;
		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			if (e.Button == MouseButtons.Left && ValueAt(e.Location) is double v) Value = v;
		}
	}
}

namespace GarteTo.Instrumentation.Windows.Forms.Design.Ribbon
{
	/// <summary>A plain designer: the instrument drawn, a property grid over it, a toolbar adding ToolBarElements, OK/Cancel.</summary>
	public class RibbonDesignerForm : Form
	{
		readonly PropertyGrid grid = new PropertyGrid { Dock = DockStyle.Right, Width = 300 };
		readonly Widget preview = new Widget { Dock = DockStyle.Fill, BackColor = Color.White };
		readonly ToolStrip toolBar = new ToolStrip();

		public RibbonDesignerForm()
		{
			Text = "Instrument designer";
			Size = new Size(800, 560);
			StartPosition = FormStartPosition.CenterParent;
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
			Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel }, ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
			buttons.Controls.AddRange(new Control[] { cancel, ok });
			Controls.AddRange(new Control[] { preview, grid, toolBar, buttons });
			AcceptButton = ok;
			CancelButton = cancel;
			grid.PropertyValueChanged += (s, e) => preview.Invalidate();
		}

		public Instrument Instrument
		{
			get { return preview.Instrument; }
			set { preview.Instrument = value; grid.SelectedObject = preview.Instrument; }
		}

		/// <summary>Element types (or other items) the toolbar offers; a type of element is added to the instrument when clicked.</summary>
		public List<object> ToolBarElements { get; } = new List<object>();

		protected override void OnLoad(EventArgs e)
		{
			foreach (object item in ToolBarElements)
			{
				Type type = item as Type;
				toolBar.Items.Add(type?.Name ?? item.ToString(), null, (s, a) =>
				{
					if (type == null || !typeof(Element).IsAssignableFrom(type) || type.GetConstructor(Type.EmptyTypes) == null) return;
					Element element = (Element)Activator.CreateInstance(type);
					element.Name = type.Name + (Instrument.Elements.Count + 1);
					Instrument.Elements.Add(element);
					grid.SelectedObject = element;
					preview.Instrument = Instrument;
				});
			}
			if (grid.SelectedObject == null) grid.SelectedObject = Instrument;
			base.OnLoad(e);
		}
	}
}

namespace GarteTo.Instrumentation.Styles
{
	/// <summary>A named look: an element whose Style names it is painted with its Fill and Stroke.</summary>
	public class Style
	{
		public string Name { get; set; }
		public GarteTo.Framework.Drawing.Fill Fill { get; set; }
		public Color Stroke { get; set; }
	}

	public class StyleCollection : List<Style> { }
}
