/*
 * Wraps one docked chart viewer loaded from resources; RunDesigner opens that viewer's own
 * designer.
 */
namespace GarteTo.Examples.ChartTypes.Thermometer {
    public partial class SparkleGreen : GarteTo.Examples.Charts.BaseUserControl {
        public SparkleGreen() {
            InitializeComponent();
        }

        public override void RunDesigner() {
            chartViewer1.RunDesigner();
        }
    }
}
