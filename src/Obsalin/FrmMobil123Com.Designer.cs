namespace Obsalin
{
	partial class FrmMobil123Com
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.Toolbar = new System.Windows.Forms.FlowLayoutPanel();
			this.Category = new System.Windows.Forms.ComboBox();
			this.LimitResults = new System.Windows.Forms.NumericUpDown();
			this.SaveToList = new System.Windows.Forms.ComboBox();
			this.BtnAddList = new System.Windows.Forms.Button();
			this.BtnRefreshList = new System.Windows.Forms.Button();
			this.BtnProses = new System.Windows.Forms.Button();
			this.BtnContinue = new System.Windows.Forms.Button();
			this.BtnOtherOptions = new System.Windows.Forms.Button();
			this.BtnActions = new System.Windows.Forms.Button();
			this.BtnExportToExcel = new System.Windows.Forms.Button();
			this.Progres = new System.Windows.Forms.ProgressBar();
			this.Waiting = new System.Windows.Forms.Label();
			this.Browser = new Microsoft.Web.WebView2.WinForms.WebView2();
			this.Result = new Obsalin.Result();
			this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
			this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
			this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
			// 
			// Toolbar
			// 
			this.Toolbar.Controls.Add(this.Category);
			this.Toolbar.Controls.Add(this.LimitResults);
			this.Toolbar.Controls.Add(this.SaveToList);
			this.Toolbar.Controls.Add(this.BtnAddList);
			this.Toolbar.Controls.Add(this.BtnRefreshList);
			this.Toolbar.Controls.Add(this.BtnProses);
			this.Toolbar.Controls.Add(this.BtnContinue);
			this.Toolbar.Controls.Add(this.BtnOtherOptions);
			this.Toolbar.Controls.Add(this.BtnActions);
			this.Toolbar.Controls.Add(this.BtnExportToExcel);
			this.Toolbar.Controls.Add(this.Progres);
			this.Toolbar.Controls.Add(this.Waiting);
			this.Toolbar.Dock = System.Windows.Forms.DockStyle.Top;
			this.Toolbar.Name = "Toolbar";
			// 
			// Category
			// 
			this.Category.Name = "Category";
			// 
			// LimitResults
			// 
			this.LimitResults.Name = "LimitResults";
			// 
			// SaveToList
			// 
			this.SaveToList.Name = "SaveToList";
			// 
			// BtnAddList
			// 
			this.BtnAddList.Name = "BtnAddList";
			this.BtnAddList.Text = "Add list";
			// 
			// BtnRefreshList
			// 
			this.BtnRefreshList.Name = "BtnRefreshList";
			this.BtnRefreshList.Text = "Refresh";
			// 
			// BtnProses
			// 
			this.BtnProses.Name = "BtnProses";
			this.BtnProses.Text = "Start";
			this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
			// 
			// BtnContinue
			// 
			this.BtnContinue.Name = "BtnContinue";
			this.BtnContinue.Text = "Continue";
			this.BtnContinue.Visible = false;
			this.BtnContinue.Click += new System.EventHandler(this.BtnContinue_Click);
			// 
			// BtnOtherOptions
			// 
			this.BtnOtherOptions.Name = "BtnOtherOptions";
			this.BtnOtherOptions.Text = "Options";
			// 
			// BtnActions
			// 
			this.BtnActions.Name = "BtnActions";
			this.BtnActions.Text = "Actions";
			// 
			// BtnExportToExcel
			// 
			this.BtnExportToExcel.Name = "BtnExportToExcel";
			this.BtnExportToExcel.Text = "Export";
			this.BtnExportToExcel.Visible = false;
			// 
			// Progres
			// 
			this.Progres.Name = "Progres";
			this.Progres.Visible = false;
			// 
			// Waiting
			// 
			this.Waiting.Name = "Waiting";
			this.Waiting.Text = "Waiting...";
			this.Waiting.Visible = false;
			// 
			// Browser
			// 
			this.Browser.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Browser.Name = "Browser";
			// 
			// Result
			// 
			this.Result.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.Result.Name = "Result";
			// 
			// timerSaveSetting
			// 
			this.timerSaveSetting.Interval = 5000;
			this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
			// 
			// TimerWaiting
			// 
			this.TimerWaiting.Interval = 500;
			this.TimerWaiting.Tick += new System.EventHandler(this.TimerWaiting_Tick);
			// 
			// FrmMobil123Com
			// 
			this.Controls.Add(this.Browser);
			this.Controls.Add(this.Result);
			this.Controls.Add(this.Toolbar);
			this.Name = "FrmMobil123Com";
			this.Text = "mobil123.com";
		}

		private System.Windows.Forms.FlowLayoutPanel Toolbar;
		private System.Windows.Forms.ComboBox Category;
		private System.Windows.Forms.NumericUpDown LimitResults;
		private System.Windows.Forms.ComboBox SaveToList;
		private System.Windows.Forms.Button BtnAddList;
		private System.Windows.Forms.Button BtnRefreshList;
		private System.Windows.Forms.Button BtnProses;
		private System.Windows.Forms.Button BtnContinue;
		private System.Windows.Forms.Button BtnOtherOptions;
		private System.Windows.Forms.Button BtnActions;
		private System.Windows.Forms.Button BtnExportToExcel;
		private System.Windows.Forms.ProgressBar Progres;
		private System.Windows.Forms.Label Waiting;
		private Microsoft.Web.WebView2.WinForms.WebView2 Browser;
		private Obsalin.Result Result;
		private System.Windows.Forms.Timer timerSaveSetting;
		private System.Windows.Forms.Timer timerSaveToDb;
		private System.Windows.Forms.Timer TimerWaiting;
	}
}
