// Stand-in for WebView2's CoreWebView2 (the real one needs Edge's WebView2 runtime): it keeps the
// request filters it is given; as nothing is rendered, no request is made to raise its event.
using System;
using System.Collections.Generic;

namespace Microsoft.Web.WebView2.Core
{
	public class CoreWebView2
	{
		public readonly List<string> Filters = new List<string>();

		public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();

		public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

		public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext)
		{
			Filters.Add(uri);
		}
	}
}
