// Stand-in for GarteTo.Charts: the chart model on the instrument model (Chart > ChartArea > Axis, Series, Title, Legend;
// Axis > GridLines, Ticks, ScaleLabels, ScaleTitle, CustomLabels; Series > ValueLabels), its XML and its data from named sources.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using GarteTo.Framework.Drawing;
using GarteTo.Framework.Serialization;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Charts
{
	public enum AxisDirection { X, Y, LeftAsc, UpDesc }
	public enum DockingType { Top, Bottom, Left, Right }
	public enum DockingStyle { Outside, Plain }
	public enum DisplayingInLegendType { None, Name, Values }
	public enum LabelsPosition { Outside, Center, Inside }
	public enum SortingType { None, Ascending, Descending }
	public enum AggregationType { None, Sum, Average, Min, Max, Count }
	public enum SeriesViewType { Line, Spline, SplineLine, StepLine, Points, Area, SplineArea, StackedArea, Stacked100Area, Bar, StackedBar, Stacked100Bar, Level, Stock, CandleStick, Pie, Tank, Thermometer }

	/// <summary>The root of a chart: an instrument holding chart areas (or axes and series directly).</summary>
	public class Chart : Instrument
	{
		public Fill Fill { get; set; }

		/// <summary>The data sources the series read, set by the viewer.</summary>
		internal IList DataSources { get; set; }

		/// <summary>The element types a designer's toolbar offers.</summary>
		public static Type[] GetCategoryTypes()
		{
			return new[] { typeof(ChartArea), typeof(Axis), typeof(Series), typeof(Title), typeof(Legend), typeof(ValueLabels), typeof(GridLines) };
		}

		/// <summary>Every series reads its values again from the data source it names.</summary>
		public void ResetDataSources()
		{
			foreach (Series s in All<Series>(this)) s.Load(Find);
		}

		public void DataChanged() { ResetDataSources(); }

		IEnumerable Find(string name)
		{
			Windows.Forms.ChartDataSource source = DataSources?.OfType<Windows.Forms.ChartDataSource>().LastOrDefault(d => d.DataSourceName == name);
			return source == null ? null : Windows.Forms.ChartDataSource.Items(source.DataSource);
		}

		internal static IEnumerable<T> All<T>(Composite c)
		{
			foreach (Element e in c.Elements)
			{
				if (e is T t) yield return t;
				if (e is Composite k) foreach (T d in All<T>(k)) yield return d;
			}
		}

		/// <summary>The chart of the XML: the plain form (elements named by class) or the vendor form (root/Item with type attributes).</summary>
		internal static Chart FromXml(string xml)
		{
			if (string.IsNullOrEmpty(xml)) return new Chart();
			XElement root = XElement.Parse(xml);
			if (root.Name == "root")
			{
				Dictionary<string, string> names = root.Descendants().Where(e => e.Attribute("id") != null && e.Attribute("Name") != null)
					.GroupBy(e => e.Attribute("id").Value).ToDictionary(g => g.Key, g => g.First().Attribute("Name").Value);
				foreach (XAttribute a in root.Descendants().Attributes().Where(a => (a.Name == "ArgumentAxis" || a.Name == "ValueAxis") && names.ContainsKey(a.Value)).ToList())
					a.Value = names[a.Value];
				root.Name = "Chart";
				Clean(root, typeof(Chart));
			}
			Chart chart = new Chart();
			XSerializationManager.FillFromXml(chart, root.ToString());
			return chart;
		}

		/// <summary>Keeps of the vendor form what the model reads: items renamed by their class, unknown classes and unreadable values dropped.</summary>
		static void Clean(XElement e, Type type)
		{
			foreach (XAttribute a in e.Attributes().ToList())
			{
				System.Reflection.PropertyInfo p = type.GetProperty(a.Name.LocalName);
				bool ok = p != null && p.CanWrite;
				if (ok) try { TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(a.Value); } catch { ok = false; }
				if (!ok) a.Remove();
			}
			foreach (XElement c in e.Elements().ToList())
			{
				System.Reflection.PropertyInfo p = type.GetProperty(c.Name.LocalName);
				string view = (string)c.Attribute("type");
				if (p != null && p.PropertyType == typeof(SeriesViewType) && view != null)
				{
					SeriesViewType v;
					if (Enum.TryParse(view.Substring(view.LastIndexOf('.') + 1).Replace("SeriesView", ""), out v)) e.SetAttributeValue(p.Name, v);
					c.Remove();
				}
				else if (p == null || !typeof(IList).IsAssignableFrom(p.PropertyType) && !p.PropertyType.IsClass) c.Remove();
				else if (typeof(IList).IsAssignableFrom(p.PropertyType))
					foreach (XElement item in c.Elements().ToList())
					{
						string name = ((string)item.Attribute("type") ?? "").Split('.').Last();
						Type t = Known(name);
						if (t == null) { item.Remove(); continue; }
						item.Name = name;
						Clean(item, t);
					}
				else if (typeof(Fill).IsAssignableFrom(p.PropertyType) && view != null && typeof(Fill).IsAssignableFrom(Known(view.Split('.').Last()) ?? typeof(object)))
				{
					object fill = Activator.CreateInstance(Known(view.Split('.').Last()));
					foreach (XAttribute a in c.Attributes())
					{
						System.Reflection.PropertyInfo f = fill.GetType().GetProperty(a.Name.LocalName);
						if (f != null && f.CanWrite) try { f.SetValue(fill, TypeDescriptor.GetConverter(f.PropertyType).ConvertFromInvariantString(a.Value), null); } catch { }
					}
					e.SetAttributeValue(p.Name, TypeDescriptor.GetConverter(p.PropertyType).ConvertToInvariantString(fill));
					c.Remove();
				}
				else if (p.PropertyType.Namespace.StartsWith("System") || typeof(Fill).IsAssignableFrom(p.PropertyType)) c.Remove();
				else Clean(c, p.PropertyType);
			}
		}

		static readonly Dictionary<string, Type> known = new Dictionary<string, Type>();

		static Type Known(string name)
		{
			Type t;
			if (!known.TryGetValue(name, out t))
				known[name] = t = AppDomain.CurrentDomain.GetAssemblies().Where(a => a.GetName().Name.StartsWith("GarteTo."))
					.SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException x) { return x.Types.Where(y => y != null).ToArray(); } })
					.FirstOrDefault(y => y.Name == name && y.IsClass && !y.IsAbstract && y.GetConstructor(Type.EmptyTypes) != null);
			return t;
		}
	}

	/// <summary>A plot region with its own axes, series, titles and legends.</summary>
	public class ChartArea : Composite
	{
		public Fill Fill { get; set; }
	}

	/// <summary>An axis of its area: horizontal (X, LeftAsc) or vertical (Y, UpDesc), from MinValue to MaxValue (automatic when empty).</summary>
	public class Axis : Composite
	{
		public AxisDirection Direction { get; set; }
		public bool Reverse { get; set; }
		public bool IsDiscrete { get; set; }
		public double? MinValue { get; set; }
		public double? MaxValue { get; set; }
		/// <summary>Where the axis crosses the other axis of its area, on that axis' range.</summary>
		public SmartValue CrossValue { get; set; }
		public Color Color { get; set; } = Color.Black;
		public double LineWidth { get; set; } = 1;
		internal bool IsVertical { get { return Direction == AxisDirection.Y || Direction == AxisDirection.UpDesc; } }
	}

	/// <summary>Lines across the area at every Step of the axis holding them, SubLinesCount thinner lines between.</summary>
	public class GridLines : Element
	{
		public SmartValue Step { get; set; }
		public int SubLinesCount { get; set; }
		public Color Color { get; set; } = Color.LightGray;
	}

	/// <summary>A named pair the series takes from each data item: SeriesValueName (Value, Argument) = PropertyName (a property path or expression).</summary>
	public class SeriesBinding
	{
		public SeriesBinding() { }
		public SeriesBinding(string seriesValueName, string propertyName) { SeriesValueName = seriesValueName; PropertyName = propertyName; }
		public string PropertyName { get; set; }
		public string SeriesValueName { get; set; }
		public override string ToString() { return SeriesValueName + " = " + PropertyName; }
	}

	/// <summary>The bindings of a series; one whose PropertyName does not parse is refused with the parser's error.</summary>
	public class SeriesBindingCollection : System.Collections.ObjectModel.Collection<SeriesBinding>
	{
		protected override void InsertItem(int index, SeriesBinding item)
		{
			Framework.Expressions.Expression.Check(item.PropertyName);
			base.InsertItem(index, item);
		}
	}

	/// <summary>A value of a series; Group is the value of the series' SeriesSplitter it was read with.</summary>
	public class SeriesValue
	{
		public string Argument { get; set; }
		public double Value { get; set; }
		public string Group { get; set; }
		public override string ToString() { return Argument + ": " + Value.ToString(CultureInfo.InvariantCulture); }
	}

	public class SeriesValueCollection : List<SeriesValue> { }

	/// <summary>Values drawn as View; read on reload from the data source DataSource names (a path "Source.Member" reads each item's Member items).</summary>
	public class Series : Composite
	{
		public string DataSource { get; set; }
		public SeriesViewType View { get; set; }
		public Color Color { get; set; }
		public double LineWidth { get; set; } = 2;
		public string ArgumentAxis { get; set; }
		public string ValueAxis { get; set; }
		public DisplayingInLegendType DisplayingInLegendType { get; set; } = DisplayingInLegendType.Name;
		/// <summary>Splits the values into groups, one line each, by this expression's value.</summary>
		public string SeriesSplitter { get; set; }
		public SortingType SeriesSortingType { get; set; }
		/// <summary>Orders the values by Sort (an expression; the value when empty).</summary>
		public SortingType SortingType { get { return sortingType; } set { sortingType = value; if (read != null) Arrange(); } }
		SortingType sortingType;
		List<KeyValuePair<object, SeriesValue>> read;
		public string Sort { get; set; }
		/// <summary>Joins the values of one argument (and group) into one.</summary>
		public AggregationType Aggregation { get; set; }
		public SeriesBindingCollection Bindings { get; } = new SeriesBindingCollection();
		public SeriesValueCollection Values { get; } = new SeriesValueCollection();

		/// <summary>The values grouped for drawing, in group order.</summary>
		internal IEnumerable<IGrouping<string, SeriesValue>> Groups()
		{
			IEnumerable<IGrouping<string, SeriesValue>> g = Values.GroupBy(v => v.Group ?? "");
			return SeriesSortingType == SortingType.Ascending ? g.OrderBy(x => x.Key) : SeriesSortingType == SortingType.Descending ? g.OrderByDescending(x => x.Key) : g;
		}

		internal void Load(Func<string, IEnumerable> find)
		{
			if (string.IsNullOrEmpty(DataSource)) return;
			string[] path = DataSource.Split('.');
			IEnumerable items = find(path[0]);
			if (items == null) return;
			IEnumerable<Row> rows = items.Cast<object>().Select(i => new Row(i, null)).ToList();
			for (int k = 1; k < path.Length; k++)
			{
				string member = path[k];
				rows = rows.SelectMany(r => ((r.Get(member) as IEnumerable) ?? new object[0]).Cast<object>().Select(c => new Row(c, r))).ToList();
			}
			read = new List<KeyValuePair<object, SeriesValue>>();
			foreach (Row r in rows)
			{
				SeriesValue v = new SeriesValue { Argument = read.Count.ToString(CultureInfo.InvariantCulture) };
				foreach (SeriesBinding b in Bindings)
				{
					System.Reflection.PropertyInfo p = typeof(SeriesValue).GetProperty(b.SeriesValueName ?? "");
					if (p == null || p.Name == "Group") continue;
					object x = r.Eval(b.PropertyName);
					if (x == null || x is DBNull) continue;
					p.SetValue(v, p.PropertyType == typeof(string) ? Text(x) : Convert.ChangeType(x, p.PropertyType, CultureInfo.InvariantCulture), null);
				}
				if (!string.IsNullOrEmpty(SeriesSplitter)) v.Group = Text(r.Eval(SeriesSplitter));
				object key = string.IsNullOrEmpty(Sort) ? v.Value : r.Eval(Sort);
				if (r.Gone) continue;
				read.Add(new KeyValuePair<object, SeriesValue>(key, v));
			}
			Arrange();
		}

		/// <summary>The values read, ordered by SortingType and aggregated.</summary>
		void Arrange()
		{
			IEnumerable<SeriesValue> values = (SortingType == SortingType.Ascending ? read.OrderBy(x => x.Key, Comparer<object>.Default)
				: SortingType == SortingType.Descending ? read.OrderByDescending(x => x.Key, Comparer<object>.Default) : (IEnumerable<KeyValuePair<object, SeriesValue>>)read).Select(x => x.Value);
			if (Aggregation != AggregationType.None)
				values = values.GroupBy(v => v.Group + "\n" + v.Argument).Select(g => new SeriesValue { Argument = g.First().Argument, Group = g.First().Group, Value = Aggregate(g.Select(v => v.Value)) }).ToList();
			Values.Clear();
			Values.AddRange(values);
		}

		double Aggregate(IEnumerable<double> v)
		{
			switch (Aggregation)
			{
				case AggregationType.Average: return v.Average();
				case AggregationType.Min: return v.Min();
				case AggregationType.Max: return v.Max();
				case AggregationType.Count: return v.Count();
				default: return v.Sum();
			}
		}

		internal static string Text(object x)
		{
			return x is DateTime ? ((DateTime)x).ToString(((DateTime)x).TimeOfDay == TimeSpan.Zero ? "d" : "T", CultureInfo.InvariantCulture) : Convert.ToString(x, CultureInfo.InvariantCulture);
		}

		/// <summary>A data item; names are its property paths, then its parent item's. Gone once a property of it can no longer be read
		/// (the item went away, as a process that has ended): its expressions then give null and the series skips it.</summary>
		class Row
		{
			readonly object item;
			readonly Row parent;
			public Row(object item, Row parent) { this.item = item; this.parent = parent; }
			public bool Gone { get; private set; }

			public object Get(string path)
			{
				object o = item;
				foreach (string part in path.Split('.'))
				{
					PropertyDescriptor p = o == null ? null : TypeDescriptor.GetProperties(o).Find(part, true);
					if (p == null) return parent != null ? parent.Get(path) : throw new ArgumentException("No '" + path + "' in the data item.");
					try { o = p.GetValue(o); } catch { Gone = true; throw; }
				}
				return o;
			}

			public object Eval(string expression)
			{
				try { return Framework.Expressions.Expression.Evaluate(expression, Get); } catch when (Gone) { return null; }
			}
		}
	}

	/// <summary>A text docked at a side of its area.</summary>
	public class Title : Element
	{
		public string Text { get; set; }
		public Font Font { get; set; } = new Font("Arial", 14F);
		public Color TextColor { get; set; } = Color.Black;
		public DockingType DockingType { get; set; }
		public DockingStyle DockingStyle { get; set; }
		public StringAlignment Alignment { get; set; } = StringAlignment.Center;
		public double TextAngle { get; set; }
	}

	/// <summary>The series (or their values) of its area with their colors, in ColumnsCount columns.</summary>
	public class Legend : Element
	{
		public DockingType DockingType { get; set; } = DockingType.Right;
		public DockingStyle DockingStyle { get; set; }
		public int ColumnsCount { get; set; } = 1;
		public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8.25F);
	}

	/// <summary>A text at each value of the series holding it: Formula (an expression of Value and Argument) or the value.</summary>
	public class ValueLabels : Element
	{
		public LabelsPosition Position { get; set; }
		public double Distance { get; set; } = 10;
		/// <summary>Empty for none; one that does not parse is refused with the parser's error.</summary>
		public string Formula { get { return formula; } set { if (!string.IsNullOrEmpty(value)) Framework.Expressions.Expression.Check(value); formula = value; } }
		string formula;
		public double Angle { get; set; }
		public string Format { get; set; } = "0.##";
		public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8.25F);
		public Color TextColor { get; set; } = Color.Black;
	}
}
