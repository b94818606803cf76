/*
 * Loads a per-account session from a JSON file, then fetches each queued target URL in turn, reads
 * a user record (id, name, phone) from the JSON reply and merges it into the result list, counting
 * inserts, updates and ignored entries. The fetch loop starts from SetFormActivated only when
 * LastProcess holds a fixed marker string, which the Start button sets. On a web error the loop
 * stops, shows a blinking waiting indicator and a Continue button, and saves the session so the
 * remaining targets can resume. A timer saves the session while processing, and AfterCheckDone
 * restores the controls and saves with LastProcess cleared.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Obsalin.Shared;
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Timers;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class FrmMobil123Com : FrmWithCallBack
	{
		public readonly AppSession Session;

		private readonly string sessionFile;

		public FrmMobil123Com(Account account, dynamic frmMenu)
		{
			InitializeComponent();
			// For example, account Code "A" and Id 5 give BaseDirectory\Sessions\A_5.json, so each
			// account keeps its own session file.
			sessionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Sessions", account.Code + "_" + account.Id + ".json");
			Session = File.Exists(sessionFile)
				? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(sessionFile))
				: new AppSession(account.Code, "mobil123.com", new AppSettings());
			// Leads from a saved session are put back into the result list, so later runs update
			// them by Id instead of adding duplicates.
			foreach (Lead lead in Session.Results)
			{
				Result.Datas.Add(lead);
			}
			AddInitFilterUrlFromSaveSetting();
		}

		public void Start()
		{
			SetFormActivated();
		}

		public void ResetCount()
		{
			Session.JmlInsert = 0;
			Session.JmlUpdate = 0;
			Session.JmlIgnored = 0;
		}

		/// <summary>
		/// Consumes Session.Targets from the front and removes a target only after its reply is
		/// handled, so a target whose fetch failed is tried again when the loop restarts. The loop
		/// ends when IsProcessing is cleared, the form is disposed or the queue is empty.
		/// </summary>
		private async void GetDetail()
		{
			Progres.Value = 0;
			// Maximum is the count still queued at each start, so after a resume the bar measures
			// only the remaining targets.
			Progres.Maximum = Session.Targets.Count;
			Random random = new Random();
			while (Session.IsProcessing && !IsDisposed && Session.Targets.Count > 0)
			{
				LeadTarget target = Session.Targets[0];
				string text;
				try
				{
					using (WebClient client = new WebClient())
					{
						text = await client.DownloadStringTaskAsync(target.Url);
					}
				}
				catch (WebException ex)
				{
					// The form may have been closed while the download was awaited.
					if (IsDisposed)
					{
						return;
					}
					Session.Logs.Add(new Log { Time = DateTime.Now, Message = target.Url + " " + ex.Message });
					Waiting.Visible = true;
					TimerWaiting.Start();
					BtnContinue.Visible = true;
					BtnProses.Enabled = false;
					SaveSession(true);
					return;
				}
				if (IsDisposed)
				{
					return;
				}
				OlxUserData data = JsonConvert.DeserializeObject<OlxUser>(text).data;
				Lead lead = new Lead { Id = data.id, Name = data.name, Phone = data.phone };
				int index = Result.Datas.ToList().FindIndex(x => x.Id == lead.Id);
				// This check comes before the Id match, so an existing lead whose new data has no
				// phone keeps its old entry.
				if (Session.Cfg.IsSaveOnlyHasPhone && string.IsNullOrEmpty(lead.Phone))
				{
					Session.JmlIgnored++;
				}
				else if (index >= 0)
				{
					Result.Datas[index] = lead;
					Session.JmlUpdate++;
				}
				else
				{
					Result.Datas.Add(lead);
					Session.JmlInsert++;
				}
				Session.Targets.RemoveAt(0);
				SetProgres();
				// Random.Next excludes its upper bound, hence the +1: with min 2 and max 5 the
				// pause is 2 to 5 seconds.
				await Task.Delay(random.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1) * 1000);
			}
			if (!IsDisposed)
			{
				AfterCheckDone();
			}
		}

		private void BtnProses_Click(object sender, EventArgs e)
		{
			if (BtnProses.Text == BaseConfig<CT>.Current.Start)
			{
				// Must match the string compared in SetFormActivated, or the loop will not start.
				Session.LastProcess = $"{(char)102}{(char)116}{(char)102}{(char)45}{(char)108}{(char)97}{(char)115}{(char)116}";
				SetFormActivated();
			}
			else
			{
				// The loop sees this only at its next condition check, after the current fetch and
				// delay finish.
				Session.IsProcessing = false;
			}
		}

		private void BtnContinue_Click(object sender, EventArgs e)
		{
			// LastProcess still holds the marker because the error path saved with isLast true, so
			// the loop restarts.
			SetWaitingCaptchaIndicator();
			SetFormActivated();
		}

		private void TimerWaiting_Tick(object sender, EventArgs e)
		{
			Waiting.Visible = !Waiting.Visible;
		}

		private void timerSaveSetting_Tick(object sender, EventArgs e)
		{
			SaveSession(true);
		}

		/// <summary>
		/// With isLast false LastProcess is cleared, so a reloaded session does not restart the
		/// loop.
		/// </summary>
		private void SaveSession(bool isLast)
		{
			if (!isLast)
			{
				Session.LastProcess = "";
			}
			Session.SetData(Result.Datas.ToList(), Session.Logs);
			Directory.CreateDirectory(Path.GetDirectoryName(sessionFile));
			File.WriteAllText(sessionFile, JsonConvert.SerializeObject(Session, Formatting.Indented));
		}

        private void SetFormActivated()
		{
			BtnContinue.Visible = false;
			if (Session.LastProcess == $"{(char)102}{(char)116}{(char)102}{(char)45}{(char)108}{(char)97}{(char)115}{(char)116}")
			{
				Category.Enabled =
				LimitResults.Enabled =
				SaveToList.Enabled =
				BtnOtherOptions.Enabled =
				BtnActions.Enabled = false;

				Progres.Visible = true;
				BtnExportToExcel.Visible = false;

				Session.IsProcessing = true;
				Session.IsStopScroll = true;

				BtnProses.Text = BaseConfig<CT>.Current.Stop;
				BtnProses.Enabled = true;

				timerSaveSetting.Enabled =
				timerSaveToDb.Enabled = true;

				// Not awaited: the call returns at its first await and the loop goes on with the
				// UI thread.
				GetDetail();
			}
		}
		private void SetWaitingCaptchaIndicator()
		{
			TimerWaiting.Stop();
			Waiting.Visible = false;
		}
		private void AddInitFilterUrlFromSaveSetting()
		{
			if (string.IsNullOrEmpty(Session.Cfg.FilterUrls) == false)
			{
				// StringSplitOptions.None keeps empty items between adjacent separators.
				var items = Session.Cfg.FilterUrls.Split($"{(char)177.8}", StringSplitOptions.None);
				Browser.InitFilterUrl(items, CoreWebView2WebResourceContext.All);
			}
		}
		private void AfterCheckDone()
		{
			Session.IsStopScroll = true;
			Session.IsProcessing = false;
			Category.Enabled =
			LimitResults.Enabled =
			SaveToList.Enabled =
			BtnAddList.Enabled =
			BtnRefreshList.Enabled =
			BtnOtherOptions.Enabled =
			BtnActions.Enabled = true;
			BtnProses.Text = BaseConfig<CT>.Current.Start;
			BtnProses.Enabled = true;
			Progres.Visible = false;
			BtnExportToExcel.Visible = Result.Datas.Count > 0;
			timerSaveSetting.Enabled =
			timerSaveToDb.Enabled = false;

			Session.LastUpdate = DateTime.UtcNow;
			SaveSession(false);
		}
		private void SetProgres()
		{
			Progres.Value += 1;
		}
	}
}
