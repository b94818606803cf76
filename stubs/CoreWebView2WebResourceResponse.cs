// Stand-in for WebView2's CoreWebView2WebResourceResponse (the real one needs Edge's WebView2 runtime).
using System.IO;

namespace Microsoft.Web.WebView2.Core
{
	public class CoreWebView2WebResourceResponse
	{
		public CoreWebView2WebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers)
		{
			Content = content;
			StatusCode = statusCode;
			ReasonPhrase = reasonPhrase;
			Headers = headers;
		}

		public Stream Content { get; }

		public int StatusCode { get; }

		public string ReasonPhrase { get; }

		public string Headers { get; }
	}
}
