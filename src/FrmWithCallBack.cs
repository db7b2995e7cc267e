using Sunny.UI;

namespace Obsalin
{
    /// <summary>Base of the tool windows.</summary>
    public class FrmWithCallBack : UIForm
    {
    }
}
