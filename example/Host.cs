// The example plays Android's part and no more: it starts MainActivity, pumps the UI loop,
// shows the top page as text and turns typed commands into touches.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Android.App;
using Android.Content;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace ValreVik.Example
{
    /// <summary>
    /// Drives the app from text commands. Each action finds an element on the visible page and acts
    /// on it through StandIn or by setting a property. It then calls Settle, so the UI loop and any
    /// pending web loads finish before the next command or Render.
    /// </summary>
    public class Host
    {
        /// <summary>
        /// Set by Start and null until then, so Back and Pick need Start to have run first.
        /// </summary>
        public ValreVik.Droid.MainActivity Activity { get; private set; }

        public void Start(string host)
        {
            Config.BaseHost = host;
            StandIn.Install();
            Activity = new ValreVik.Droid.MainActivity();
            // OnCreate gets a null saved-state bundle, so the activity starts fresh. The following
            // Settle lets the first page finish building and loads any WebView on it.
            new Instrumentation().CallActivityOnCreate(Activity, null);
            Settle();
        }

        public Page Page { get { return StandIn.CurrentPage; } }

        /// <summary>
        /// Repeats until no visible WebView has an unloaded URL source. Each pass runs the loop
        /// until idle, loads at most one such WebView, and recurses, because a load can send
        /// Navigating events that change the page or add more WebViews.
        /// </summary>
        public void Settle()
        {
            StandIn.RunUntilIdle();
            var web = Walk(Page, true).OfType<WebView>().FirstOrDefault(w => w.Source is UrlWebViewSource && !Loaded.TryGetValue((UrlWebViewSource)w.Source, out _));
            if (web != null)
            {
                Load(web);
                Settle();
            }
        }

        // 名字: 页面及其控件里指向该元素的字段名
        Dictionary<Element, string> Names()
        {
            // Maps each element to the name of a field that refers to it, searching every
            // element's declared instance fields up the type chain as far as Element. The first
            // field found for an element wins, and auto-property backing fields, whose names
            // contain '<', are skipped.
            var names = new Dictionary<Element, string>();
            foreach (var e in Walk(Page))
            {
                for (var t = e.GetType(); t != null && t != typeof(Element); t = t.BaseType)
                {
                    foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        var v = typeof(Element).IsAssignableFrom(f.FieldType) ? f.GetValue(e) as Element : null;
                        if (v != null && !names.ContainsKey(v) && !f.Name.Contains("<"))
                            names[v] = f.Name;
                    }
                }
            }
            // 内容被移出所在页面的元素, 用 XAML 里的 x:Name
            foreach (var e in Walk(Page))
                if (!names.ContainsKey(e) && e.StyleId != null)
                    names[e] = e.StyleId;
            return names;
        }

        /// <summary>
        /// Depth-first with the parent before its children. With visibleOnly, an invisible
        /// VisualElement and its whole subtree are skipped. Children are copied with ToList so the
        /// lazy walk does not iterate the live collection while a caller changes the page.
        /// </summary>
        public static IEnumerable<Element> Walk(Element root, bool visibleOnly = false)
        {
            if (root == null)
                yield break;
            var v = root as VisualElement;
            if (visibleOnly && v != null && !v.IsVisible)
                yield break;
            yield return root;
            foreach (var c in root.LogicalChildren.ToList())
                foreach (var d in Walk(c, visibleOnly))
                    yield return d;
        }

        /// <summary>
        /// Reads any public string property named Text by reflection, and elements without one give
        /// null. A Label whose Text is empty falls back to the string form of its FormattedText.
        /// </summary>
        public static string TextOf(Element e)
        {
            var p = e.GetType().GetProperty("Text", typeof(string));
            var text = p == null ? null : p.GetValue(e) as string;
            return string.IsNullOrEmpty(text) && e is Label && ((Label)e).FormattedText != null ? ((Label)e).FormattedText.ToString() : text;
        }

        public Element Find(string key)
        {
            var names = Names();
            var all = Walk(Page, true).ToList();
            // Five matches are tried in turn over the visible elements, each taking the first hit
            // in walk order: field or x:Name, then exact text, then Entry placeholder or Page
            // title, then text containing the key, then an Image whose source string contains it.
            // For key "OK", a Button reading "OK" beats a Label reading "OK?" because exact text
            // is checked before containment.
            return all.FirstOrDefault(e => names.ContainsKey(e) && names[e] == key)
                ?? all.FirstOrDefault(e => TextOf(e) == key)
                ?? all.FirstOrDefault(e => (e as Entry)?.Placeholder == key || (e as Page)?.Title == key)
                ?? all.FirstOrDefault(e => TextOf(e) != null && TextOf(e).Contains(key))
                ?? all.FirstOrDefault(e => e is Image && ("" + ((Image)e).Source).Contains(key));
        }

        Element Need(string key)
        {
            var e = Find(key);
            if (e == null)
                throw new ArgumentException("没有找到: " + key);
            return e;
        }

        // 同一文字的标签和按钮都在时, 点那个接得住触摸的
        static bool Tappable(Element e)
        {
            for (var x = e; x != null; x = x.Parent)
                if (x is Button || x is Cell || (x as View)?.GestureRecognizers.Count > 0)
                    return true;
            return false;
        }

        public void Tap(string key)
        {
            var e = Need(key);
            // If the found element cannot take a touch, a visible Button whose text is exactly the
            // key is tapped instead. Failing that, the original element is tapped anyway.
            StandIn.Tap(Tappable(e) ? e : Walk(Page, true).FirstOrDefault(x => x is Button && TextOf(x) == key) ?? e);
            Settle();
        }

        public void Type(string key, string text)
        {
            // An input whose current text equals the key is preferred, so a field can be addressed
            // by what is already typed in it. Otherwise the usual lookup applies, and an element
            // that is not an input is rejected.
            var e = Walk(Page, true).FirstOrDefault(x => (x is Entry || x is Editor || x is SearchBar) && TextOf(x) == key) ?? Need(key);
            if (e is Entry)
                ((Entry)e).Text = text;
            else if (e is Editor)
                ((Editor)e).Text = text;
            else if (e is SearchBar)
                ((SearchBar)e).Text = text;
            else
                throw new ArgumentException(key + " 不是输入框");
            Settle();
        }

        public void Select(string key, string item)
        {
            var e = Need(key);
            if (e is Picker)
            {
                var picker = (Picker)e;
                int i;
                // The item is matched as an entry first, and only a non-entry that parses as an
                // integer is used as an index. With items "1" and "2", "2" selects index 1 while
                // "0" selects index 0. An unknown non-number gives IndexOf's -1.
                picker.SelectedIndex = picker.Items.Contains(item) || !int.TryParse(item, out i) ? picker.Items.IndexOf(item) : i;
            }
            else if (e is ListView)
            {
                var list = (ListView)e;
                int i;
                var cells = list.LogicalChildren.OfType<Cell>().ToList();
                // A numeric item indexes the ListView's logical Cell children, and an out-of-range
                // index throws. Otherwise the first cell holding an element whose text equals the
                // item is tapped, and First throws if there is none.
                var cell = int.TryParse(item, out i) ? cells[i] : cells.First(c => Walk(c).Any(x => TextOf(x) == item));
                StandIn.Tap(cell);
            }
            else
                throw new ArgumentException(key + " 不是列表");
            Settle();
        }

        // 像手指那样把列表滑到最后一项
        public void Scroll(string key)
        {
            var list = Need(key) as ListView;
            if (list == null || list.ItemsSource == null)
                throw new ArgumentException(key + " 不是列表");
            // Scrolls with animation to the last item of ItemsSource. An empty source passes null
            // as the item.
            list.ScrollTo(list.ItemsSource.Cast<object>().LastOrDefault(), ScrollToPosition.End, true);
            Settle();
        }

        public void Answer(string button)
        {
            if (StandIn.PendingDialog == null)
                throw new InvalidOperationException("没有对话框");
            StandIn.PendingDialog.Answer(button);
            Settle();
        }

        public void Open(string url)
        {
            var web = Walk(Page, true).OfType<WebView>().FirstOrDefault();
            if (web == null)
                throw new InvalidOperationException("没有网页");
            // A path starting with '/' is made absolute with Config.BaseUrl, then the first
            // visible WebView raises Navigating as if a link had been followed.
            if (url.StartsWith("/"))
                url = Config.BaseUrl + url;
            web.SendNavigating(url);
            Settle();
        }

        public void Pick(string file)
        {
            var picked = new Intent { Data = Android.Net.Uri.FromFile(new Java.IO.File(file)) };
            // The file goes back as an Ok result whose Data is a file Uri. A false return from
            // SendActivityResult becomes an InvalidOperationException.
            if (!new Instrumentation().SendActivityResult(Activity, Result.Ok, picked))
                throw new InvalidOperationException("没有打开的相册");
            Settle();
        }

        // 返回键; 没有页面接住时应用关闭
        public bool Back()
        {
            Activity.OnBackPressed();
            Settle();
            return !Activity.IsFinishing;
        }

        public string Render()
        {
            var sb = new StringBuilder();
            var names = Names();
            Render(sb, Page, 0, names);
            var d = StandIn.PendingDialog;
            if (d != null)
                sb.AppendLine("[对话框] " + d.Title + ": " + d.Message + "  按钮: " + string.Join(" | ", d.Buttons.Where(b => b != null)));
            foreach (var uri in StandIn.OpenedUris)
                sb.AppendLine("[打开] " + uri);
            // Opened URIs are cleared once listed, so each one appears in a single Render only.
            StandIn.OpenedUris.Clear();
            return sb.ToString();
        }

        // 网页不画出来, 只列出它的链接 (open 跟随); 像 WebView 那样每次加载只取一次, 遇到跳转先问应用 (Navigating), 应用取消就停下
        static readonly System.Runtime.CompilerServices.ConditionalWeakTable<UrlWebViewSource, string> Loaded = new System.Runtime.CompilerServices.ConditionalWeakTable<UrlWebViewSource, string>();
        static void Load(WebView web)
        {
            var source = (UrlWebViewSource)web.Source;
            var html = "";
            // Recording the source first, with empty HTML, means Settle will not pick this WebView
            // again even if the fetch fails or the app cancels a navigation.
            Loaded.AddOrUpdate(source, html);
            try
            {
                // Automatic redirects are off so that each hop can be offered to the app before it
                // is fetched.
                var http = new System.Net.Http.HttpClient(new System.Net.Http.HttpClientHandler { AllowAutoRedirect = false });
                var url = new Uri(source.Url);
                var res = http.GetAsync(url).Result;
                while (res.Headers.Location != null)
                {
                    url = new Uri(url, res.Headers.Location);
                    if (!web.SendNavigating(url.AbsoluteUri))
                        return;
                    res = http.GetAsync(url).Result;
                }
                html = res.Content.ReadAsStringAsync().Result;
            }
            catch (Exception)
            {
            }
            // Reached after success or after any exception. On failure html is still empty, so the
            // page renders with no links.
            Loaded.AddOrUpdate(source, html);
        }

        static string Links(UrlWebViewSource source)
        {
            string html;
            // Captures each href value and the text up to the next '<'. For example, <a
            // href="/x">Go</a> yields a link line with the text Go and the target /x. A source
            // never loaded gives no links.
            var links = System.Text.RegularExpressions.Regex.Matches(Loaded.TryGetValue(source, out html) ? html : "", "href=\"([^\"]+)\"[^>]*>([^<]*)<");
            return string.Concat(links.Cast<System.Text.RegularExpressions.Match>().Select(m => "\n    [链接] " + m.Groups[2].Value + " " + m.Groups[1].Value));
        }

        static void Render(StringBuilder sb, Element e, int depth, Dictionary<Element, string> names)
        {
            if (e == null)
                return;
            var v = e as VisualElement;
            if (v != null && !v.IsVisible)
                return;
            // Each shown element gets one line, indented two spaces per depth. The line holds the
            // type name, then, where present, #name, quoted text, title, placeholder, image
            // source, URL with its links, and picker items with the selected index.
            var parts = new List<string> { e.GetType().Name };
            if (names.ContainsKey(e))
                parts.Add("#" + names[e]);
            var text = TextOf(e);
            if (!string.IsNullOrEmpty(text))
                parts.Add("\"" + text + "\"");
            if (e is Page && !string.IsNullOrEmpty(((Page)e).Title))
                parts.Add("title=\"" + ((Page)e).Title + "\"");
            if (e is Entry && !string.IsNullOrEmpty(((Entry)e).Placeholder))
                parts.Add("placeholder=\"" + ((Entry)e).Placeholder + "\"");
            if (e is Image && ((Image)e).Source != null)
                parts.Add("source=" + ((Image)e).Source);
            if (e is WebView && ((WebView)e).Source is UrlWebViewSource)
                parts.Add("url=" + ((UrlWebViewSource)((WebView)e).Source).Url + Links((UrlWebViewSource)((WebView)e).Source));
            if (e is Picker)
                parts.Add("[" + string.Join(", ", ((Picker)e).Items) + "] selected=" + ((Picker)e).SelectedIndex);
            // 只有布局的层级不占行
            var plain = parts.Count == 1 && (e is Layout || e is ContentView || e is ViewCell);
            // A Layout, ContentView or ViewCell with nothing but its type name gets no line, and
            // its children are rendered at the same depth.
            if (!plain)
                sb.Append(new string(' ', depth * 2)).AppendLine(string.Join(" ", parts));
            foreach (var c in e.LogicalChildren.ToList())
                Render(sb, c, plain ? depth : depth + 1, names);
        }
    }
}
