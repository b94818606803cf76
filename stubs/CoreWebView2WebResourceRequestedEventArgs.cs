// Stand-in for WebView2's CoreWebView2WebResourceRequestedEventArgs (the real one needs Edge's WebView2 runtime).
using System;

namespace Microsoft.Web.WebView2.Core
{
	public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
	{
		public CoreWebView2WebResourceResponse Response { get; set; }
	}
}
