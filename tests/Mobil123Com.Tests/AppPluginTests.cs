/*
 * Checks AppPlugin's name, hosting window, stop, counter reset and its loading of a saved session
 * file from Sessions under the app folder, named by account code and id. The tests run one at a
 * time because they share that folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Web.WebView2.WinForms;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mobil123Com.Tests
{
	public class AppPluginTests
	{
		/// <summary>
		/// Each test passes its own id so that their session files stay apart.
		/// </summary>
		private static AppPlugin Build(int id)
		{
			return new AppPlugin(new Account { Code = "TEST", Id = id }, new Form());
		}

		[Fact]
		public void NameJoinsCodeAndIdWithOneSeparator()
		{
			string name = Build(1).Name();

			Assert.StartsWith("TEST", name);
			Assert.EndsWith("1", name);
			// Code, one separator, one digit: for TEST and 1 that is 4 + 1 + 1 = 6 characters.
			Assert.Equal("TEST".Length + 2, name.Length);
		}

		[Fact]
		public void PluginFormHoldsThePluginForm()
		{
			AppPlugin plugin = Build(2);

			// The template holds the plug-in form as a child and takes the account code as its
			// title.
			Assert.Contains(plugin.FrmPlugin, plugin.PluginForm().Controls.Cast<Control>());
			Assert.Equal("TEST", plugin.PluginForm().Text);
		}

		[Fact]
		public void StopClosesTheTemplate()
		{
			AppPlugin plugin = Build(3);
			plugin.PluginForm().Show();

			plugin.Stop();

			Assert.True(plugin.PluginForm().IsDisposed);
		}

		[Fact]
		public void ResetCountZeroesTheCounters()
		{
			AppPlugin plugin = Build(4);
			plugin.FrmPlugin.Session.JmlInsert = 3;
			plugin.FrmPlugin.Session.JmlUpdate = 2;
			plugin.FrmPlugin.Session.JmlIgnored = 1;

			plugin.ResetCount();

			Assert.Equal(0, plugin.FrmPlugin.Session.JmlInsert + plugin.FrmPlugin.Session.JmlUpdate + plugin.FrmPlugin.Session.JmlIgnored);
		}

		[Fact]
		public void SavedFilterUrlsBecomeBrowserFilters()
		{
			AppSession session = new AppSession("TEST", "mobil123.com", new AppSettings());
			// Two filter patterns stored as one string, joined by a single separator character.
			session.Cfg.FilterUrls = "https://a.test/*" + $"{(char)177.8}" + "https://b.test/*";
			Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sessions"));
			// Written before the plug-in is built, since building it loads Sessions/TEST_5.json.
			File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sessions", "TEST_5.json"), JsonConvert.SerializeObject(session));

			WebView2 browser = (WebView2)Build(5).FrmPlugin.Controls.Find("Browser", true)[0];

			Assert.Equal(new[] { "https://a.test/*", "https://b.test/*" }, browser.CoreWebView2.Filters);
		}

		[Fact]
		public void SessionFileWithoutCfgLoadsWithDefaultSettings()
		{
			Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sessions"));
			// A session without Cfg must still end up with a settings object holding default
			// values.
			File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sessions", "TEST_6.json"), "{ \"Code\": \"TEST\", \"Name\": \"mobil123.com\", \"Targets\": [ { \"Url\": \"https://a.test/1.json\" } ] }");

			AppPlugin plugin = Build(6);

			Assert.Single(plugin.FrmPlugin.Session.Targets);
			Assert.Equal(new AppSettings().IntervalDetailMax, plugin.FrmPlugin.Session.Cfg.IntervalDetailMax);
		}
	}
}
