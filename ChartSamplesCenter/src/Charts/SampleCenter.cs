/*
 * A Krypton-styled Windows Forms window whose fields hold a sample tree, a host panel, a
 * three-page navigator, web browsers and a data set. The constructor builds the controls, then
 * listens to the process-wide Krypton palette event so that any change to the global palette is
 * answered by setting this form's palette back as the global one. Disposal releases the designer's
 * component container before the base form is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using GarteTo.Examples.Charts.Data;

using GarteTo.Charts;
using GarteTo.Reporting.View.Chart.Win;
using Navigator = ComponentFactory.Krypton.Navigator;
using ComponentFactory.Krypton.Toolkit;

namespace GarteTo.Examples.Charts
{
    public partial class SampleCenter : KryptonForm
    {
        private Panel panel1;
        private TreeView samplesList;
        private Panel hostPanel;
        private PictureBox pictureBox1;
        private DataSet dataSet1;
        private DataTable GettingStarted;
        private DataColumn ID;
        private DataColumn Sales;
        private IContainer components;
        private PictureBox pictureBox2;
        private KryptonSplitContainer kryptonSplitContainer1;
        private KryptonManager kryptonManager;
        private KryptonPalette kryptonPalette;
        private ImageList treeImages;
        private readonly string GarteToLink = "http://www.vendor.example";
        private KryptonButton alvoliaLinkButton;
        /// <summary>
        /// Created empty with the form, so code using it never sees null.
        /// </summary>
        private List<TreeNode> _selectableNodes = new List<TreeNode>();
        private KryptonContextMenuItems kryptonContextMenuItems2;
        private KryptonContextMenuItem kryptonContextMenuItem1;
        private KryptonContextMenuItem kryptonContextMenuItem2;
        private KryptonContextMenuItems kryptonContextMenuItems1;
        private Navigator.KryptonNavigator tabPanel;
        private Navigator.KryptonPage samplePage;
        private Navigator.KryptonPage codePage;
        private Navigator.KryptonPage descriptionPage;
        private GarteTo.Framework.Localization.LocalizationProvider lp;

        public SampleCenter()
        {
            // Must run before the subscription below, because the handler uses kryptonManager and
            // kryptonPalette, which are null until the controls are built.
            InitializeComponent();

            // The event is static, so the handler runs for a palette change made anywhere in the
            // process, not only by this form.
            KryptonManager.GlobalPaletteChanged += KryptonManager_GlobalPaletteChanged;
        }

        void KryptonManager_GlobalPaletteChanged(object sender, EventArgs e)
        {
            this.kryptonManager.GlobalPalette = this.kryptonPalette;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container can be null when nothing was added to it, so it is disposed
            // only when present and only on explicit disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs whether disposing is true or false, so the base form always gets to release its
            // own resources.
            base.Dispose(disposing);
        }

        private GarteTo.Examples.Charts.Controls.DescriptionText descriptionLabel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.WebBrowser codeBrowser;
        private System.Windows.Forms.WebBrowser descriptionBrowser;
    }
}
