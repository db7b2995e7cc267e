// Stand-in for WebView2.DevTools.Dom (not served here): answers CSS queries on the document that
// the WebView2 stand-in loaded with AngleSharp, and XPath queries on an element with HtmlAgilityPack.
using System.Linq;
using System.Threading.Tasks;
using AngleSharp.Dom;
using AngleSharp.Html.Parser;
using Microsoft.Web.WebView2.Core;

namespace WebView2.DevTools.Dom
{
    public static class CoreWebView2Extensions
    {
        public static Task<WebView2DevToolsContext> CreateDevToolsContextAsync(this CoreWebView2 coreWebView2)
        {
            return Task.FromResult(new WebView2DevToolsContext(coreWebView2));
        }
    }

    public class WebView2DevToolsContext
    {
        private readonly CoreWebView2 coreWebView2;

        internal WebView2DevToolsContext(CoreWebView2 coreWebView2)
        {
            this.coreWebView2 = coreWebView2;
        }

        public Task<HtmlElement[]> QuerySelectorAllAsync(string querySelector)
        {
            // Parses the HTML kept from the last navigation on every call; the library instead
            // queries the live page, including changes made by script.
            var document = new HtmlParser().ParseDocument(coreWebView2.Html);
            return Task.FromResult(document.QuerySelectorAll(querySelector).Select(e => new HtmlElement(e)).ToArray());
        }
    }

    public class HtmlElement
    {
        private readonly IElement element;

        internal HtmlElement(IElement element)
        {
            this.element = element;
        }

        /// <summary>There is no script engine here: the function is not run.</summary>
        public Task EvaluateFunctionAsync(string script)
        {
            return Task.CompletedTask;
        }

        public Task<HtmlElement[]> XPathAsync(string xpath)
        {
            var document = new HtmlAgilityPack.HtmlDocument();
            document.LoadHtml(element.OuterHtml);
            var nodes = document.DocumentNode.SelectNodes(xpath)?.Where(n => n.NodeType == HtmlAgilityPack.HtmlNodeType.Element);
            var parser = new HtmlParser();
            var found = (nodes ?? Enumerable.Empty<HtmlAgilityPack.HtmlNode>())
                .Select(n => parser.ParseFragment(n.OuterHtml, element).OfType<IElement>().First());
            return Task.FromResult(found.Select(e => new HtmlElement(e)).ToArray());
        }

        public Task<string> GetInnerTextAsync()
        {
            // Gives textContent, which keeps hidden and script text; the library's innerText gives
            // the rendered text.
            return Task.FromResult(element.TextContent);
        }

        public Task<string> GetAttributeAsync(string name)
        {
            return Task.FromResult(element.GetAttribute(name));
        }
    }
}
