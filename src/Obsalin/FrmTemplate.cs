/*
 * Window that hosts a plug-in form as its filling child and closes when that form closes.
 */
using System.Windows.Forms;
using Obsalin.Shared;

namespace Obsalin
{
	public class FrmTemplate : Form
	{
		public FrmTemplate(Account account, dynamic frmMenu, FrmWithCallBack plugin)
		{
			Text = account.Code;
			// Adding a top-level Form to Controls throws, so this has to come before the Add.
			plugin.TopLevel = false;
			plugin.FormBorderStyle = FormBorderStyle.None;
			plugin.Dock = DockStyle.Fill;
			Controls.Add(plugin);
			plugin.FormClosed += (sender, e) => Close();
			plugin.Show();
		}
	}
}
