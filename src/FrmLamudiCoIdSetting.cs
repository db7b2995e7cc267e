using Sunny.UI;

namespace Obsalin
{
    public partial class FrmLamudiCoIdSetting : UIEditForm
    {
    }
}
