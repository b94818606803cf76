using System;
using System.Windows.Forms;
using Obsalin;

namespace Host
{
	/// <summary>
	/// Does the host app's part: builds the plug-in for an account, shows its window and starts it.
	/// Usage: Host.exe CODE ID
	/// </summary>
	public static class Program
	{
		[STAThread]
		public static void Main(string[] args)
		{
			Account account = new Account { Code = args[0], Id = int.Parse(args[1]) };
			IPlugin2 plugin = new AppPlugin(account, new Form());
			Console.WriteLine(plugin.Name());
			Form window = plugin.PluginForm();
			window.Shown += async (sender, e) => await plugin.Start();
			Application.Run(window);
		}
	}
}
