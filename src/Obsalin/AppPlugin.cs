/*
 * Presents one account as an IPlugin2: the constructor builds a plugin form, then a template form
 * that is handed that same plugin form, and Start, Stop and ResetCount each forward to the plugin
 * form.
 */
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Obsalin
{
	public class AppPlugin : IPlugin2
	{
		public readonly Account Account;

		public readonly FrmMobil123Com FrmPlugin;

		public readonly FrmTemplate FrmTemplate;

		public AppPlugin(Account account, dynamic frmMenu)
		{
			this.Account = account;
			this.FrmPlugin = new FrmMobil123Com(account, frmMenu);
			this.FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
		}

		public string Name()
		{
			// The separator between account code and id is produced by Module1.SERT at run time.
			return this.Account.Code + global::Module1.SERT("㇖", 1349857787) + this.Account.Id;
		}

		public FrmTemplate PluginForm()
		{
			return this.FrmTemplate;
		}

		/// <summary>
		/// Nothing is awaited, so the returned task has already completed once FrmPlugin.Start
		/// returns.
		/// </summary>
		public async Task Start()
		{
			this.FrmPlugin.Start();
		}

		public void Stop()
		{
			this.FrmPlugin.Close();
		}

		public void ResetCount()
		{
			this.FrmPlugin.ResetCount();
		}
	}
}
