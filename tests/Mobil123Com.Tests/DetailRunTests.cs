/*
 * Runs the plug-in end to end through its buttons, with each target a file URI pointing to a JSON
 * seller record in a temporary folder. Open writes the session file and shows the window, a click
 * on BtnProses starts the run, and PumpUntil pumps the message loop until the run ends or five
 * seconds pass. The tests then check the counters, the remaining targets, the progress, which
 * controls are visible and the saved session file.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using Obsalin;
using Xunit;

namespace Mobil123Com.Tests
{
	public class DetailRunTests
	{
		/// <summary>
		/// xUnit builds a new instance for each test, so each test gets its own folder.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

		private static string SessionFile(int id)
		{
			return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sessions", "RUN_" + id + ".json");
		}

		private string Seller(string file, int id, string phone)
		{
			Directory.CreateDirectory(folder);
			// E.g. id 1 and phone 0811 give {"data": {"id": 1, "name": "Seller 1", "phone":
			// "0811"}}.
			File.WriteAllText(Path.Combine(folder, file), "{\"data\": {\"id\": " + id + ", \"name\": \"Seller " + id + "\", \"phone\": \"" + phone + "\"}}");
			return new Uri(Path.Combine(folder, file)).AbsoluteUri;
		}

		/// <summary>
		/// Builds and shows the plug-in as the host does; with targets, a fresh session file holds them first.
		/// </summary>
		private static AppPlugin Open(int id, bool isSaveOnlyHasPhone, params string[] urls)
		{
			// Lets awaits in the run resume on this thread, where the DoEvents calls in PumpUntil
			// run those continuations.
			SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
			// With no URLs the existing session file is kept, which is how a saved run is
			// reopened.
			if (urls.Length > 0)
			{
				// Zero intervals, so no wait comes between fetches.
				AppSession session = new AppSession("RUN", "mobil123.com", new AppSettings { IntervalDetailMin = 0, IntervalDetailMax = 0, IsSaveOnlyHasPhone = isSaveOnlyHasPhone });
				session.Targets.AddRange(urls.Select(url => new LeadTarget { Url = url }));
				Directory.CreateDirectory(Path.GetDirectoryName(SessionFile(id)));
				File.WriteAllText(SessionFile(id), JsonConvert.SerializeObject(session));
			}
			AppPlugin plugin = new AppPlugin(new Account { Code = "RUN", Id = id }, new Form());
			plugin.PluginForm().Show();
			return plugin;
		}

		private static T Find<T>(AppPlugin plugin, string name) where T : Control
		{
			return (T)plugin.FrmPlugin.Controls.Find(name, true)[0];
		}

		private static void PumpUntil(Func<bool> done)
		{
			Stopwatch watch = Stopwatch.StartNew();
			// Also returns on timeout, leaving the asserts to report the failure.
			while (!done() && watch.Elapsed.TotalSeconds < 5)
			{
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		private static bool Ended(AppPlugin plugin)
		{
			// The caption goes back to Start when a run ends.
			return Find<Button>(plugin, "BtnProses").Text == "Start";
		}

		[Fact]
		public void RunInsertsIgnoresAndUpdatesLeadsThenSaves()
		{
			string first = Seller("a.json", 1, "0811");
			// The same seller URL comes first and last. The first fetch inserts, the phoneless
			// seller is ignored because only leads with a phone are kept, and seller 1 again
			// counts as an update. That gives 1, 1, 1 over three steps and one saved lead.
			AppPlugin plugin = Open(1, true, first, Seller("b.json", 2, ""), first);

			Find<Button>(plugin, "BtnProses").PerformClick();
			PumpUntil(() => Ended(plugin));

			AppSession session = plugin.FrmPlugin.Session;
			ProgressBar progres = Find<ProgressBar>(plugin, "Progres");
			Assert.Equal(new[] { 1, 1, 1 }, new[] { session.JmlInsert, session.JmlIgnored, session.JmlUpdate });
			Assert.Empty(session.Targets);
			Assert.Equal(3, progres.Value);
			Assert.Equal(3, progres.Maximum);
			Assert.True(Find<Button>(plugin, "BtnExportToExcel").Visible);
			Assert.True(Ended(plugin));
			Lead saved = JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile(1))).Results.Single();
			Assert.Equal("0811", saved.Phone);
		}

		[Fact]
		public void StopEndsTheRunAfterTheTargetInHand()
		{
			AppPlugin plugin = Open(2, false, Seller("a.json", 1, "0811"), Seller("b.json", 2, "0812"));
			Button proses = Find<Button>(plugin, "BtnProses");

			proses.PerformClick();
			// The second click stops the run; the target in hand still completes, which leaves one
			// target queued.
			proses.PerformClick();
			PumpUntil(() => Ended(plugin));

			Assert.True(Ended(plugin));
			Assert.Single(plugin.FrmPlugin.Session.Targets);
			Assert.Equal(1, plugin.FrmPlugin.Session.JmlInsert);
		}

		[Fact]
		public void BlockedTargetWaitsAndContinueFinishesTheRun()
		{
			// late.json is not written yet, so fetching it fails and the run waits.
			string url = new Uri(Path.Combine(folder, "late.json")).AbsoluteUri;
			AppPlugin plugin = Open(3, false, url);
			Button proses = Find<Button>(plugin, "BtnProses");
			Button next = Find<Button>(plugin, "BtnContinue");

			proses.PerformClick();
			PumpUntil(() => next.Visible);

			Assert.Contains(url, plugin.FrmPlugin.Session.Logs.Single().Message);
			Assert.True(Find<Label>(plugin, "Waiting").Visible);
			Assert.False(proses.Enabled);
			Assert.Single(plugin.FrmPlugin.Session.Targets);

			Seller("late.json", 4, "0814");
			next.PerformClick();
			PumpUntil(() => Ended(plugin));

			Assert.Empty(plugin.FrmPlugin.Session.Targets);
			Assert.False(Find<Label>(plugin, "Waiting").Visible);
			Assert.Equal(4, plugin.FrmPlugin.Session.Results.Single().Id);
		}

		[Fact]
		public void RestartResumesTheSavedRun()
		{
			string url = new Uri(Path.Combine(folder, "late.json")).AbsoluteUri;
			AppPlugin plugin = Open(4, false, url);
			Find<Button>(plugin, "BtnProses").PerformClick();
			PumpUntil(() => Find<Button>(plugin, "BtnContinue").Visible);
			plugin.Stop();
			Seller("late.json", 5, "0815");

			AppPlugin again = Open(4, false);
			again.Start();
			// Ended alone can already hold before the resumed run begins, so the queue must also
			// be empty.
			PumpUntil(() => Ended(again) && again.FrmPlugin.Session.Targets.Count == 0);

			Assert.Empty(again.FrmPlugin.Session.Targets);
			Assert.Equal(5, again.FrmPlugin.Session.Results.Single().Id);
		}
	}
}
