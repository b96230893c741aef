/*
 * Lets a sample class name its tree image through an attribute, read back by reflection with a
 * default.
 */
using System;
using GarteTo.Examples.Charts;

namespace GarteTo.Examples.RSS.Core.TreeStructure
{
	
	internal class UseTreeImageAttribute : Attribute
	{
		#region fields

		private TreeImages _image;

		#endregion

		/// <summary>
		/// Initializes a new instance of UseTreeImageAttribute
		/// </summary>
		/// <param name="image"></param>
		public UseTreeImageAttribute(TreeImages image)
		{
			_image = image;
		}

		#region properties

		public TreeImages Image
		{
			get { return _image; }
		}
		#endregion

		#region static methods 

		public static TreeImages GetImage(Type componentType)
		{
			// With inherit false, only attributes declared directly on componentType count;
			// attributes on base classes are ignored.
			object[] attributes = componentType.GetCustomAttributes(typeof(UseTreeImageAttribute), false);

			if(attributes.Length > 0)
			{
				UseTreeImageAttribute attr = attributes[0] as UseTreeImageAttribute;
				if(attr != null)
				{
					return attr.Image;
				}
			}
			// Returned when the type carries no such attribute.
			return TreeImages.SampleDefault;
		}
		#endregion

	}
}
