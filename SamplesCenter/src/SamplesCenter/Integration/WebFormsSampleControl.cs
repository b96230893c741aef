/*
 * Shows a web page in an embedded browser and offers a fallback when navigation fails. Load
 * navigates to a fixed address and puts it in the group caption. A navigation error reveals the
 * hidden error panel, whose link tries to open a demo solution located through a registry value.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Microsoft.Win32;
using GarteTo.Framework.Localization;

namespace SamplesCenter.Integration
{
	public partial class WebFormsSampleControl : UserControl
   {
      private readonly string SampleLink = "http://www.demo-vendor.example/Demo/WebDashboard/ForexExample/ForexExample.aspx";
      public WebFormsSampleControl()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

      private void WebFormsSampleControl_Load(object sender, EventArgs e)
      {
         // Navigate takes its optional arguments by reference, so these locals supply zero flags
         // and empty target, post data and headers.
         object Zero = 0;
         object EmptyString = string.Empty;
         Cursor.Current = Cursors.WaitCursor;
         this.axWebBrowser1.Navigate(this.SampleLink, ref Zero, ref EmptyString, ref EmptyString, ref EmptyString);
         this.groupBox1.Text = this.SampleLink;
         Cursor.Current = Cursors.Default;
      }

      void axWebBrowser1_NavigateError(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateErrorEvent e)
      {
         errorLabel.Text = Language.CurrentLanguage.GetString("Reporting.SamplesCenter", "IISError", "IIS service error or the installation package failed to create virtual directory.\nExample of the component usage in a Web application can be found here");
         errorPanel.Visible = true;
      }

      private void runWebDemoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
      {
         string imkSamplesPath;
         string installPath = "Software\\Alvolia Software\\SharpShooter Gauges";
         try
         {
            using (RegistryKey ssgKey = Registry.LocalMachine.OpenSubKey(installPath))
            {
               // A missing key leaves ssgKey null and makes this read throw, which the catch
               // handles by disabling the link; a failing Process.Start ends the same way.
               imkSamplesPath = (string)ssgKey.GetValue("ProductLocation");
            }
            // An empty or absent value does nothing and leaves the link enabled.
            if (string.IsNullOrEmpty(imkSamplesPath) == false)
            {
               string p = Path.Combine(imkSamplesPath, "Samples\\Instrumentation ModelKit\\CSharp\\WebDemo\\WebDemo.sln");

               Process.Start(p);
            }
         }
         catch
         {
            this.runWebDemoLinkLabel.Enabled = false;
         }
      }
   }
}
