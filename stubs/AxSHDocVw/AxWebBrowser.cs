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
			}
			// A host browser that took no page (Mono's has no engine) counts as a failed navigation.
			if (Url == null)
			{
				NavigateError?.Invoke(this, new DWebBrowserEvents2_NavigateErrorEvent());
			}
		}

		// WebBrowser refuses Enabled; the ActiveX control only keeps it.
		public new bool Enabled { get; set; } = true;

		public void BeginInit() { }

		public void EndInit() { }
	}
}
