using Microsoft.Web.WebView2.Core;
using Obsalin.Shared;
using Serenity;
using Serenity.Services;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Timers;
using System.Windows.Forms;
using Sunny.UI;

namespace Obsalin
{
	[ComVisible(true)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	public partial class FrmMobil123Com : FrmWithCallBack
	{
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

			Session.LastUpdate = DateTime.Now;
			SaveSession(false);
		}
		private void SetProgres()
		{
			Progres.Value += 1;
		}
	}
}
