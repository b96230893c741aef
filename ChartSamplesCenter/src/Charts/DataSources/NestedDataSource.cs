/*
 * Hosts a ChartViewer whose chart definition comes from the ChartStream resource. On load it
 * builds a list of two workers, each with three works, and registers that list as a data source
 * named "Workers". It then reloads the viewer so the series picks the data up.
 */
using System;
using System.Collections.Generic;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.DataSources
{
	/// <summary>
	/// Chart over a nested data source: the workers, each with the works he did. The series reads
	/// "Workers.Works", every work of every worker, and sums the hours spent per kind of work.
	/// </summary>
	public class NestedDataSource : BaseUserControl
	{
		private System.ComponentModel.IContainer components;
		private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;

		public NestedDataSource()
		{
			InitializeComponent();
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
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NestedDataSource));
			this.chartViewer1 = new GarteTo.Examples.Charts.Controls.ChartViewer();
			this.SuspendLayout();
			// 
			// chartViewer1
			// 
			this.chartViewer1.ChartStream = resources.GetString("chartViewer1.ChartStream");
			this.chartViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chartViewer1.Name = "chartViewer1";
			this.chartViewer1.StringRegKey = "{CIAAC3AADGAADEAAC3AADIAADJAADJAADBAAA6AACLAADDAAC4AADIAADLAACZAADGAAC3AAAKAAC" +
				"EAACRAACDAACHAACOAA}";
			this.chartViewer1.TabIndex = 0;
			// 
			// NestedDataSource
			// 
			this.Controls.Add(this.chartViewer1);
			this.Name = "NestedDataSource";
			this.Size = new System.Drawing.Size(592, 440);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// Opens the chart designer of the hosted viewer.
		/// </summary>
		public override void RunDesigner()
		{
			this.chartViewer1.RunDesigner();
		}

		/// <summary>
		/// As the class summary describes, summing the hours by kind over both workers gives Coding
		/// 30 + 25 = 55, Testing 8 + 20 = 28, Design 12 and Documentation 10.
		/// </summary>
		private List<Worker> GetWorkers()
		{
			Worker smith = new Worker("Smith");
			smith.Works.Add(new Work("Design", new DateTime(2006, 1, 9), 12));
			smith.Works.Add(new Work("Coding", new DateTime(2006, 1, 10), 30));
			smith.Works.Add(new Work("Testing", new DateTime(2006, 1, 16), 8));
			Worker brown = new Worker("Brown");
			brown.Works.Add(new Work("Coding", new DateTime(2006, 1, 9), 25));
			brown.Works.Add(new Work("Testing", new DateTime(2006, 1, 12), 20));
			brown.Works.Add(new Work("Documentation", new DateTime(2006, 1, 18), 10));
			return new List<Worker>(new Worker[] { smith, brown });
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The source is added after InitializeComponent has loaded ChartStream. Reload is
			// therefore needed to rebuild the chart against it. The name "Workers" is the root of
			// the "Workers.Works" path that the series reads.
			this.chartViewer1.DataSources.Add(new ChartDataSource(GetWorkers(), "Workers"));
			this.chartViewer1.Reload();
		}
	}
}
