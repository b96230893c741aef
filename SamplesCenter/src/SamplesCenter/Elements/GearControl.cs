/*
 * Shows the element named "Gear1" from the left indicator's instrument in a property grid so it
 * can be edited beside a live sample. Load binds the grid to that element, and the grid's filter
 * event chooses which properties it lists.
 */
using System;
using System.Windows.Forms;
using GarteTo.Instrumentation.Model;
using SamplesCenter.Common;
using SamplesCenter.Elements;

namespace SamplesCenter.Elements
{
	#region GearControl
	public partial class GearControl : UserControl
	{
		#region Constructors
		public GearControl()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		#endregion

		#region Overrides
		protected override void Dispose( bool disposing )
		{
			if( disposing )
				if(components != null) components.Dispose();
			base.Dispose( disposing );
		}

		protected override void OnLoad(EventArgs e) 
		{
			// Calling base first raises Load, so GearControl_Load binds the grid before
			// lp.Localize sets the captions.
			base.OnLoad(e);
			lp.Localize();
		}
		#endregion

		#region Methods
		private void GearControl_Load(object sender, EventArgs e)
		{
			// The lookup is by element name, so this string has to follow any rename of the gear
			// in the widget's instrumentation.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Gear1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
		{
			// Every property is listed unless its name is one of these six; "Active" gives Include
			// false, any other name gives true.
			e.Include = e.PropertyDescriptor.Name != "Name"
				&& e.PropertyDescriptor.Name != "Visible"
				&& e.PropertyDescriptor.Name != "Style"
				&& e.PropertyDescriptor.Name != "BreakEventsBubbling"
				&& e.PropertyDescriptor.Name != "RecalculateAll"
				&& e.PropertyDescriptor.Name != "Active";
		}
		#endregion
	}
	#endregion
}
