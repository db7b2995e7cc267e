// Stand-in for the WebView2 control and Microsoft.Web.WebView2.Core: the Edge browser host is not
// on these machines. Nothing is rendered and no script runs. Navigate loads the document over
// http, https or file with the framework's WebClient and keeps its HTML for WebView2.DevTools.Dom;
// a request that matches a filter raises WebResourceRequested first, and a Response set there
// replaces the document. A Navigate made while another still loads supersedes it, as in the
// browser: the earlier one then completes unsuccessfully and leaves the document alone.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;

namespace Microsoft.Web.WebView2.Core
{
    public enum CoreWebView2WebResourceContext { All }

    public class CoreWebView2
    {
        private readonly List<Regex> filters = new List<Regex>();
        internal string Html = "";
        private int navigations;

        public CoreWebView2Environment Environment { get; } = new CoreWebView2Environment();

        public event EventHandler<CoreWebView2WebResourceRequestedEventArgs> WebResourceRequested;

        public event EventHandler<CoreWebView2NavigationCompletedEventArgs> NavigationCompleted;

        /// <summary>Only documents are loaded here, and every context covers them.</summary>
        public void AddWebResourceRequestedFilter(string uri, CoreWebView2WebResourceContext resourceContext)
        {
            filters.Add(new Regex("^" + Regex.Escape(uri).Replace(@"\*", ".*") + "$", RegexOptions.IgnoreCase));
        }

        public async void Navigate(string uri)
        {
            var navigation = ++navigations;
            var args = new CoreWebView2WebResourceRequestedEventArgs();
            if (filters.Any(f => f.IsMatch(uri ?? ""))) WebResourceRequested?.Invoke(this, args);
            var success = true;
            var html = "";
            if (args.Response != null)
            {
                success = args.Response.StatusCode < 400;
                if (args.Response.Content != null) html = new StreamReader(args.Response.Content).ReadToEnd();
            }
            else
            {
                try
                {
                    using (var client = new WebClient { Encoding = Encoding.UTF8 })
                        html = await client.DownloadStringTaskAsync(new Uri(uri));
                }
                catch (Exception)
                {
                    success = false;
                }
            }
            if (navigation == navigations) Html = html;
            else success = false;
            NavigationCompleted?.Invoke(this, new CoreWebView2NavigationCompletedEventArgs { IsSuccess = success });
        }
    }

    public class CoreWebView2Environment
    {
        public CoreWebView2WebResourceResponse CreateWebResourceResponse(Stream content, int statusCode, string reasonPhrase, string headers)
        {
            return new CoreWebView2WebResourceResponse { Content = content, StatusCode = statusCode };
        }
    }

    public class CoreWebView2WebResourceResponse
    {
        internal Stream Content;
        internal int StatusCode;
    }

    public class CoreWebView2WebResourceRequestedEventArgs : EventArgs
    {
        public CoreWebView2WebResourceResponse Response { get; set; }
    }

    public class CoreWebView2NavigationCompletedEventArgs : EventArgs
    {
        public bool IsSuccess { get; internal set; }
    }
}

namespace Microsoft.Web.WebView2.WinForms
{
    public class WebView2 : System.Windows.Forms.Control
    {
        public CoreWebView2 CoreWebView2 { get; private set; }

        public Task EnsureCoreWebView2Async()
        {
            if (CoreWebView2 == null) CoreWebView2 = new CoreWebView2();
            return Task.CompletedTask;
        }
    }
}
