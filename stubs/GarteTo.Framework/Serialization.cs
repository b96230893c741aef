// Stand-in for GarteTo.Framework.Serialization: reflection-based XML of a model (element per object, attribute per
// string-convertible property, child element per list or nested object), used by the model stand-ins' streams.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace GarteTo.Framework.Serialization
{
	public static class XSerializationManager
	{
		static readonly Dictionary<string, Type[]> types = new Dictionary<string, Type[]>();

		static XSerializationManager()
		{
			if (!TypeDescriptor.GetConverter(typeof(PointF)).CanConvertFrom(typeof(string)))
				TypeDescriptor.AddAttributes(typeof(PointF), new TypeConverterAttribute(typeof(PointFConverter)));
			if (!TypeDescriptor.GetConverter(typeof(SizeF)).CanConvertFrom(typeof(string)))
				TypeDescriptor.AddAttributes(typeof(SizeF), new TypeConverterAttribute(typeof(SizeFConverter)));
		}

		/// <summary>Converts PointF and SizeF to and from "x, y".</summary>
		class PointFConverter : FloatPairConverter { }
		class SizeFConverter : FloatPairConverter { }

		class FloatPairConverter : ExpandableObjectConverter
		{
			public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) { return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType); }
			public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) { return destinationType == typeof(string) || base.CanConvertTo(context, destinationType); }

			public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
			{
				if (destinationType != typeof(string)) return base.ConvertTo(context, culture, value, destinationType);
				float[] v = value is PointF ? new[] { ((PointF)value).X, ((PointF)value).Y } : new[] { ((SizeF)value).Width, ((SizeF)value).Height };
				culture = culture ?? CultureInfo.CurrentCulture;
				return string.Join(culture.TextInfo.ListSeparator + " ", v.Select(f => f.ToString(culture)));
			}

			public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
			{
				culture = culture ?? CultureInfo.CurrentCulture;
				float[] v = ((string)value).Split(culture.TextInfo.ListSeparator[0]).Select(t => float.Parse(t, culture)).ToArray();
				return this is SizeFConverter ? (object)new SizeF(v[0], v[1]) : new PointF(v[0], v[1]);
			}
		}

		/// <summary>The object as an element named by its class.</summary>
		public static string ToXml(object obj)
		{
			return Write(obj, obj.GetType().Name).ToString();
		}

		/// <summary>A new object of the root element's class, filled from it.</summary>
		public static object FromXml(string xml)
		{
			XElement root = XElement.Parse(xml);
			object obj = Activator.CreateInstance(FindType(root.Name.LocalName, typeof(object)));
			Read(obj, root);
			return obj;
		}

		/// <summary>Fills an existing object from the root element.</summary>
		public static void FillFromXml(object target, string xml)
		{
			Read(target, XElement.Parse(xml));
		}

		/// <summary>A deep copy made through the XML.</summary>
		public static object Clone(object obj)
		{
			if (obj == null) return null;
			object copy = Activator.CreateInstance(obj.GetType());
			Read(copy, Write(obj, obj.GetType().Name));
			return copy;
		}

		static IEnumerable<PropertyInfo> Properties(Type type)
		{
			return type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.CanRead && p.GetIndexParameters().Length == 0
				&& (p.GetCustomAttribute<BrowsableAttribute>()?.Browsable ?? true));
		}

		static bool IsText(Type type)
		{
			TypeConverter converter = TypeDescriptor.GetConverter(type);
			return converter.CanConvertFrom(typeof(string)) && converter.CanConvertTo(typeof(string));
		}

		static bool IsList(Type type)
		{
			return typeof(IList).IsAssignableFrom(type) && type != typeof(string);
		}

		static bool IsNested(Type type)
		{
			return type.IsClass && type != typeof(object) && !(type.Namespace ?? "").StartsWith("System") && !typeof(Delegate).IsAssignableFrom(type);
		}

		static Type ItemType(Type listType)
		{
			Type list = listType.GetInterfaces().Concat(new[] { listType }).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>));
			return list != null ? list.GetGenericArguments()[0] : typeof(object);
		}

		static XElement Write(object obj, string name)
		{
			XElement element = new XElement(name);
			foreach (PropertyInfo p in Properties(obj.GetType()))
			{
				object value = p.GetValue(obj, null);
				if (value == null) continue;
				if (IsList(p.PropertyType) || value is IList && !(value is string))
				{
					Type itemType = ItemType(value.GetType());
					element.Add(new XElement(p.Name, ((IList)value).Cast<object>().Where(i => i != null).Select(i =>
						IsText(itemType) ? new XElement(i.GetType().Name, TypeDescriptor.GetConverter(itemType).ConvertToInvariantString(i)) : Write(i, i.GetType().Name))));
				}
				else if (p.CanWrite && IsText(p.PropertyType))
					element.SetAttributeValue(p.Name, TypeDescriptor.GetConverter(p.PropertyType).ConvertToInvariantString(value));
				else if (IsNested(p.PropertyType))
					element.Add(Write(value, p.Name));
			}
			return element;
		}

		static void Read(object obj, XElement element)
		{
			foreach (PropertyInfo p in Properties(obj.GetType()))
			{
				XAttribute attribute = element.Attribute(p.Name);
				XElement child = element.Element(p.Name);
				if (attribute != null && p.CanWrite && IsText(p.PropertyType))
					p.SetValue(obj, TypeDescriptor.GetConverter(p.PropertyType).ConvertFromInvariantString(attribute.Value), null);
				else if (child == null)
					continue;
				else if (IsList(p.PropertyType))
				{
					IList list = (IList)p.GetValue(obj, null);
					if (list == null)
					{
						list = (IList)Activator.CreateInstance(p.PropertyType);
						p.SetValue(obj, list, null);
					}
					list.Clear();
					Type itemType = ItemType(list.GetType());
					foreach (XElement itemElement in child.Elements())
					{
						if (IsText(itemType))
						{
							list.Add(TypeDescriptor.GetConverter(itemType).ConvertFromInvariantString(itemElement.Value));
							continue;
						}
						Type type = FindType(itemElement.Name.LocalName, itemType, false);
						if (type == null) continue;
						object item = Activator.CreateInstance(type);
						Read(item, itemElement);
						list.Add(item);
					}
				}
				else if (IsNested(p.PropertyType))
				{
					object value = p.GetValue(obj, null);
					if (value == null)
					{
						value = Activator.CreateInstance(p.PropertyType);
						p.SetValue(obj, value, null);
					}
					Read(value, child);
				}
			}
		}

		/// <summary>The class of this simple name among the loaded GarteTo.* assemblies (then the others), preferring one assignable to baseType.</summary>
		static Type FindType(string name, Type baseType, bool required = true)
		{
			Type[] found;
			if (!types.TryGetValue(name, out found) || found.Length == 0)
			{
				found = AppDomain.CurrentDomain.GetAssemblies().OrderBy(a => a.GetName().Name.StartsWith("GarteTo.") ? 0 : 1)
					.SelectMany(a => { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null).ToArray(); } })
					.Where(t => t.Name == name && t.IsClass && !t.IsAbstract).ToArray();
				types[name] = found;
			}
			Type type = found.FirstOrDefault(baseType.IsAssignableFrom) ?? found.FirstOrDefault();
			if (type == null && required) throw new TypeLoadException("Unknown element " + name);
			return type;
		}
	}
}
