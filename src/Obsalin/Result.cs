/*
 * Read-only grid bound to a lead list, so adding to Datas adds a row.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin
{
	public class Result : DataGridView
	{
		public readonly BindingList<Lead> Datas = new BindingList<Lead>();

		public Result()
		{
			ReadOnly = true;
			AllowUserToAddRows = false;
			DataSource = Datas;
		}
	}
}
