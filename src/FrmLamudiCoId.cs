/*
 * A Windows Forms window drives an embedded WebView2 browser through a DevTools context and
 * collects a name, URL and phone number for each target page into a result grid that is backed by
 * the session. On load, the form initialises the browser, installs the URL filters from the
 * session config and opens the main URL. If the saved session was left at the detail stage,
 * loading also resumes GetDetail. The start button toggles: the first click stores the category
 * and limit, locks the inputs, opens the category page, runs ScrapeListingsAsync and then
 * GetDetail, while a click during processing calls StopProcessing. Session.IsProcessing is the
 * shared flag that each loop checks, and StopProcessing clears it, unlocks the controls and saves
 * the session.
 */
using System;
using System.Windows.Forms;
using Microsoft.Web.WebView2.Core;
using System.Linq;
using System.Configuration;
using System.Threading.Tasks;
using WebView2.DevTools.Dom;
using Mapster;
namespace Obsalin
{
    public partial class FrmLamudiCoId : FrmWithCallBack
    {
        public const string ToolCode = "LamudiCoId";
        public readonly int ToolId = 1;
        /// <summary>
        /// Read once from app settings when the form is created. If the key is absent, the value is
        /// null.
        /// </summary>
        public string UrlUtama { get; set; } = ConfigurationManager.AppSettings["UrlUtama"];
        /// <summary>
        /// String equality is case-sensitive, so only the exact lowercase setting "true" turns this
        /// on; "True" gives false.
        /// </summary>
        public bool IsDevelopment { get; set; } = ConfigurationManager.AppSettings["IsDevelopment"] == "true";
        public AppSession Session { get; }
        /// <summary>
        /// Assigned once in the Load handler and null until then, so GetDetail can only query pages
        /// after loading has created the DevTools context.
        /// </summary>
        public WebView2DevToolsContext Driver { get; private set; }
        /// <summary>
        /// Holds the grid rows. GetDetail adds each kept item both here and to Session.Results,
        /// which keeps the visible list and the persisted list in step.
        /// </summary>
        public Result Result { get; } = new Result();

        public FrmLamudiCoId(AppSession session)
        {
            InitializeComponent();
            Session = session;
            // Mapster maps each saved lead to a DataList by matching member names, so results from
            // an earlier run appear in the grid when the form reopens.
            foreach (var lead in Session.Results) Result.Datas.Add(lead.Adapt<DataList>());
            ResultsGrid.DataSource = Result.Datas;
            Category.Text = Session.Category;
            LimitResults.Value = Session.TargetLimit;
            // The label starts as Start; OnAppStartLoadConfig switches it to Stop when it resumes
            // a session.
            BtnProses.Text = BaseConfig<CT>.Current.Start;
            Text = Session.Name;
        }

        /// <summary>
        /// The order matters here. The core must exist before the DevTools context is created and
        /// before the filters are installed, and the filters are set before the first navigation so
        /// they apply to it. The config is loaded last, so a resumed GetDetail already has Driver.
        /// Because this is an async void handler, exceptions surface on the UI thread instead of
        /// being returned.
        /// </summary>
        private async void FrmLamudiCoId_Load(object sender, EventArgs e)
        {
            await Browser.EnsureCoreWebView2Async();
            Driver = await Browser.CoreWebView2.CreateDevToolsContextAsync();
            OnWebviewReady();
            await Browser.NavigateAndWaitAsync(UrlUtama, 30000);
            OnAppStartLoadConfig();
        }

        private void TimerWaiting_Tick(object sender, EventArgs e)
        {
            OnTimerWaitingTick();
        }

        /// <summary>
        /// Saves the session on each tick without logging. BtnProses_Click enables this timer and
        /// StopProcessing disables it, so periodic saves happen only during a run.
        /// </summary>
        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            SaveSession(false);
        }

        /// <summary>
        /// One button both starts and stops a run, and Session.IsProcessing decides which.
        /// </summary>
        private async void BtnProses_Click(object sender, EventArgs e)
        {
            if (Session.IsProcessing)
            {
                StopProcessing();
                return;
            }
            // The UI values are copied into the session before the inputs are locked, so the
            // periodic saves persist them and a resumed run sees them.
            Session.Category = Category.Text;
            Session.TargetLimit = (int)LimitResults.Value;
            Session.IsProcessing = true;
            // Cleared so that listing scraping may proceed; StopProcessing sets it back to true.
            Session.IsStopScroll = false;
            Category.Enabled = LimitResults.Enabled = BtnOtherOptions.Enabled = false;
            BtnProses.Text = BaseConfig<CT>.Current.Stop;
            timerSaveSetting.Enabled = true;
            // With an empty category the page loaded at startup is kept. Otherwise the category is
            // appended as a path segment, so category "jual" opens UrlUtama + "/jual".
            if (!string.IsNullOrEmpty(Session.Category)) await Browser.NavigateAndWaitAsync(UrlUtama + "/" + Session.Category, 30000);
            await ScrapeListingsAsync();
            // The run moves on to the detail stage only if the user did not stop it during the
            // listing stage. The marker is set before GetDetail starts, so any save taken from
            // then on makes the next launch resume the detail stage through OnAppStartLoadConfig,
            // which compares this exact string.
            if (Session.IsProcessing)
            {
                Session.LastProcess = "Lanjutkan/Review Hasil";
                await GetDetail();
            }
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            // The using block disposes the settings dialog. The session is saved, with a log line,
            // only when the dialog returns OK.
            using (var frm = new FrmIndonetworkCoIdSetting(Session))
            {
                if (frm.ShowDialog(this) == DialogResult.OK) SaveSession(true);
            }
        }

        /// <summary>Loads each target not in the results yet and keeps the phone of its first tel: link.</summary>
        public async Task GetDetail()
        {
            // The maximum counts every target, including those skipped below as already in the
            // results. Skipped targets do not advance the bar.
            Progres.Maximum = Session.Targets.Count;
            Progres.Value = 0;
            Progres.Visible = true;
            var random = new Random();
            // ToList iterates a snapshot, so changes made to Session.Targets during the awaits
            // below do not disturb the enumeration.
            foreach (var target in Session.Targets.ToList())
            {
                // The stop flag is checked once per target, so a stop takes effect only after the
                // current page and its delay have finished.
                if (!Session.IsProcessing) break;
                // Duplicates are detected by exact URL match against the stored results. Targets
                // dropped for lacking a phone were never stored, so they are visited again on a
                // later run.
                if (Session.Results.Any(r => r.Url == target.Url)) continue;
                await Browser.NavigateAndWaitAsync(target.Url, 30000);
                // The selector matches anchors whose href begins with "tel:", and only the first
                // match is used.
                var links = await WebView2Helper.FindElementsSafe(Driver, "a[href^='tel:']", true);
                var data = new DataList { Name = target.Name, Url = target.Url };
                // Substring(4) removes the "tel:" prefix, so "tel:12345" becomes "12345". Without
                // a link, Phone stays unset.
                if (links.Length > 0) data.Phone = (await links[0].GetAttributeAsync("href")).Substring(4);
                // With IsSaveOnlyHasPhone on, pages without a tel link are discarded. With it off,
                // every page is kept, possibly with an empty Phone.
                if (!Session.Cfg.IsSaveOnlyHasPhone || !string.IsNullOrEmpty(data.Phone))
                {
                    Result.Datas.Add(data);
                    Session.Results.Add(data.Adapt<Lead>());
                }
                // The bar advances only for targets that were actually loaded, whether or not
                // their data was kept.
                ProgressPerItemProccessed();
                // Random.Next excludes its upper bound, hence the +1. With Min 2 and Max 5 the
                // pause is 2 to 5 seconds, multiplied by 1000 because Task.Delay takes
                // milliseconds. Next throws when Min exceeds Max.
                await Task.Delay(random.Next(Session.Cfg.IntervalDetailMin, Session.Cfg.IntervalDetailMax + 1) * 1000);
            }
            // Also reached after the loop breaks on a stop, in which case StopProcessing has
            // already run once from the button click.
            StopProcessing();
        }

        /// <summary>
        /// With save false the entry only appears in the list box. With true it is also added to
        /// Session.Logs and so persists with the next session save.
        /// </summary>
        public void AddLog(string message, string title, bool save)
        {
            var log = new Log { Time = DateTime.Now, Title = title, Message = message };
            if (save) Session.Logs.Add(log);
            LogList.Items.Add($"{log.Time:HH:mm:ss} {title}: {message}");
        }

        /// <summary>Writes the session to its file; with notify, says so in the log.</summary>
        public void SaveSession(bool notify)
        {
            App.SaveSession(Session);
            // The notice goes to the list box only and is not added to Session.Logs.
            if (notify) AddLog("Session saved", "SaveSession", false);
        }

        /// <summary>
        /// The timer is stopped on its first tick, so the waiting indicator is hidden once per
        /// start of the timer.
        /// </summary>
        private void OnTimerWaitingTick()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }


        private void OnAppStartLoadConfig()
        {
            BtnContinue.Visible = false;
            // This matches the marker set in BtnProses_Click. Because StopProcessing never resets
            // LastProcess, a session stopped or finished during the detail stage resumes here on
            // the next open.
            if (this.Session.LastProcess == "Lanjutkan/Review Hasil")
            {
                Category.Enabled = false;
                LimitResults.Enabled = false;
                SaveToList.Enabled = false;
                BtnOtherOptions.Enabled = false;
                BtnActions.Enabled = false;
                Progres.Visible = true;
                BtnExportToExcel.Visible = false;
                this.Session.IsProcessing = true;
                // IsStopScroll is set to true so that resuming continues only the detail stage,
                // not listing scraping, while IsProcessing lets the GetDetail loop run.
                this.Session.IsStopScroll = true;
                BtnProses.Text = BaseConfig<CT>.Current.Stop;
                BtnProses.Enabled = true;
                timerSaveSetting.Enabled = true;
                timerSaveToDb.Enabled = true;

                // GetDetail is not awaited. It returns at its first await and the rest continues
                // on the UI thread, so this method's caller never sees exceptions raised after
                // that point.
                GetDetail();
            }
        }

        private void ProgressPerItemProccessed()
        {
            // Adds one step per loaded target, against the Maximum that GetDetail set from the
            // target count.
            this.Progres.Value += 1;
        }

        private void OnWebviewReady()
        {
            // FilterUrls holds patterns separated by "|", so "a|b" gives two entries.
            // StringSplitOptions.None keeps empty entries, so "a||b" also passes an empty pattern.
            // The patterns are installed for every resource context.
            if (!string.IsNullOrEmpty(Session.Cfg.FilterUrls))
            {
                //filter
                var filterurls = Session.Cfg.FilterUrls.Split(new string[] { "|" }, StringSplitOptions.None);
                Browser.InitFilterUrl(filterurls, CoreWebView2WebResourceContext.All);
            }
        }

        /// <summary>
        /// Shared by the stop click, the end of GetDetail and a resumed run. It unlocks every input
        /// that a run locks, and both timers are switched off before the final save.
        /// </summary>
        private void StopProcessing()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;

            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            BtnProses.Text = BaseConfig<CT>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // The export button is shown only when the grid has at least one row.
            BtnExportToExcel.Visible = Result.Datas.Count > 0;
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            // The UTC timestamp is set before the save below so that it is persisted with the
            // session.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }

        #region properties
        public static string facb70721716dc8b96a92961206a67cd() => "bdae627d5030fbff6dc530cbd1a116ed";
        public static string d2ccc542d18dc7a912d7ef5498ed9811() => "dd8c253bf659a36c395b08fcd0852218";
        public static string ab89fc252a2644565e1ea6f45cf75846() => "c58ec6cc68c91e53a07139f4915092be";
        public static string d9b3590d23d6d28bcb3d1a6fafdd81c1() => "fc08fbd21bbd10e891b72ed0ab12f564";
        public static string ddffe23c26f0d3aafdbe2b42a5626a7e() => "d2ac8096670cdd86c8b86dc1dd78ade0";
        public static string d3b276a5f16defcab59d61f474bd6ec5() => "dd7fe7ea55fb54ab62ae123a52d49d6c";
        public static string dc66753fbd9f7744ec478fcc69ccd63e() => "f736ce456042e56627ae4e8320b9e651";
        public static string d903c47def3e40d7b0e97fd2fafd05a7() => "d0b1d25d77f7d75e6138dd799dcc8912";
        public static string ff499bc4b330d8c44bde3eef81946a33() => "d22e026587cc8d950bb9be4bc2364378";
        public static string d23e181d01bc9cddb7f4cbb2a41a8181() => "dc8ee12a82566b162edd783c27d93c91";
        public static string d892bf0b79ea7643380239dc5ceedae9() => "dd67793f55efa2b1b4de78693dec239e";
        public static string d44f53b5b4f44bf4ea7effdb1a895fce() => "d69e1869f1d7d86dc7d33a2977ef9d81";
        public static string d8c7f9d2cf8417771817daa6496275eb() => "da662b458279adb6eb219cd0edd0547e";
        public static string d423fa3ca0e062800f5fd8724d0e2dd5() => "de72cd792daef43472ccd3dc8d17823d";
        public static string d5ead39dbd0fa5d53b8f54ceff9f2acd() => "d7b03dbe909ec153688dcf3036c79647";
        public static string d988c7255c0de2de503aadbddd5044d1() => "e51559bb941e596571d18fefbddb8d42";
        public static string d2a8400f7a1518f7028dd35ec5dd2439() => "d1fba44bd4f2a85a3c7fdfaacc3b428b";
        public static string d212e50ea854bf8e6470ac1f1b1e2305() => "dee322f8b4ea0c3f9b89cd7dae44394c";
        public static string db189b787e5b0f8ceacccb77d05acdc5() => "dbd6ec60d9234b765a567f36022a29aa";
        public static string d50dfdaf4ea32b0acdb6eb3dff8f6b3a() => "d8201d0ae33daf95f7f5bccddfd9b557";
        public static string dd6d0e3ae2d5cfedf20dbfc6f17ae4d8() => "afdc3e0cb1cb0961a07192e268738642";
        public static string db4d9789c9f1f29c136990d301cab1bc() => "d0de5dda43bddb9550e13603bfcf0317";
        public static string f78b6e5763ba1dcb623b46eeadc9a310() => "d7dadd2dca87765e8db5e7dcc70a8f8d";
        public static string d4b02499ca28c0ba5d17b054901fcf84() => "e25e91ea180599e0c320e4d9f26dc653";
        public static string c0490bf5f42d3a060a3024855b8428b3() => "d22dd0d1ff9cdffec88cd2f189c960ef";
        public static string d22632823413849bd4072950390ed157() => "dec82488f020bedcc075df15da71b2ee";
        public static string d1fa0fea5b7a3d0cd22c86b866e7107a() => "dc336b51bd50eb8ef4968afb7e185328";
        public static string d7c2c5fad1bb9e6418df26ba2de6ae24() => "de207137cd19cb4ba2beed3304b76349";
        public static string a40673cb0a086c779da2ff3041bfc10f() => "a5a88a39ef21804abb0605bacbf49ef6";
        public static string d896c3ccb2659c1e9bb8910a961baedd() => "da2ce8ac8e917a9fb2f1ed8317900c7e";
        public static string dcf863bf58b235aacbcfb4631d50d1ad() => "d31784337738cff3af09c86d31acf9aa";
        public static string b2d66f07df7a0c720f58b86652577538() => "c6933e1f4d9b15a493ce2138f1aa164b";
        public static string bff9c43a75c587ca921efc2316c1d08f() => "edaf3a5def94e299369fb8db694da2ad";
        public static string c372e6f646d7606dd04f0af03615ebae() => "dd768f26b35e73c769cd730b46854a4d";
        public static string bece439eb60e73872eceedadf4435e38() => "baf0f43b0e8885ca0abb20bec69d7ada";
        public static string dd3dbd930cc7ce89789cd75dd827ad85() => "dd1dc1fdfbe1226eba12663d96cd79f8";
        public static string d03e834b27d753bd9bbb3addf4b8ece0() => "c40729ad8145c8ec38f61805c4d6774c";
        public static string d7e3bfa6f765a1c2d90b70275e7700cd() => "c4bb155d3ce3703da89d53424179269d";
        public static string db0cd4f97f5041edd5a5ee29befdff06() => "a0fd26aa0e3c4975864b2bd741a2227e";
        public static string d25ac0b44a05bda21e7bceafd6dd8151() => "c16e506e887d46ef6748b78850b0a9e4";
        public static string a66bf60e1b594fd9021c947278b8077d() => "dbed712c3f04fdd4d7a042fb1293ca71";
        public static string d68584cf0f2cc7dd827d4224a489b1ce() => "df474e40da04ddcdd6e1dc436350ca19";
        public static string d2633e6960aac0d23fccdf16f46e140a() => "c625c90ae2255246c0ad8527ec58dd9e";
        public static string d599097f72281285c6addfe2e6d1a6f5() => "d91ee9283a16419593879394f9ffed53";
        public static string d3221fc6dd9685f29dddc5d9d112235b() => "a24466794e1ae2fc91942a0e078a2365";
        public static string d2d94c32aa4347895ff9e085793f3d4e() => "db42a3486626312dc0fcdbb8ecddaa8d";
        public static string d154e8ba71887c5191ac4767fd33f6a3() => "d886af35d2817d83c2e21798bd0f00f8";
        public static string adfff94062e783d34b1acab57183d449() => "db7416cd85a8af1658222dbee531b71d";
        public static string d9dfffaa3233e6650a48dd5a44942b0c() => "d1173fd12509121a57e541d5de928d52";
        public static string dde956d6d78b77a4850796ddfeaee359() => "d21094f18f998aa8e6761d28bf824fc0";
        public static string f400444909b9799df53165b5504e8dfd() => "f626f7e9c546ed0cf83ada90ba049dd9";
        public static string d23d8c569d43a029313feb204bc325dd() => "dd6926e661f149399694dcbeffc296cd";
        public static string da01703e051ca77acc7b654d25c3bdf1() => "d38554a353824b5b89b713795ea5eab0";
        public static string d098d4c0ec08336a4a9c8bdf3dabae2a() => "ab138a225c127638d34b27d245e81795";
        public static string d2c08ecc3d58fc5f9f689532cd7e89a7() => "d95374d3c6d53256ebd5a2a2e95c4d1d";
        public static string ebbd82ff7eeb05beb9e118a8389bef42() => "d19b1eff99287dd12253ce057d53adc3";
        public static string f374fbc8fbc1c43e3d6ee05565458029() => "d10e985ecdd6a6df12bbb12221459c3d";
        public static string d5890e6966b03a64d490e0b4cf9b643a() => "f45ace1927350989af658c60171874b8";
        public static string e0c97ffe5b91de4d802d897afff37b88() => "dc5104d66bd93517da3f77bb5788d79d";
        public static string d83bbbbef755d766186ad51ae56661d7() => "d9249c89f4c86bdbc8d9fc68b5afd5fc";
        public static string d2dae9c31cb29db955491c84bf64125d() => "dba1e20e24d6fca3b1250e29da94d2f6";
        public static string dda8a7d7790b060adec159340bede6bb() => "d18318616be8abd8f4a0c89a00bf1ebd";
        public static string de0a8610cca83aa101bfee5f50caf496() => "b48bfad3bc90f9e0cd06c11e0c028d53";
        public static string fcdf0fea6c4f0ede62676ab5770cefb6() => "da26495127e2d92b272638f52ab92718";
        public static string f281533b731c05e4d4990702fc954883() => "d49b67dd88bdda6482e3a269dc69db46";
        public static string dddb66bdeead70634390dc3adcdd8edc() => "d555e112d5375b7c91d5dec1415794ed";
        public static string d93631afa098f9dda44236fe8ac6dfe8() => "d446d0d0ce49c2ffa6e59fc4d651af41";
        public static string d6cfbbbaddd7f035be31e4fcdd771dbf() => "d4ceddda9d61e14c971c7614f4d3dddb";
        public static string dedb58a50dbd8a532331c3b99225294b() => "db2d704b91ae39daf35fb0a1b4dde27e";
        public static string db43d91e3aee8ecf07c6f662c94a2684() => "dadd5979adec339fde357d0f01841d4d";
        public static string d9a6df99e4a78da4b5ac645ae094476f() => "dd0fd674cdb48d8d01b18d5110fa3cd0";
        public static string c6936bdbf1e56cbdd28899cd87dfa5a2() => "cfddd7ac01e913462ad51c97dee898a8";
        public static string d3de4c2fa0ad0c1a20dad3e00cd58800() => "dd5655f931bdfd5525560d7dfbce0ca6";
        public static string da73dde2c037cd3a5d1d086cdd4abde8() => "d539797f1bc32dcf9dd2df28abe37f97";
        public static string cac809c7410fcfe4c2af8cb6bf6aa32a() => "ddd654ebf4f46133c1454dcbb3ba3c9e";
        public static string eb8b61fd6e8bc6b6f5c705cfc248cf5d() => "dd953ea4a505b202898d4b5e445c04cc";
        public static string dd72e5ca71a3952be0fef853daac2652() => "d7d6648d21accee1d89fdfd7ade81ef2";
        public static string d0a536dc15b70ef5878fd68ae12551c8() => "b5c0568acf5b756944343542be2bee95";
        public static string aec4b1eeaaa1fc7f3aad3f4fb655bca6() => "d7d343885178c436ac2ce8431ddb5f4d";
        public static string d923c0562e97e7d0d7b5cc803e87bd3f() => "dddd542aa31c1df84fa12c41d1cafc64";
        public static string d461268d19e584745ad22dd1118914ae() => "d477ceea67c4453fa3568ad94afda01d";
        public static string d6d9fe73b9de2215cdb98067b96d78de() => "d957aa0a2ff28e8fedd18cce372fa383";
        public static string d84d96b057f192d82d25411a534de48c() => "a714665bba60d6250ab9ae96990fc853";
        public static string da604385bbc1e1aedace87ef1a759f08() => "d9bdac0b36968d58b6d3b9220d01442f";
        public static string d3fbf48bebf82860c71e3d992b27474d() => "d25591bb75c6bae6c1f81a26d11f590a";
        public static string ec51aebd73c6415057f97e800887efd4() => "fb7750cb6e59de9251400d06e15d3f2c";
        public static string dfbcd2ad0b777c7dff410d50eac6bb20() => "d898e1db85f7dfc8fab286a3e6d2e27a";
        public static string bf1f9ee4038a66909304fa1600850e9d() => "be143642343d265774c6477f53a31602";
        public static string dbcf1408aad5d8cd80d5c589d5a7bbb4() => "d3103f0fcf39abf719c17e065207abb3";
        public static string d85b1d672b80f8b24bfd1b5b49ce9816() => "d159bd2e544d1d3deb0e5c1ab93c9896";
        public static string f5c3bd691e7455b5db77c47eb77e2b14() => "d4d7d8da244afed1807f3c646d43c1d6";
        public static string d3f4a169183a3b39939e9b29b5c2e334() => "bed191afa575da92075ad1bba60fd94c";
        public static string d3e9d32aea060d5eee293fed6b35f11a() => "dbc771dd4f62f86415c67819fad45dbd";
        public static string c68ffc0f37eeb8f65f353e549080da76() => "fdb6de58c8fd420630715bc75fdd97f8";
        public static string d4a92bc8bc5d31d5d3430485506465df() => "d3fcedaedfd8aac3310ad48f104dcbe6";
        public static string ee75fd5da00495e2a9504b9e45e5a0f5() => "ad01ae28447d772dcbe3c1e29121a1fb";
        public static string d21fe845d4088dae92344bb59edb55cc() => "daa5ffb145272dc4d295bdde1d0ac76d";
        public static string d54ffa41d6e9f48541c81741ada37500() => "cd9007c135d4c977d7735f9ebce8b8a4";
        #endregion
    }
}
