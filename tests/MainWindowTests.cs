/*
 * Each test sets up pages and often a saved session, opens the window, waits for a condition to
 * hold, and then checks the grid, the session and the file that App.SaveSession writes, read back
 * with App.LoadSession.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obsalin;
using Xunit;

public class MainWindowTests
{
    /// <summary>
    /// The tests expect that, when this text is saved as LastProcess, the opened window goes on
    /// with the saved targets; a run that ends with nothing left must not leave it saved.
    /// </summary>
    private const string Resume = "Lanjutkan/Review Hasil";

    [Fact]
    public void StartsAndLoadsUrlUtama()
    {
        Ui.NewFolder();
        var window = Ui.Start(Ui.Page("home.html", "<h1>Home</h1>"));
        Assert.True(Ui.Pump(() => !Ui.Field<Control>(window, "Waiting").Visible && Ui.Count(window, "h1") == 1));
        window.Close();
    }

    [Fact]
    public void StartOnListingWithoutItemsEndsIdleAndSaved()
    {
        Ui.NewFolder();
        Ui.Page("listing.html", "<div class='card'><a href='/a/1'>One</a></div>");
        var window = Ui.Start(Ui.Folder);
        var start = Ui.Field<Button>(window, "BtnProses");
        Ui.Field<TextBox>(window, "Category").Text = "listing.html";
        Ui.Field<NumericUpDown>(window, "LimitResults").Value = 7;
        start.PerformClick();
        // The label turns to Stop as soon as the button is clicked, before any page has loaded.
        Assert.Equal("Stop", start.Text);
        Assert.True(Ui.Pump(() => Ui.Count(window, "div.card") == 1));
        Assert.True(Ui.Pump(() => start.Text == "Start"));
        Assert.False(window.Session.IsProcessing);
        Assert.True(Ui.Field<TextBox>(window, "Category").Enabled);
        Assert.Empty(window.Session.Targets);
        Assert.NotEmpty(window.Session.Logs);
        var saved = App.LoadSession(FrmLamudiCoId.ToolCode, "");
        Assert.Equal("listing.html", saved.Category);
        Assert.Equal(7, saved.TargetLimit);
        Assert.NotEqual(Resume, saved.LastProcess);
        window.Close();
    }

    /// <summary>One code serves all four listing queries; the attribute names are the code's own strings as written.</summary>
    [Theory]
    [InlineData("A", "<a>One</a><a>Two</a>", 0, true)]
    [InlineData("a", "<a 靟靅青靑='d.html'>One</a>", 1, false)]
    public void StartSkipsItemsWithoutLinkAndEndsWithoutNextAddress(string code, string body, int targets, bool lastPageLogged)
    {
        Ui.NewFolder();
        Ui.Page("listing.html", body);
        var window = Ui.Start(Ui.Folder);
        // The code is stored under the tool id and the empty key only; ProsesCode looks it up the
        // same way, so type 201 plays no part.
        App.IsiListKode(window.ToolId, 201, "", code);
        try
        {
            var start = Ui.Field<Button>(window, "BtnProses");
            Ui.Field<TextBox>(window, "Category").Text = "listing.html";
            start.PerformClick();
            Assert.True(Ui.Pump(() => start.Text == "Start"));
            Assert.Equal(targets, window.Session.Targets.Count);
            // In the first row, two anchors without the attribute give no target and one log, the
            // LimitResults text. In the second row, they give one target and no log.
            Assert.Equal(lastPageLogged ? new[] { BaseConfig<CT>.Current.LimitResults } : new string[0], window.Session.Logs.Select(l => l.Message));
        }
        finally
        {
            // This resets the code in finally, because App keeps its code table in a static field
            // that would otherwise carry into the next test.
            App.IsiListKode(window.ToolId, 201, "", "");
            window.Close();
        }
    }

    [Fact]
    public void ResumeKeepsOnlyTargetsWithPhoneAndSavesThem()
    {
        Ui.NewFolder();
        var session = Ui.Session(("done.html", "gone"), ("phone.html", "<a href='tel:0812345'>call</a>"), ("nophone.html", "<p>none</p>"));
        session.Results.Add(new Lead { Name = "done.html", Url = session.Targets[0].Url });
        // With its page deleted, done.html can only appear in the grid through the result the
        // session already holds.
        File.Delete(Path.Combine(Ui.Folder, "done.html"));
        session.Cfg.IsSaveOnlyHasPhone = true;
        session.LastProcess = Resume;
        App.SaveSession(session);

        var window = Ui.Start(Ui.Page("home.html", ""));
        Assert.True(Ui.Pump(() => window.Result.Datas.Count == 2 && !window.Session.IsProcessing));
        Assert.Equal(new[] { "done.html", "phone.html" }, window.Result.Datas.Select(d => d.Name));
        var saved = App.LoadSession(FrmLamudiCoId.ToolCode, "").Results;
        // The carried-over result has no phone; the other result takes the number from its tel:
        // link, and nophone.html is dropped because IsSaveOnlyHasPhone is set.
        Assert.Equal(new[] { null, "0812345" }, saved.Select(r => r.Phone));
        window.Close();
    }

    [Fact]
    public void StopDuringDetailsLeavesTheRestUnfetched()
    {
        Ui.NewFolder();
        var session = Ui.Session(("a.html", "<a href='tel:1'>1</a>"), ("b.html", "<a href='tel:2'>2</a>"), ("c.html", "<a href='tel:3'>3</a>"));
        // A one-second wait between detail pages leaves time to press the button after the first
        // result and before the next page is fetched.
        session.Cfg.IntervalDetailMin = session.Cfg.IntervalDetailMax = 1;
        session.LastProcess = Resume;
        App.SaveSession(session);

        var window = Ui.Start(Ui.Page("home.html", ""));
        Assert.True(Ui.Pump(() => window.Result.Datas.Count == 1));
        // Pressed while processing, the button stops the run, and the remaining targets stay
        // unfetched.
        Ui.Field<Button>(window, "BtnProses").PerformClick();
        Ui.Pump(() => false, 3);
        Assert.False(window.Session.IsProcessing);
        Assert.Single(window.Session.Results);
        // The stop also saves: the file read back holds the one result.
        Assert.Single(App.LoadSession(FrmLamudiCoId.ToolCode, "").Results);
        window.Close();
    }

    [Fact]
    public void FilteredUrlIsNotLoaded()
    {
        Ui.NewFolder();
        var session = Ui.Session(("blocked.html", "<a href='tel:1'>1</a>"), ("open.html", "<a href='tel:2'>2</a>"));
        // Split on |, each part is a pattern where * matches any text. Only the second part
        // matches, so blocked.html still shows as a result but gets no phone.
        session.Cfg.FilterUrls = "*nothing*|*blocked*";
        session.LastProcess = Resume;
        App.SaveSession(session);

        var window = Ui.Start(Ui.Page("home.html", ""));
        Assert.True(Ui.Pump(() => window.Result.Datas.Count == 2 && !window.Session.IsProcessing));
        Assert.Equal(new[] { null, "2" }, window.Session.Results.Select(r => r.Phone));
        window.Close();
    }
}
