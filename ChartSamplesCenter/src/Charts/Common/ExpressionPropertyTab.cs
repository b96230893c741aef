/*
 * Adds an "Expressions" tab to a property grid for Element objects. The tab lists each property
 * marked CalculableAttribute.Yes, wrapped in an ExpressionPropertyDescriptor, so that the
 * property's expression text is edited rather than its value. The tab icon comes from an embedded
 * bitmap drawn onto a new 16x16 canvas.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.ComponentModel;
using GarteTo.Framework.Model.Design;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.Common {
    class ExpressionPropertyTab : UndoPropertyTab {
        public ExpressionPropertyTab() {
        }

        public override string TabName {
            get { return "Expressions"; }
        }

        private static Bitmap LoadBitmap() {
            // The resource name is resolved against the namespace of ExpressionPropertyTab, and
            // the method returns null when no such resource exists.
            Stream imageStream = typeof(ExpressionPropertyTab).Assembly.GetManifestResourceStream(typeof(ExpressionPropertyTab), "ExpressionPropertyTab.bmp");
            Bitmap unlinkedEditorImage = null;
            if (imageStream != null) {
                unlinkedEditorImage = new Bitmap(imageStream);
                imageStream.Close();
            }
            return unlinkedEditorImage;
        }

        /// <summary>
        /// A new 16x16 bitmap is built on every get, and the resource image is drawn at its
        /// top-left corner, so any part of a larger source falls outside and is clipped.
        /// </summary>
        public override Bitmap Bitmap {
            get {
                Bitmap sourceImage = LoadBitmap();

                Bitmap bitmap = new Bitmap(16, 16);
                Graphics gr = Graphics.FromImage(bitmap);

                gr.DrawImage(sourceImage, 0, 0);
                gr.Dispose();

                return bitmap;
            }
        }

        public override bool CanExtend(object extendee) {
            return extendee is Element;
        }

        /// <summary>
        /// The attributes argument is ignored, and the filter is always CalculableAttribute.Yes.
        /// </summary>
        public override PropertyDescriptorCollection GetPropertiesCore(object component, Attribute[] attributes, ITypeDescriptorContext context) {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(component, new Attribute[] { CalculableAttribute.Yes });
            PropertyDescriptor[] newProperties = new PropertyDescriptor[properties.Count];
            for (int i = 0; i < newProperties.Length; i++)
                newProperties[i] = new ExpressionPropertyDescriptor(properties[i]);

            return new PropertyDescriptorCollection(newProperties);
        }
    }
}
