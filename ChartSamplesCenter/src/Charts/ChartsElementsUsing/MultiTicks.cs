/*
 * Shows a chart whose layout comes from the designer's chart stream. On load it registers fourteen
 * points under the data source name "Points1", which the stream's series reads from, then reloads
 * the viewer so they are drawn.
 */
namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	using System;
	using System.Collections;
	using System.Drawing;
	using System.Windows.Forms;
	using GarteTo.Charts;
	using GarteTo.Charts.Windows.Forms;
	using GarteTo.Examples.Charts.Controls;

	public partial class MultiTicks : BaseUserControl
	{
        private GarteTo.Examples.Charts.Controls.ChartViewer chartViewer1;	

		/// <summary>
		/// <see cref="BaseUserControl"/>
		/// </summary>
		public MultiTicks()
		{
			InitializeComponent();
		}

		/// <summary>
		/// <see cref="BaseUserControl"/>
		/// </summary>
		public override void RunDesigner()
		{
			chartViewer1.RunDesigner();
		}

		/// <summary>
		/// Returns data for Series1
		/// </summary>
		/// <returns>An array containing the data.</returns>
		private IEnumerable GetDataForSeries1()
		{
			ArrayList list = new ArrayList();
			// Each index i becomes the X value, so the arguments run from 0 to 13.
			double[] ys = new double[] {8, 11, 11, 7, 3, 2, 1.5, 0, -3, -7, -3, -6, 0, 3 };
			for (int i = 0; i < ys.Length; i++)
			{
				list.Add(new Charts.Point(i, ys[i]));
			}
			return list;
		}

		/// <summary>
		/// <see cref="BaseUserControl"/>
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// This name must match the series' DataSource attribute in the chart stream.
			chartViewer1.DataSources.Add(
				new ChartDataSource(GetDataForSeries1(), "Points1"));
			chartViewer1.Reload();
		}
	}
}
