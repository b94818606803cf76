// Stand-in for WebView2's WinForms control: the real one needs Edge's WebView2 runtime, which Mono
// lacks. It renders nothing; it only gives the project its CoreWebView2.
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.WinForms
{
	public class WebView2 : Control
	{
		public CoreWebView2 CoreWebView2 { get; private set; }

		public Task EnsureCoreWebView2Async()
		{
			if (CoreWebView2 == null)
			{
				CoreWebView2 = new CoreWebView2();
			}
			return Task.CompletedTask;
		}
	}
}
