/*
 * Lets the user edit the element named "Frame1" in a property grid placed beside the indicator
 * that holds it. On load the grid is bound to that element, and the grid's filter event decides
 * which of its properties are listed.
 */
using System;
using System.Windows.Forms;
using SamplesCenter.Common;
using SamplesCenter.Elements;

namespace SamplesCenter.Elements
{
	#region FrameControl
	public partial class FrameControl : UserControl
	{
		#region Constructors
		public FrameControl()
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
			// base.OnLoad raises Load, so the grid is bound before lp.Localize applies the
			// localized texts.
			base.OnLoad(e);
			lp.Localize();
		}
		#endregion

		#region Methods
		private void FrameControl_Load(object sender, EventArgs e)
		{
			// The element is found by name, so renaming it in the widget's instrumentation means
			// changing this string too.
			propertyGrid1.SelectedObject = indicatorWidget1.Instrument.GetByName("Frame1");
		}

		private void propertyGrid1_FilterProperty_1(object sender, FilterPropertyEvantArgs e)
		{
			// Include stays true for every property except the six named here; "Visible", for
			// instance, yields false and is hidden.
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
