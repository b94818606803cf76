/*
 * Helpers for splitting text on a whole string separator and for making a WebView2 answer chosen
 * request URLs with a 403.
 */
using System;
using Microsoft.Web.WebView2.Core;
using Microsoft.Web.WebView2.WinForms;

namespace Obsalin.Shared
{
	public static class Extensions
	{
		/// <summary>
		/// Splits on the whole separator, not its characters: "a||b" split on "||" gives a and b,
		/// and RemoveEmptyEntries drops empty pieces.
		/// </summary>
		public static string[] Split(this string text, string separator, StringSplitOptions options)
		{
			return text.Split(new[] { separator }, options);
		}

		/// <summary>
		/// Blocks every request that matches one of the URLs by answering it with 403.
		/// </summary>
		public static async void InitFilterUrl(this WebView2 browser, string[] urls, CoreWebView2WebResourceContext context)
		{
			// Creates the core on first use; filters can only be added once it exists.
			await browser.EnsureCoreWebView2Async();
			foreach (string url in urls)
			{
				browser.CoreWebView2.AddWebResourceRequestedFilter(url, context);
			}
			// The event fires only for requests matching an added filter, so only those get the
			// 403 reply.
			browser.CoreWebView2.WebResourceRequested += (sender, e) => e.Response = browser.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Forbidden", "");
		}
	}
}
