/*
 * Presents a property of an Element as an editable string holding an expression, which is kept not
 * in the property itself but in the element's Expressions collection of bindings keyed by property
 * name. Reads look up the matching binding and give an empty string when there is none. Writes
 * create the binding on demand, and a blank value or a reset removes it. Name, display name,
 * category and description come from the wrapped descriptor, and only its localizable description
 * attribute is carried over.
 */
using System;
using System.ComponentModel;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.Common {
    class ExpressionPropertyDescriptor : PropertyDescriptor {
        private PropertyDescriptor underlyingProperty;

        /// <summary>
        /// The base gets an empty attribute array; the attributes the grid sees come from the
        /// Attributes override instead.
        /// </summary>
        public ExpressionPropertyDescriptor(PropertyDescriptor underlyingProperty)
            : base(underlyingProperty.Name, new Attribute[] { }) {
            this.underlyingProperty = underlyingProperty;
        }

        public override string Name {
            get { return underlyingProperty.Name; }
        }

        public override bool IsBrowsable {
            get { return true; }
        }

        public override string DisplayName {
            get { return underlyingProperty.DisplayName; }
        }

        public override string Category {
            get { return underlyingProperty.Category; }
        }

        public override string Description {
            get { return underlyingProperty.Description; }
        }

        public override Type ComponentType {
            get { return typeof(Element); }
        }

        public override Type PropertyType {
            get { return typeof(string); }
        }

        public override bool IsReadOnly {
            get { return false; }
        }

        public override bool CanResetValue(object component) {
            return false;
        }

        public override AttributeCollection Attributes {
            get {
                // Only the localizable description attribute is copied, so the returned collection
                // has either that one attribute or none.
                Attribute attribute = underlyingProperty.Attributes[typeof(GarteTo.Framework.Localization.LocalizableDescriptionAttribute)];
                if (attribute != null)
                    return new AttributeCollection(new Attribute[] { attribute });

                return new AttributeCollection(new Attribute[] { });
            }
        }

        /// <summary>
        /// Linear search that returns the first binding whose PropertyName equals this descriptor's
        /// Name, so any later duplicate is never reached.
        /// </summary>
        private ExpressionBinding FindBinding(object component) {
            ExpressionBindingCollection bindingCollection = ((Element)component).Expressions;
            foreach (ExpressionBinding binding in bindingCollection) {
                if (binding.PropertyName == Name)
                    return binding;
            }

            return null;
        }

        /// <summary>
        /// Unlike FindBinding, this never returns null: when no binding matches, a new
        /// ExpressionBinding is added to the element's collection and named after this property.
        /// </summary>
        private ExpressionBinding GetBinding(object component) {
            ExpressionBinding binding = FindBinding(component);
            if (binding != null)
                return binding;

            ExpressionBindingCollection bindingCollection = ((Element)component).Expressions;
            binding = bindingCollection.Add(new ExpressionBinding());
            binding.PropertyName = Name;
            return binding;
        }

        private void ClearDataBinding(object component) {
            ExpressionBinding binding = FindBinding(component);
            if (binding != null) {
                ExpressionBindingCollection bindingCollection = ((Element)component).Expressions;
                bindingCollection.Remove(binding);
            }
        }

        public override void ResetValue(object component) {
            ClearDataBinding(component);
        }

        public override object GetValue(object component) {
            ExpressionBinding binding = FindBinding(component);
            if (binding == null)
                return string.Empty;

            return binding.Expression;
        }

        /// <summary>
        /// Whitespace-only input such as "  " removes the binding, and any other string is stored
        /// as given, untrimmed. The first GetBinding call creates a binding even for blank input,
        /// which ClearDataBinding then removes again.
        /// </summary>
        public override void SetValue(object component, object value) {
            string originalExpression = GetBinding(component).Expression;

            string newExpression = (string)value;
            if (newExpression.Trim() == string.Empty)
                ClearDataBinding(component);
            else
                GetBinding(component).Expression = newExpression;

            // Raised after both outcomes, so ValueChanged handlers see every edit, removals
            // included.
            OnValueChanged(this, new EventArgs());
        }

        public override bool ShouldSerializeValue(object component) {
            return true;
        }

        /// <summary>
        /// No custom editor is supplied, so the expression is edited as plain string text.
        /// </summary>
        public override object GetEditor(Type editorBaseType) {
            return null;
        }
    }
}
