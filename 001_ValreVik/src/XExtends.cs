/*
 * Attaches tap handling to views and routes navigation requests given as URI strings. Each OnClick
 * overload replaces the element's gesture recognizers with one tap handler that uses IsEnabled as
 * a busy flag, optionally shows a grey background for 100 ms, restores the background, runs the
 * callback and re-enables the element. The string PushAsyncExt sorts a URI into a phone link, a
 * hybrid back command, a site URL, a hybrid page name or any other URL. Pages built from a hybrid
 * URI go through the Page overload, which skips a push that would repeat the top page.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using ValreVik.Models;
using Xamarin.Forms;

/// <summary>
/// Extends 用于扩展方法
/// </summary>
public static class XExtends
{
    /// <summary>
    /// 尝试处理默认的根节点
    /// </summary>
    /// <param name="view"></param>
    /// <param name="excute"></param>
    /// <param name="animation"></param>
    public static void OnClick(this View view, Action excute, bool animation = true)
    {
        // Read once when the handler is attached, so every tap restores the colour the view had at
        // attach time.
        var bkColor = view.BackgroundColor;

        // Clearing first means a second OnClick call replaces the earlier handler instead of
        // adding another, but it also removes any other recognizers on the view.
        view.GestureRecognizers.Clear();
        view.GestureRecognizers.Add(new TapGestureRecognizer()
        {
            Command = new Command(() =>
            {
                // A tap that arrives while an earlier tap's animation or callback is still running
                // is ignored here.
                if (view.IsEnabled == false) return;

                view.IsEnabled = false;
                if (animation)
                    view.Animate("ColorChanging", new Animation(d =>
                    {
                        // The progress value d is unused, so the background is set straight to
                        // grey on each frame instead of fading.
                        view.BackgroundColor = Color.FromHex("#E5E5E5");
                    }, 0, 1, null, null), 0, 100, null, (d, b) =>
                    {
                        // This finish callback runs after the 100 ms animation, and the colour is
                        // restored before excute runs.
                        view.BackgroundColor = bkColor;
                        if (excute != null)
                            excute();

                        view.IsEnabled = true;
                    });
                else
                {
                    if (excute != null)
                        excute();

                    view.IsEnabled = true;
                }
            })
        });
    }
    /// <summary>
    /// 尝试处理默认的Layout节点
    /// </summary>
    /// <param name="layout"></param>
    /// <param name="excute"></param>
    /// <param name="animation"></param>
    public static void OnClick(this Layout<View> layout, Action excute, bool animation = true)
    {
        // Follows the same steps as the View overload, applied to the layout.
        var bkColor = layout.BackgroundColor;

        layout.GestureRecognizers.Clear();
        layout.GestureRecognizers.Add(new TapGestureRecognizer()
        {
            Command = new Command(() =>
            {
                if (layout.IsEnabled == false) return;

                layout.IsEnabled = false;
                if (animation)
                    layout.Animate("ColorChanging", new Animation(d =>
                    {
                        layout.BackgroundColor = Color.FromHex("#E5E5E5");
                    }, 0, 1, null, null), 0, 100, null, (d, b) =>
                    {
                        layout.BackgroundColor = bkColor;
                        if (excute != null)
                            excute();

                        layout.IsEnabled = true;
                    });
                else
                {
                    if (excute != null)
                        excute();

                    layout.IsEnabled = true;
                }
            })
        });
    }

    /// <summary>
    /// 尝试根据URL产生指定并适宜的窗口
    /// </summary>
    /// <param name="navigation">Navigation通道</param>
    /// <param name="hybirdUri"></param>
    /// <param name="animated"></param>
    /// <returns></returns>
    public async static Task PushAsyncExt(this INavigation navigation, string hybirdUri, bool animated = true)
    {
        // This prefix test is case-sensitive, unlike the back-command test below, which lowercases
        // the URI.
        if (hybirdUri.StartsWith("tel:"))
        {
            // On iOS a tel link does nothing; other platforms hand it to the system.
            if (Device.OS != TargetPlatform.iOS)
                Device.OpenUri(new Uri(hybirdUri));
        }
        else
        {
            // This is a prefix test, so any text after the back command still pops the current
            // page.
            if (hybirdUri.ToLower().StartsWith("hybrid://valrevik.back"))
            {
                await navigation.PopAsync();
            }
            else
            {
                // Both hosts are rewritten to Config.BaseHost so that the BaseUrl prefix test
                // below can match their URLs.
                hybirdUri = hybirdUri.Replace("m.shop.example", Config.BaseHost);
                hybirdUri = hybirdUri.Replace("app.shop.example", Config.BaseHost);
                // A URI containing "#_" skips native routing and opens in the fallback WebPage
                // below.
                if ((hybirdUri.StartsWith(Config.BaseUrl) || hybirdUri.StartsWith("hybrid://")) && !hybirdUri.Contains("#_"))
                {
                    if (hybirdUri.StartsWith(Config.BaseUrl))
                        await navigation.PushAsync(new ValreVik.UIComponents.WebPage((string)new AppUrl(hybirdUri), true), animated);
                    else
                    {
                        var hybirdRootPath = "hybrid://";

                        var queryParams = HttpTools.QueryParams(hybirdUri);
                        if (hybirdUri.StartsWith(hybirdRootPath))
                        {
                            // The query values become positional constructor arguments, so the
                            // page type needs a constructor that takes them in query order.
                            var paramsValue = queryParams.Select(x => x.Value).ToList();

                            // The host part of the URI names the page type, and anything that does
                            // not resolve to a Page subclass is ignored.
                            var pageType = Type.GetType(HttpTools.GetHostUrl(hybirdUri));
                            if (pageType == null || !typeof(Page).IsAssignableFrom(pageType)) return;
                            var _view = (Page)Activator.CreateInstance(pageType, paramsValue.ToArray());

                            // Uses the Page overload so its duplicate-top check applies.
                            await navigation.PushAsyncExt(_view, animated);
                        }
                    }
                }
                else
                    await navigation.PushAsync(new ValreVik.UIComponents.WebPage(hybirdUri, true), animated);
            }
        }
    }

    /// <summary>
    /// 尝试跳转
    /// </summary>
    /// <param name="navigation"></param>
    /// <param name="page"></param>
    /// <param name="animated"></param>
    /// <returns></returns>
    public async static Task PushAsyncExt(this INavigation navigation, Page page, bool animated = true)
    {
        var tip = navigation.NavigationStack.LastOrDefault();
        // Two WebPages count as duplicates only when their browser sources are equal.
        if (tip.GetType() == page.GetType() && page is ValreVik.UIComponents.WebPage)
        {
            var _page_tip = tip as ValreVik.UIComponents.WebPage;
            var _page = page as ValreVik.UIComponents.WebPage;

            if (_page_tip.Browser.Source != _page.Browser.Source)
                await navigation.PushAsync(page, animated);
            else
            {
                return;
            }
        }
        else if (tip.GetType() == page.GetType())
        {
            // Any other page of the same type as the top page is not pushed, whatever its
            // constructor arguments were.
            return;
        }
        else
        {
            await navigation.PushAsync(page, animated);
        }
    }
}
