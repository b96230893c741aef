// Stand-in for GarteTo.Framework.Model.Design: the property grid tab base and the attribute marking properties an expression can compute.
using System;
using System.ComponentModel;
using System.Windows.Forms.Design;

namespace GarteTo.Framework.Model.Design
{
	/// <summary>Marks a property whose value an expression binding may compute.</summary>
	[AttributeUsage(AttributeTargets.Property)]
	public class CalculableAttribute : Attribute
	{
		public static readonly CalculableAttribute Yes = new CalculableAttribute(true);
		public static readonly CalculableAttribute No = new CalculableAttribute(false);
		public CalculableAttribute(bool calculable) { Calculable = calculable; }
		public bool Calculable { get; }
		public override bool Equals(object obj) { return (obj as CalculableAttribute)?.Calculable == Calculable; }
		public override int GetHashCode() { return Calculable.GetHashCode(); }
		public override bool IsDefaultAttribute() { return !Calculable; }
	}

	/// <summary>A property grid tab whose properties come from GetPropertiesCore.</summary>
	public abstract class UndoPropertyTab : PropertyTab
	{
		public abstract PropertyDescriptorCollection GetPropertiesCore(object component, Attribute[] attributes, ITypeDescriptorContext context);

		public override PropertyDescriptorCollection GetProperties(object component, Attribute[] attributes)
		{
			return GetPropertiesCore(component, attributes, null);
		}

		public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object component, Attribute[] attributes)
		{
			return GetPropertiesCore(component, attributes, context);
		}
	}
}
