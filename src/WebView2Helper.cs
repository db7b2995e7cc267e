using System;
using System.Threading.Tasks;
using Microsoft.Web.WebView2.Core;
using WebView2.DevTools.Dom;

namespace Obsalin
{
    public static class WebView2Helper
    {
        /// <summary>The elements that match the selector, or none when the query fails.</summary>
        public static async Task<HtmlElement[]> FindElementsSafe(WebView2DevToolsContext driver, string cssSelector, bool silent)
        {
            try
            {
                return await driver.QuerySelectorAllAsync(cssSelector);
            }
            catch (Exception ex)
            {
                if (!silent) App.Debug(ex.Message, nameof(FindElementsSafe));
                return new HtmlElement[0];
            }
        }

        /// <summary>Blocks every request that matches one of the filters.</summary>
        public static void InitFilterUrl(this Microsoft.Web.WebView2.WinForms.WebView2 browser, string[] filterUrls, CoreWebView2WebResourceContext context)
        {
            foreach (var filter in filterUrls)
                browser.CoreWebView2.AddWebResourceRequestedFilter(filter, context);
            browser.CoreWebView2.WebResourceRequested += (s, e) =>
                e.Response = browser.CoreWebView2.Environment.CreateWebResourceResponse(null, 403, "Blocked", "");
        }

        /// <summary>Loads the page and waits until it is loaded or the time is up; true when it loaded.</summary>
        public static async Task<bool> NavigateAndWaitAsync(this Microsoft.Web.WebView2.WinForms.WebView2 browser, string url, int timeoutMs)
        {
            var loaded = new TaskCompletionSource<bool>();
            EventHandler<CoreWebView2NavigationCompletedEventArgs> completed = (s, e) => loaded.TrySetResult(e.IsSuccess);
            browser.CoreWebView2.NavigationCompleted += completed;
            browser.CoreWebView2.Navigate(url);
            var first = await Task.WhenAny(loaded.Task, Task.Delay(timeoutMs));
            browser.CoreWebView2.NavigationCompleted -= completed;
            return first == loaded.Task && loaded.Task.Result;
        }
    }
}
