using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Obsalin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs the windows as the program does, on pages the tests write to a folder of their own.</summary>
static class Ui
{
    public static string Folder;

    /// <summary>A fresh folder for the pages and the saved session, so no test touches the user's own.</summary>
    public static void NewFolder()
    {
        Folder = Path.Combine(Path.GetTempPath(), "lamudi-tests", Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Folder);
        App.DataFolder = Folder;
        SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
    }

    public static string Page(string name, string body)
    {
        File.WriteAllText(Path.Combine(Folder, name), "<html><body>" + body + "</body></html>");
        return new Uri(Path.Combine(Folder, name)).AbsoluteUri;
    }

    /// <summary>A session of the program's code, saved where the program will load it.</summary>
    public static AppSession Session(params (string Name, string Body)[] targets)
    {
        var session = new AppSession(FrmLamudiCoId.ToolCode, "tests", new AppSettings { IntervalDetailMin = 0, IntervalDetailMax = 0 });
        foreach (var (name, body) in targets)
            session.Targets.Add(new LeadTarget(name, name, Page(name, body), FrmLamudiCoId.ToolCode, ""));
        return session;
    }

    /// <summary>Opens the main window as Program.Main does, with its browser pointed at urlUtama.</summary>
    public static FrmLamudiCoId Start(string urlUtama)
    {
        var window = new FrmLamudiCoId(App.LoadSession(FrmLamudiCoId.ToolCode, "tests")) { UrlUtama = urlUtama };
        window.Show();
        Assert.True(Pump(() => window.Driver != null));
        return window;
    }

    public static bool Pump(Func<bool> done, int seconds = 30)
    {
        var end = DateTime.Now.AddSeconds(seconds);
        while (!done() && DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
        return done();
    }

    public static T Field<T>(object form, string name)
    {
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    public static int Count(FrmLamudiCoId window, string cssSelector)
    {
        return WebView2Helper.FindElementsSafe(window.Driver, cssSelector, true).Result.Length;
    }
}
