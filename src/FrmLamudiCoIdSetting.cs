using System.Windows.Forms;
using WebView2.DevTools.Dom;
using Newtonsoft.Json;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using AngleSharp;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using System.Security.Policy;

namespace Obsalin
{
    public partial class FrmLamudiCoIdSetting : UIEditForm
    {
    }
}
