/*
 * Plain Form base type that FrmTemplate accepts as the plug-in it hosts.
 */
using System.Windows.Forms;

namespace Obsalin.Shared
{
	public class FrmWithCallBack : Form
	{
	}
}
