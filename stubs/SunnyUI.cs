// Stand-in for the SunnyUI control library (not served here): its forms and controls as the
// plain Windows Forms classes they derive from, with no look or members of their own.
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIForm : Form { }

    /// <summary>An edit dialog: OK and Cancel in a panel at the bottom.</summary>
    public class UIEditForm : UIForm
    {
        protected UISymbolButton btnOK = new UISymbolButton { Text = "OK", DialogResult = DialogResult.OK };
        protected UISymbolButton btnCancel = new UISymbolButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        public UIEditForm()
        {
            var panel = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            panel.Controls.Add(btnCancel);
            panel.Controls.Add(btnOK);
            Controls.Add(panel);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
        }
    }

    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }
    public class UIProcessBar : ProgressBar { }
    public class UIIntegerUpDown : NumericUpDown { }
}
