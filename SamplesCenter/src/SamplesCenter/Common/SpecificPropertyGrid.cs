/*
 * A property grid whose properties tab lets a handler choose, property by property, what is shown.
 * Subscribing to the grid's FilterProperty stores the handler and hooks the grid's relay method
 * onto the selected SpecificPropertyTab. When the tab lists properties it raises its event once
 * per descriptor. The relay passes the same arguments on with the grid as sender, and only
 * descriptors whose Include was set true stay. With no handler on the tab, every property is
 * listed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace SamplesCenter.Common {
    public class SpecificPropertyGrid : PropertyGrid {
        public SpecificPropertyGrid() {
            // Swaps the default properties tab for SpecificPropertyTab. The FilterProperty
            // accessors cast SelectedTab to that type.
            PropertyTabs.RemoveTabType(SelectedTab.GetType());
            PropertyTabs.AddTabType(typeof(SpecificPropertyTab), PropertyTabScope.Static);
            
            // Hiding the toolbar also hides its tab and sort buttons.
            ToolbarVisible = false;
            HelpVisible = true;
        }

        // Mono keeps its own properties tab first in PropertyTabs; as the default tab type this one is the selected tab.
        protected override Type DefaultTabType {
            get { return typeof(SpecificPropertyTab); }
        }

        private event FilterPropertyEventHandler filterProperty;
        public event FilterPropertyEventHandler FilterProperty {
            add {
                ((SpecificPropertyTab)SelectedTab).FilterProperty += new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
                filterProperty += value;
            }
            remove {
                ((SpecificPropertyTab)SelectedTab).FilterProperty -= new FilterPropertyEventHandler(SpecificPropertyGrid_FilterProperty);
                filterProperty -= value;
            }
        }

        private void SpecificPropertyGrid_FilterProperty(object sender, FilterPropertyEvantArgs e) {
            if (filterProperty != null)
                filterProperty(this, e);
        }
    }

    /// <summary>
    /// Include starts false, so a property that a handler leaves untouched is hidden.
    /// </summary>
    public class FilterPropertyEvantArgs : EventArgs {
        private PropertyDescriptor propertyDescriptor;
        private bool include;

        public FilterPropertyEvantArgs(PropertyDescriptor propertyDescriptor) {
            this.propertyDescriptor = propertyDescriptor;
        }

        public PropertyDescriptor PropertyDescriptor {
            get { return propertyDescriptor; }
        }

        public bool Include {
            get { return include; }
            set { include = value; }
        }
    }

    public class SpecificPropertyTab : System.Windows.Forms.PropertyGridInternal.PropertiesTab {
        public override System.Drawing.Bitmap Bitmap {
            // A blank 10 by 10 image for the tab's toolbar button, made anew on each read.
            get { return new System.Drawing.Bitmap(10, 10); }
        }

        private event FilterPropertyEventHandler filterProperty;
        public event FilterPropertyEventHandler FilterProperty {
            add { filterProperty += value; }
            remove { filterProperty -= value; }
        }

        public SpecificPropertyTab()
            : base() {
        }

        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object component, Attribute[] attributes) {
            PropertyDescriptorCollection baseProperties = base.GetProperties(context, component, attributes);

            // Example: if the base lists 30 properties and the handler sets Include on 3, the
            // result holds those 3 in their base order.
            if (filterProperty != null) {
                ArrayList properties = new ArrayList();
                foreach (PropertyDescriptor propertyDescriptor in baseProperties) {
                    FilterPropertyEvantArgs e = new FilterPropertyEvantArgs(propertyDescriptor);
                    filterProperty(this, e);
                    if (e.Include)
                        properties.Add(e.PropertyDescriptor);
                }

                // Copied into an array because PropertyDescriptorCollection is built from one.
                PropertyDescriptor[] newProperties = new PropertyDescriptor[properties.Count];
                for (int i = 0; i < properties.Count; i++)
                    newProperties[i] = (PropertyDescriptor)properties[i];
                return new PropertyDescriptorCollection(newProperties);
            }

            return baseProperties;
        }
    }
}
