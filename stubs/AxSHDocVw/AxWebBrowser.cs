// Stand-in for the ActiveX web browser wrapper (AxSHDocVw): WinForms' WebBrowser with the ActiveX-style Navigate, OcxState and NavigateError.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxSHDocVw
{
	public class DWebBrowserEvents2_NavigateErrorEvent
	{
	}

	public delegate void DWebBrowserEvents2_NavigateErrorEventHandler(object sender, DWebBrowserEvents2_NavigateErrorEvent e);

	public class AxWebBrowser : WebBrowser, ISupportInitialize
	{
		public event DWebBrowserEvents2_NavigateErrorEventHandler NavigateError;

		public AxHost.State OcxState { get; set; }

		public void Navigate(string URL, ref object Flags, ref object TargetFrameName, ref object PostData, ref object Headers)
		{
			try
			{
				Navigate(URL);
			}
			catch (Exception)
			{
				NavigateError?.Invoke(this, new DWebBrowserEvents2_NavigateErrorEvent());
			}
		}

		public void BeginInit() { }

		public void EndInit() { }
	}
}
