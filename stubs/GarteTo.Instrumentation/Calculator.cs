// Stand-in for the GarteTo.Instrumentation expression bindings: before each drawing every element's Expressions are
// evaluated (GarteTo.Framework.Expressions) and the results set on the named properties.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Expressions;

namespace GarteTo.Instrumentation.Model
{
	/// <summary>Names an expression reads: Value (the slider's value), Center (the instrument's centre), the instrument's
	/// Parameters, Element.Property, the element's own properties; functions a([value]) the slider angle and r(radius) the point at it.</summary>
	internal static class Calculator
	{
		class Function : IFunction
		{
			readonly Func<object[], object> body;
			public Function(Func<object[], object> body) { this.body = body; }
			public object Evaluate(string name, params object[] prms) { return body(prms); }
		}

		public static void Apply(Instrument instrument)
		{
			foreach (Element e in instrument.All().ToList())
				foreach (ExpressionBinding b in e.Expressions.ToList())
				{
					PropertyInfo p = e.GetType().GetProperty(b.PropertyName ?? "");
					if (p == null || !p.CanWrite || string.IsNullOrWhiteSpace(b.Expression)) continue;
					try { p.SetValue(e, Convert(Evaluate(b.Expression, e, instrument, 0), p.PropertyType), null); }
					catch (Exception) { }
				}
		}

		internal static object Evaluate(string text, Element e, Instrument instrument, int depth)
		{
			if (depth > 20) throw new InvalidOperationException("Parameters refer to each other: " + text);
			SliderBase slider = e.Ancestor<SliderBase>() ?? instrument.All().OfType<SliderBase>().FirstOrDefault();
			Func<double, double> angle = v => slider?.Scale?.Trajectory is Trajectory t && slider.Scale is Scale s ? t.AngleAt(s.Position(v)) : 0;
			Dictionary<string, IFunction> functions = new Dictionary<string, IFunction>(StringComparer.OrdinalIgnoreCase)
			{
				{ "a", new Function(p => angle(p.Length > 0 ? D(p[0]) : slider?.Value ?? 0)) },
				{ "r", new Function(p => (slider?.Scale?.Trajectory is Joint j ? j.Center : instrument.Center) + Vector.Polar(D(p[0]), angle(p.Length > 1 ? D(p[1]) : slider?.Value ?? 0))) },
			};
			return Expression.Evaluate(text, name =>
			{
				if (name == "Value") return slider?.Value ?? 0;
				if (name == "Center") return instrument.Center;
				Parameter parameter = instrument.Parameters.FirstOrDefault(x => x.Name == name);
				if (parameter != null) return Evaluate(parameter.Expression, e, instrument, depth + 1);
				int dot = name.LastIndexOf('.');
				object owner = dot < 0 ? e : instrument.GetByName(name.Substring(0, dot));
				PropertyInfo p = owner?.GetType().GetProperty(name.Substring(dot + 1));
				if (p == null) throw new FormatException("Unknown name " + name);
				return p.GetValue(owner, null);
			}, functions);
		}

		static double D(object v) { return (double)AtomExp.CastType(v, typeof(double)); }

		/// <summary>The value as the property's type: numbers, text, colours, fills, vectors, smart values.</summary>
		internal static object Convert(object value, Type type)
		{
			if (value == null || type.IsInstanceOfType(value)) return value;
			if (type == typeof(Fill)) return value is Color c ? new SolidFill(c) : TypeDescriptor.GetConverter(type).ConvertFromInvariantString(value.ToString());
			if (type == typeof(Color) && value is SolidFill f) return f.Color;
			if (type == typeof(Color) && value is MultiGradientFill m && m.Colors.Count > 0) return m.Colors[0].Color;
			if (type == typeof(SmartValue) && !(value is string)) return new SmartValue(SmartValueKind.Number, D(value));
			if (type == typeof(string)) return System.Convert.ToString(value, CultureInfo.CurrentCulture);
			if (value is string s) return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(s);
			return AtomExp.CastType(value, type);
		}
	}
}
