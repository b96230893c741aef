/*
 * Fills the control with a group box holding a web browser. When the control loads, the browser
 * opens the fixed SampleLink address and the box caption shows that same address.
 */
using System;
using System.Windows.Forms;
using GarteTo.Examples.RSS.Core.TreeStructure;

namespace GarteTo.Examples.Charts.WebForm
{
    /// <summary>
    /// Opens the web dashboards demo in a browser inside the sample.
    /// </summary>
    [UseTreeImage(TreeImages.SampleDashboard)]
    public class WebDashboardUseControl : BaseUserControl
    {
        private readonly string SampleLink = "http://www.demo-vendor.example/Demo/WebDashboard/ForexExample/ForexExample.aspx";
        private GroupBox groupBox1;
        private WebBrowser webBrowser1;

        public WebDashboardUseControl()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.webBrowser1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabIndex = 0;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.TabIndex = 0;
            // 
            // WebDashboardUseControl
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "WebDashboardUseControl";
            this.Size = new System.Drawing.Size(704, 452);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Navigate returns before the page has loaded, so the wait cursor only covers starting
            // the navigation.
            Cursor.Current = Cursors.WaitCursor;
            this.webBrowser1.Navigate(this.SampleLink);
            this.groupBox1.Text = this.SampleLink;
            Cursor.Current = Cursors.Default;
        }
    }
}
