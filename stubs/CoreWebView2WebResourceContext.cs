// Stand-in for WebView2's CoreWebView2WebResourceContext (the real one needs Edge's WebView2 runtime).
namespace Microsoft.Web.WebView2.Core
{
	public enum CoreWebView2WebResourceContext
	{
		All
	}
}
