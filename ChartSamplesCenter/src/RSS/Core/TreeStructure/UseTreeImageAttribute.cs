using System;
using System.Windows.Forms;
using System.Reflection;
using GarteTo.Examples.Charts;
using GarteTo.Framework.Localization;
namespace GarteTo.Examples.RSS.Core.TreeStructure
{
    /// <summary>
    /// Информаиця об том, какая иконка должна отображается в дереве
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    class UseTreeImageAttribute : Attribute
    {
        /// <summary>
        /// Выбирает из образца иконку, что бы отображать ее в дереве
        /// </summary>
        /// <param name="image">Иконка</param>
        public UseTreeImageAttribute(TreeImages image)
        {
            _image = image;
        }
        TreeImages _image;
        /// <summary>
        /// Сообщает меню иконку для дерева
        /// </summary>
        public TreeImages Image
        {
            get
            {
                return _image;
            }
        }
       /// <summary>
        /// Получает иконку для отображения в дереве
       /// </summary>
       /// <param name="componentType">Тип образца</param>
       /// <returns>Преобразует атрибут в картинку</returns>
        public static TreeImages GetImage(Type componentType)
        {
            // With inherit set to false, an attribute placed only on a base class is not found, so
            // such types get the default image.
            object[] attributes = componentType.GetCustomAttributes(typeof(UseTreeImageAttribute), false);
            if (attributes.Length > 0)
                 {    UseTreeImageAttribute attribute = attributes[0] as UseTreeImageAttribute;
                     if(attribute != null)
                     return attribute.Image;  
                 }
            // This default is also used for any type without the attribute, so every sample shows
            // an icon.
            return TreeImages.SampleDefault;

                }    
    }
}
