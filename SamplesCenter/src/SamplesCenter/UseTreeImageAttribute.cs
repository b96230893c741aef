/*
 * Marks a sample control type with the tree icon it should use, and reads that choice back through
 * reflection.
 */
using System;

namespace SamplesCenter
{
	internal class UseTreeImageAttribute : Attribute
	{
		public UseTreeImageAttribute(TreeImages image)
		{
			_image = image;
		}

		public TreeImages Image
		{
			get { return _image; }
		}

		public static TreeImages GetImage(Type componentType)
		{
			// Only attributes declared on the type itself are checked, not inherited ones; if
			// there is none, SampleDefault is returned.
			object[] attributes = componentType.GetCustomAttributes(typeof(UseTreeImageAttribute), false);
			if (attributes.Length == 0)
				return TreeImages.SampleDefault;
			UseTreeImageAttribute attr = attributes[0] as UseTreeImageAttribute;
			if (attr != null)
				return attr.Image;
			else
				return TreeImages.SampleDefault;
		}

		private TreeImages _image;
	}
}
