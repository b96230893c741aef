/*
 * Displays a report fed from an in-memory table: the designer ties the data set to the report
 * manager and the viewer to the inline slot, Load fills the table, and design-template requests go
 * to the slot.
 */
using System;
using System.Windows.Forms;
using GarteTo.Examples.Charts.Controls;
using GarteTo.Framework.Localization;

namespace SamplesCenter.Integration
{
	[UseTreeImage(TreeImages.SampleSSR)]
	public partial class ReportSharpShooterSampleControl : UserControl
   {
      public ReportSharpShooterSampleControl()
		{
			InitializeComponent();
         reportViewer1.DesignTemplate += new EventHandler(reportViewer1_DesignTemplate);
		}

      void reportViewer1_DesignTemplate(object sender, EventArgs e)
      {
         inlineReportSlot1.DesignTemplate();
      }

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

      private void ReportSharpShooterSampleControl_Load(object sender, EventArgs e)
      {
			// Climbs Parent links to the nearest Form; outside any form owner ends null, so
			// OwnerForm becomes null.
			Control owner = Parent;
			while(!(owner is Form) && owner != null)
				owner = owner.Parent;
         reportManager1.OwnerForm = owner as Form;
         // The five point values sum to 100 and are stored as double by the typed column.
         this.sampleDataTable.Rows.Add(new object[] { "SharpShooter Reports", 45 });
         this.sampleDataTable.Rows.Add(new object[] { "SharpShooter Gauges", 25 });
         this.sampleDataTable.Rows.Add(new object[] { "SharpShooter OLAP", 15 });
         this.sampleDataTable.Rows.Add(new object[] { "SharpShooter Dashboards", 10 });
         this.sampleDataTable.Rows.Add(new object[] { "Other", 5 });
         this.reportViewer1.Actions["RefreshReport"].ExecuteAction();
      }
   }
}
