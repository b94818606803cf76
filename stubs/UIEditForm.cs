// Stand-in for SunnyUI's UIEditForm: SunnyUI is not served here, so this is a plain Form.
using System.Windows.Forms;

namespace Sunny.UI
{
	public class UIEditForm : Form
	{
	}
}
