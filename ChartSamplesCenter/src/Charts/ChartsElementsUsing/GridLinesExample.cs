/*
 * Loads seven sample points into the chart viewer as "Points1", reloads it, then lets two numeric
 * fields drive the grid lines' sub-line count and step. Each handler looks up the element named
 * "GridLines1" and does nothing if the chart or element is missing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using GarteTo.Charts;
using GarteTo.Charts.Windows.Forms;
using GarteTo.Instrumentation.Model;

namespace GarteTo.Examples.Charts.ChartsElementsUsing
{
	public partial class GridLinesExample : BaseUserControl
    {
        public GridLinesExample()
        {
            InitializeComponent();
        }

        public override void RunDesigner()
        {
            chartViewer1.RunDesigner();
        }

        IEnumerable GetDataForSeries1()
        {
            ArrayList pts = new ArrayList();
            // The x values go 0, 5, 10 … 30, one per array entry.
            double[] arr = new double[] { 3, -5, 8, 10, 7, -2, 6 };
            for (int i = 0; i < arr.Length; i++)
                pts.Add(new Point(i * 5, arr[i]));
            return pts;
        }

        GridLines GetGridLines()
        {
            GridLines result = null;
            Chart chart = chartViewer1.Chart;
            if (chart != null)
                result = chart.GetByName("GridLines1") as GridLines;
            return result;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            lp.Localize();

            chartViewer1.DataSources.Add(new ChartDataSource(GetDataForSeries1(), "Points1"));
            chartViewer1.Reload();

            // Set after Reload so the handlers find the loaded grid lines; both values differ from
            // the designer defaults, so ValueChanged fires.
            subLinesCountNumericUpDown.Value = 5;
            stepNumericUpDown.Value = 5;
        }

        private void subLinesCountNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            GridLines gridLines = GetGridLines();
            if (gridLines != null)
                gridLines.SubLinesCount = (int)subLinesCountNumericUpDown.Value;
        }

        private void stepNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            GridLines gridLines = GetGridLines();
            if (gridLines != null)
                gridLines.Step = new SmartValue(SmartValueKind.Numeric, (double)stepNumericUpDown.Value);
        }
    }
}
