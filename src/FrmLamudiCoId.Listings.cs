/*
 * Walks a paged set of listings in an embedded browser and adds each listing's name, URL and an id
 * taken from the URL into Session.Targets. The selectors and XPaths come from App.ProsesCode for
 * this tool, with built-in defaults when a lookup is empty. After each page it follows the last
 * pager's next link, resolved against UrlUtama, and increments Session.Page. The loop ends when a
 * page has no items, there is no pager or next link, the href is empty, or the target limit is
 * reached.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using WebView2.DevTools.Dom;

namespace Obsalin
{
	public partial class FrmLamudiCoId : FrmWithCallBack
	{
		private async Task ScrapeListingsAsync()
		{
			// Records the last stage reached, so the catch block can report where a failure
			// happened.
			int step = 0;
			// One instance is reused for every item; Name and Url are overwritten before each
			// target is built.
			DataList data = new DataList();
			try
			{
				await Task.Delay(5000);
				while (true)
				{
					step = 2;
					if (IsDevelopment)
					{
						App.IsiListKode(ToolId, 201, global::Module1.SERT("", 165704476), global::Module1.SERT("⒬⒬ⓧ⓪⓵ⓘⓠ⓬⓭⓷ⓢ⓪⓭⓰⒫Ⓝⓠ⓯ⓢ⓰⓰⒯⒤Ⓩ⓪⓰⓷⓪⓭ⓤⓀⓦ⓯⓯⒮ⓢⓤⓦ⓭⓷⒤⒪ⓞ", 924001411));
						App.IsiListKode(ToolId, 201, global::Module1.SERT("ᶶᶔᶅᶽᶘᶂᶅᶮᶿᶐᶜᶔᶤᶃᶝ", 864427505), global::Module1.SERT("", 1403085793));
						App.IsiListKode(ToolId, 201, global::Module1.SERT("", 141466681), global::Module1.SERT("", 1522446213));
						App.IsiListKode(ToolId, 201, global::Module1.SERT("", 1602723851), global::Module1.SERT("", 1439025990));
					}
					// The lookups are repeated on every page, so a changed value takes effect from
					// the next page.
					string itemSelector = App.ProsesCode(ToolId, global::Module1.SERT("", 1555578632));
					if (global::Extensions.IsNullOrEmpty(itemSelector))
					{
						itemSelector = global::Module1.SERT("", 613206299);
					}
					string linkXPath = App.ProsesCode(ToolId, global::Module1.SERT("", 2044919226));
					if (global::Extensions.IsNullOrEmpty(linkXPath))
					{
						linkXPath = global::Module1.SERT("", 1890575447);
					}
					string pagerSelector = App.ProsesCode(ToolId, global::Module1.SERT("", 2133824435));
					if (global::Extensions.IsNullOrEmpty(pagerSelector))
					{
						pagerSelector = global::Module1.SERT("", 1181061732);
					}
					string nextXPath = App.ProsesCode(ToolId, global::Module1.SERT("", 272691804));
					if (global::Extensions.IsNullOrEmpty(nextXPath))
					{
						nextXPath = global::Module1.SERT("", 1453878376);
					}
					step = 3;
					// A page with no items stops processing entirely, unlike the later exits,
					// which only leave the loop.
					HtmlElement[] items = await WebView2Helper.FindElementsSafe(Driver, itemSelector, true);
					if (items.Length == 0)
					{
						AddLog(global::Module1.SERT("", 1837514002), global::Module1.SERT("纞纹纱纸", 492994263), true);
						StopProcessing();
						break;
					}
					await Task.Delay(1000);
					step = 4;
					foreach (HtmlElement item in items)
					{
						// The limit is checked per item, so once it is reached the remaining items
						// are skipped without being read.
						if (Session.Targets.Count < Session.TargetLimit)
						{
							await item.EvaluateFunctionAsync(global::Module1.SERT("", 1391998204));
							await Task.Delay(50);
							step = 5;
							HtmlElement[] links = await item.XPathAsync(linkXPath);
							if (links.Length > 0)
							{
								data.Name = await links[0].GetInnerTextAsync();
								if (global::Extensions.IsNotNullOrEmpty(data.Name))
								{
									// Keeps only the text before the first separator, or the whole
									// name if there is none.
									data.Name = global::Extensions.Split(data.Name, global::Module1.SERT("먘", 1441511954), StringSplitOptions.None).First();
								}
								data.Url = await links[0].GetAttributeAsync(global::Module1.SERT("靟靅青靑", 34314039));
							}
							else
							{
								continue;
							}
							step = 7;
							// The id is the last segment of the URL after splitting, and it is
							// used to detect duplicates across pages.
							string extId = global::Extensions.Split(data.Url, global::Module1.SERT("㯖", 1597062139), StringSplitOptions.None).Last();
							step = 8;
							// A listing already collected on an earlier page is not added again.
							if (Session.Targets.Where(t => t.ExtId == extId).Count() == 0)
							{
								// A non-absolute URL gets UrlUtama in front: it is appended
								// directly when it begins with the one-character prefix, otherwise
								// with a separator in between.
								if (!data.Url.StartsWith(global::Module1.SERT("힃힟힟힛", 284219371)))
								{
									if (data.Url.StartsWith(global::Module1.SERT("\uF4FD", 1857942738)))
									{
										data.Url = string.Concat(UrlUtama, data.Url);
									}
									else
									{
										data.Url = string.Concat(UrlUtama, global::Module1.SERT("왡", 853460558), data.Url);
									}
								}
								Session.Targets.Add(new LeadTarget(extId, data.Name, data.Url, ToolCode, Session.SearchKeyword));
							}
						}
					}
					step = 9;
					if (Session.IsDebug)
					{
						AddLog(string.Format(global::Module1.SERT("", 1202610061), Session.Page, items.Length, Session.Targets.Count), global::Module1.SERT("", 1979008649), true);
					}
					step = 10;
					HtmlElement[] pagers = await WebView2Helper.FindElementsSafe(Driver, pagerSelector, true);
					if (pagers.Length == 0)
					{
						AddLog(BaseConfig<CT>.Current.LimitResults, global::Module1.SERT("", 897400946), true);
						break;
					}
					step = 11;
					// The limit is checked after the page is processed, so that page's items still
					// count.
					if (Session.Targets.Count >= Session.TargetLimit)
					{
						break;
					}
					step = 12;
					// The next link is looked for only inside the last pager element.
					HtmlElement[] nextLinks = await pagers.Last().XPathAsync(nextXPath);
					if (nextLinks.Length == 0)
					{
						AddLog(BaseConfig<CT>.Current.LimitResults, global::Module1.SERT("욄욣욫욢", 1616103117), true);
						break;
					}
					step = 16;
					string nextUrl = await nextLinks[0].GetAttributeAsync(global::Module1.SERT("襑襋襜襟", 1141082425));
					if (global::Extensions.IsNotNullOrEmpty(nextUrl))
					{
						if (!nextUrl.StartsWith(global::Module1.SERT("낒낎낎낊", 1581494522)))
						{
							if (nextUrl.StartsWith(global::Module1.SERT("ᴠ", 847125775)))
							{
								nextUrl = string.Concat(UrlUtama, nextUrl);
							}
							else
							{
								nextUrl = string.Concat(UrlUtama, global::Module1.SERT("䊶", 515457689), nextUrl);
							}
						}
						await Browser.NavigateAndWaitAsync(nextUrl, 30000);
					}
					else
					{
						break;
					}
					await Task.Delay(2000);
					// Only counts pages that were actually navigated to; the debug log reports
					// this value.
					Session.Page++;
				}
			}
			catch (Exception ex)
			{
				// Any failure ends the scrape, but targets gathered so far stay in
				// Session.Targets.
				AddLog(string.Format(global::Module1.SERT("", 239693550), step, ex.Message), global::Module1.SERT("꾘꾯꾯꾲꾯", 1001828317), true);
			}
		}
	}
}
