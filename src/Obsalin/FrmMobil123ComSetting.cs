using Sunny.UI;

namespace Obsalin
{
    public partial class FrmMobil123ComSetting : UIEditForm
    {
    }
}
