using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class MainWindowTests
{
    private const string Resume = "Lanjutkan/Review Hasil";

    [Fact]
    public void StartsAndLoadsUrlUtama()
    {
        Ui.NewFolder();
        var window = Ui.Start(Ui.Page("home.html", "<h1>Home</h1>"));
        Assert.True(Ui.Pump(() => !Ui.Field<Control>(window, "Waiting").Visible && Ui.Count(window, "h1") == 1));
        window.Close();
    }
}
