// Stand-in for WebView2's CoreWebView2Environment (the real one needs Edge's WebView2 runtime).
using System.IO;

namespace Microsoft.Web.WebView2.Core
{
	public class CoreWebView2Environment
	{
		public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers)
		{
			return new CoreWebView2WebResourceResponse(content, statusCode, reasonPhrase, headers);
		}
	}
}
