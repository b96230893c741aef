/*
 * Small dialog that lists chart viewers by key in a drop-down; choosing one opens that viewer's
 * designer and closes the dialog. Callers must fill Viewers before the form loads, because the
 * keys are read only in OnLoad.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using GarteTo.Framework.Localization;
using GarteTo.Charts.Windows.Forms;

namespace GarteTo.Examples.Charts.Common {
    public partial class QuestionRunDesigner : Form {
        private Dictionary<string, ChartViewer> viewers = new Dictionary<string, ChartViewer>();

        public QuestionRunDesigner() {
            InitializeComponent();
        }

        public Dictionary<string, ChartViewer> Viewers {
            get { return viewers; }
        }

        protected override void OnLoad(System.EventArgs e) {
            base.OnLoad(e);

            foreach (string key in viewers.Keys)
                viewerComboBox.Items.Add(key);

            lp.Localize();
        }

        private void viewerComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            // SelectedItem is always one of the Viewers keys added in OnLoad, so the dictionary
            // lookup finds it.
            viewers[(string)viewerComboBox.SelectedItem].RunDesigner();
            Close();
        }
    }
}
