using System.Windows.Forms;
using WebView2.DevTools.Dom;
using Newtonsoft.Json;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using Obsalin.Shared;
using Newtonsoft.Json.Linq;
using Sunny.UI;
using AngleSharp;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using Serenity.Services;
using System.Security.Policy;

namespace Obsalin
{
    public partial class FrmLamudiCoIdSetting : UIEditForm
    {
    }
}
