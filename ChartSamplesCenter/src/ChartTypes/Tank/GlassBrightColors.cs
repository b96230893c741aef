/*
 * Hosts one ChartViewer docked to fill the control. The constructor builds it from the chart text
 * that the resource manager finds under this class's type, so renaming the class changes which
 * resources are read.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace GarteTo.Examples.ChartTypes.Tank
{
	/// <summary>
	/// Tank sample in the GlassBrightColors style. The chart and its look come only from the ChartStream
	/// resource.
	/// </summary>
	public class GlassBrightColors : Charts.BaseUserControl
	{
		private System.ComponentModel.IContainer components;
        private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;

		public GlassBrightColors()
		{
			InitializeComponent();
		}

		public override void RunDesigner()
		{
			// Opens the chart designer for the hosted viewer.
			chartViewer1.RunDesigner();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GlassBrightColors));
            this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
            this.SuspendLayout();
            // 
            // chartViewer1
            // 
            this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
            this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartViewer1.Location = new System.Drawing.Point(0, 0);
            this.chartViewer1.Name = "chartViewer1";
            this.chartViewer1.Size = new System.Drawing.Size(1070, 742);
            this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
    "DAACKAACHAACMAACHAACOAA}";
            this.chartViewer1.TabIndex = 0;
            // 
            // GlassBrightColors
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartViewer1);
            this.Name = "GlassBrightColors";
            this.Size = new System.Drawing.Size(1070, 742);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
