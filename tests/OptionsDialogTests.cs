/*
 * Tests the settings dialog opened from the main window: that it shows values from the saved
 * session and OK writes edited values back, that reset restores defaults, and that phone initials
 * are cleaned as they are typed. Each test starts in a fresh data folder. The first test does its
 * edits from an Application.Idle handler that acts once the dialog is among the open forms, and
 * checks the results after the button click returns.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class OptionsDialogTests
{
    [Fact]
    public void OptionsOpensWithTheSessionAndOkSavesItsValues()
    {
        Ui.NewFolder();
        var session = Ui.Session();
        session.Cfg.Username = "old";
        // The password is stored encrypted with the same empty key used to decrypt it below, so
        // the dialog should show "secret".
        session.Cfg.Password = "secret".EncryptRSA("");
        session.Cfg.IntervalListMax = 9;
        App.SaveSession(session);
        var window = Ui.Start(Ui.Page("home.html", ""));
        string shownPassword = null, shownMax = null;
        EventHandler fill = null;
        fill = (s, e) =>
        {
            var dialog = Application.OpenForms.OfType<FrmIndonetworkCoIdSetting>().FirstOrDefault();
            if (dialog == null) return;
            // Idle fires again and again, so the handler unhooks first to edit and click only
            // once.
            Application.Idle -= fill;
            shownPassword = Ui.Field<TextBox>(dialog, "Password").Text;
            shownMax = Ui.Field<TextBox>(dialog, "IntervalListMax").Text;
            Ui.Field<TextBox>(dialog, "Username").Text = "agent";
            Ui.Field<TextBox>(dialog, "Password").Text = "new pass";
            // An empty field is expected to save as 0.
            Ui.Field<TextBox>(dialog, "IntervalDetailMax").Text = "";
            // The trailing separator is expected to be dropped on save.
            Ui.Field<TextBox>(dialog, "FilterUrls").Text = "*ads*|*track*|";
            dialog.AcceptButton.PerformClick();
        };
        Application.Idle += fill;
        Ui.Field<Button>(window, "BtnOtherOptions").PerformClick();

        Assert.Equal("secret", shownPassword);
        Assert.Equal("9", shownMax);
        var cfg = App.LoadSession(FrmLamudiCoId.ToolCode, "").Cfg;
        Assert.Equal("agent", cfg.Username);
        // The saved password must not be plain text, yet must decrypt back to what was typed.
        Assert.NotEqual("new pass", cfg.Password);
        Assert.Equal("new pass", cfg.Password.DecryptRSA(""));
        Assert.Equal(0, cfg.IntervalDetailMax);
        Assert.Equal("*ads*|*track*", cfg.FilterUrls);
        window.Close();
    }

    [Fact]
    public void ResetShowsTheDefaults()
    {
        Ui.NewFolder();
        var session = Ui.Session();
        session.Cfg.Username = "old";
        session.Cfg.FilterUrls = "*ads*";
        var dialog = new FrmIndonetworkCoIdSetting(session);
        dialog.Show();
        Ui.Field<Button>(dialog, "BtnReset").PerformClick();
        Assert.Equal("", Ui.Field<TextBox>(dialog, "Username").Text);
        Assert.Equal("", Ui.Field<TextBox>(dialog, "FilterUrls").Text);
        // The default shows 5, even though the session held 0.
        Assert.Equal("5", Ui.Field<TextBox>(dialog, "IntervalDetailMax").Text);
        dialog.Close();
    }

    [Fact]
    public void PhoneInitialsLoseDashesAndGetOneInfoLineEach()
    {
        Ui.NewFolder();
        var session = Ui.Session();
        var dialog = new FrmIndonetworkCoIdSetting(session);
        dialog.Show();
        Ui.Field<ComboBox>(dialog, "PhoneFormat").SelectedIndex = 0;
        var initials = Ui.Field<TextBox>(dialog, "FilterPhoneInitial");
        // Setting Text alone strips the dashes and updates the session, without OK.
        initials.Text = "8-1,85";
        Assert.Equal("81,85", initials.Text);
        Assert.Equal("81,85", session.Cfg.FilterPhoneInitial);
        // Each initial gets a line ending in CRLF, so the split leaves an empty last entry.
        var info = Ui.Field<Label>(dialog, "FilterPhoneInitialInfo").Text.Split(new[] { "\r\n" }, StringSplitOptions.None);
        Assert.StartsWith("81", info[0]);
        Assert.StartsWith("85", info[1]);
        Assert.Equal("", info[2]);
        dialog.Close();
    }
}
