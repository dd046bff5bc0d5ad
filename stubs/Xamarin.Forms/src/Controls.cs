// Stand-in for Xamarin.Forms (headless): the controls (Label, Button, Entry, Editor, Image, Picker, Switch, SearchBar, WebView ...) and image sources.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string oldTextValue, string newTextValue) { OldTextValue = oldTextValue; NewTextValue = newTextValue; }
        public string OldTextValue { get; private set; }
        public string NewTextValue { get; private set; }
    }

    public class ToggledEventArgs : EventArgs
    {
        public ToggledEventArgs(bool value) { Value = value; }
        public bool Value { get; private set; }
    }

    static class P
    {
        public static BindableProperty Of<TOwner, T>(string name, T defaultValue, BindableProperty.BindingPropertyChangedDelegate changed = null, BindingMode mode = BindingMode.OneWay)
        {
            return BindableProperty.Create(name, typeof(T), typeof(TOwner), defaultValue, mode, null, changed);
        }
    }

    [ContentProperty("Text")]
    public class Label : View
    {
        public static readonly BindableProperty TextProperty = P.Of<Label, string>("Text", null);
        public static readonly BindableProperty FormattedTextProperty = P.Of<Label, FormattedString>("FormattedText", null);
        public static readonly BindableProperty TextColorProperty = P.Of<Label, Color>("TextColor", Color.Default);
        public static readonly BindableProperty FontSizeProperty = P.Of<Label, double>("FontSize", 14d);
        public static readonly BindableProperty FontFamilyProperty = P.Of<Label, string>("FontFamily", null);
        public static readonly BindableProperty FontAttributesProperty = P.Of<Label, FontAttributes>("FontAttributes", FontAttributes.None);
        public static readonly BindableProperty XAlignProperty = P.Of<Label, TextAlignment>("XAlign", TextAlignment.Start);
        public static readonly BindableProperty YAlignProperty = P.Of<Label, TextAlignment>("YAlign", TextAlignment.Start);
        public static readonly BindableProperty HorizontalTextAlignmentProperty = XAlignProperty;
        public static readonly BindableProperty VerticalTextAlignmentProperty = YAlignProperty;

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public FormattedString FormattedText { get { return (FormattedString)GetValue(FormattedTextProperty); } set { SetValue(FormattedTextProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public string FontFamily { get { return (string)GetValue(FontFamilyProperty); } set { SetValue(FontFamilyProperty, value); } }
        public FontAttributes FontAttributes { get { return (FontAttributes)GetValue(FontAttributesProperty); } set { SetValue(FontAttributesProperty, value); } }
        public TextAlignment XAlign { get { return (TextAlignment)GetValue(XAlignProperty); } set { SetValue(XAlignProperty, value); } }
        public TextAlignment YAlign { get { return (TextAlignment)GetValue(YAlignProperty); } set { SetValue(YAlignProperty, value); } }
        public TextAlignment HorizontalTextAlignment { get { return XAlign; } set { XAlign = value; } }
        public TextAlignment VerticalTextAlignment { get { return YAlign; } set { YAlign = value; } }
    }

    [ContentProperty("Text")]
    public class Span
    {
        public string Text { get; set; }
        public Color ForegroundColor { get; set; } = Color.Default;
        public double FontSize { get; set; }
        public string FontFamily { get; set; }
        public FontAttributes FontAttributes { get; set; }
    }

    [ContentProperty("Spans")]
    public class FormattedString
    {
        public IList<Span> Spans { get; } = new ObservableCollection<Span>();
        public static implicit operator FormattedString(string text) { var f = new FormattedString(); f.Spans.Add(new Span { Text = text }); return f; }
        public static explicit operator string(FormattedString formatted) { return formatted.ToString(); }
        public override string ToString() { return string.Concat(System.Linq.Enumerable.Select(Spans, s => s.Text)); }
    }

    public class Button : View
    {
        public static readonly BindableProperty TextProperty = P.Of<Button, string>("Text", null);
        public static readonly BindableProperty TextColorProperty = P.Of<Button, Color>("TextColor", Color.Default);
        public static readonly BindableProperty FontSizeProperty = P.Of<Button, double>("FontSize", 14d);
        public static readonly BindableProperty FontFamilyProperty = P.Of<Button, string>("FontFamily", null);
        public static readonly BindableProperty FontAttributesProperty = P.Of<Button, FontAttributes>("FontAttributes", FontAttributes.None);
        public static readonly BindableProperty BorderRadiusProperty = P.Of<Button, int>("BorderRadius", 5);
        public static readonly BindableProperty BorderColorProperty = P.Of<Button, Color>("BorderColor", Color.Default);
        public static readonly BindableProperty BorderWidthProperty = P.Of<Button, double>("BorderWidth", 0d);
        public static readonly BindableProperty ImageProperty = P.Of<Button, FileImageSource>("Image", null);
        public static readonly BindableProperty CommandProperty = P.Of<Button, ICommand>("Command", null);
        public static readonly BindableProperty CommandParameterProperty = P.Of<Button, object>("CommandParameter", null);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public string FontFamily { get { return (string)GetValue(FontFamilyProperty); } set { SetValue(FontFamilyProperty, value); } }
        public FontAttributes FontAttributes { get { return (FontAttributes)GetValue(FontAttributesProperty); } set { SetValue(FontAttributesProperty, value); } }
        public int BorderRadius { get { return (int)GetValue(BorderRadiusProperty); } set { SetValue(BorderRadiusProperty, value); } }
        public Color BorderColor { get { return (Color)GetValue(BorderColorProperty); } set { SetValue(BorderColorProperty, value); } }
        public double BorderWidth { get { return (double)GetValue(BorderWidthProperty); } set { SetValue(BorderWidthProperty, value); } }
        public FileImageSource Image { get { return (FileImageSource)GetValue(ImageProperty); } set { SetValue(ImageProperty, value); } }
        public ICommand Command { get { return (ICommand)GetValue(CommandProperty); } set { SetValue(CommandProperty, value); } }
        public object CommandParameter { get { return GetValue(CommandParameterProperty); } set { SetValue(CommandParameterProperty, value); } }
        public event EventHandler Clicked;

        // What a touch does.
        public void SendClicked()
        {
            // Unlike Xamarin.Forms, which runs the command and raises Clicked only when IsEnabled
            // is true, this stub ignores IsEnabled and instead asks the command's CanExecute.
            // Clicked is therefore raised even when the command declines to run.
            if (Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class InputView : View
    {
        public static readonly BindableProperty KeyboardProperty = P.Of<InputView, Keyboard>("Keyboard", Keyboard.Default);
        public Keyboard Keyboard { get { return (Keyboard)GetValue(KeyboardProperty); } set { SetValue(KeyboardProperty, value); } }
    }

    public class Entry : InputView
    {
        public static readonly BindableProperty TextProperty = P.Of<Entry, string>("Text", null,
            (b, o, n) => ((Entry)b).TextChanged?.Invoke(b, new TextChangedEventArgs((string)o, (string)n)), BindingMode.TwoWay);
        public static readonly BindableProperty PlaceholderProperty = P.Of<Entry, string>("Placeholder", null);
        public static readonly BindableProperty TextColorProperty = P.Of<Entry, Color>("TextColor", Color.Default);
        public static readonly BindableProperty IsPasswordProperty = P.Of<Entry, bool>("IsPassword", false);
        public static readonly BindableProperty FontSizeProperty = P.Of<Entry, double>("FontSize", 14d);
        public static readonly BindableProperty FontFamilyProperty = P.Of<Entry, string>("FontFamily", null);
        public static readonly BindableProperty FontAttributesProperty = P.Of<Entry, FontAttributes>("FontAttributes", FontAttributes.None);
        public static readonly BindableProperty XAlignProperty = P.Of<Entry, TextAlignment>("XAlign", TextAlignment.Start);
        public static readonly BindableProperty HorizontalTextAlignmentProperty = XAlignProperty;

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public string Placeholder { get { return (string)GetValue(PlaceholderProperty); } set { SetValue(PlaceholderProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public bool IsPassword { get { return (bool)GetValue(IsPasswordProperty); } set { SetValue(IsPasswordProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public string FontFamily { get { return (string)GetValue(FontFamilyProperty); } set { SetValue(FontFamilyProperty, value); } }
        public FontAttributes FontAttributes { get { return (FontAttributes)GetValue(FontAttributesProperty); } set { SetValue(FontAttributesProperty, value); } }
        public TextAlignment XAlign { get { return (TextAlignment)GetValue(XAlignProperty); } set { SetValue(XAlignProperty, value); } }
        public TextAlignment HorizontalTextAlignment { get { return XAlign; } set { XAlign = value; } }
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler Completed;

        public void SendCompleted() { Completed?.Invoke(this, EventArgs.Empty); }
    }

    public class Editor : InputView
    {
        public static readonly BindableProperty TextProperty = P.Of<Editor, string>("Text", null,
            (b, o, n) => ((Editor)b).TextChanged?.Invoke(b, new TextChangedEventArgs((string)o, (string)n)), BindingMode.TwoWay);
        public static readonly BindableProperty TextColorProperty = P.Of<Editor, Color>("TextColor", Color.Default);
        public static readonly BindableProperty FontSizeProperty = P.Of<Editor, double>("FontSize", 14d);
        public static readonly BindableProperty FontFamilyProperty = P.Of<Editor, string>("FontFamily", null);
        public static readonly BindableProperty FontAttributesProperty = P.Of<Editor, FontAttributes>("FontAttributes", FontAttributes.None);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public string FontFamily { get { return (string)GetValue(FontFamilyProperty); } set { SetValue(FontFamilyProperty, value); } }
        public FontAttributes FontAttributes { get { return (FontAttributes)GetValue(FontAttributesProperty); } set { SetValue(FontAttributesProperty, value); } }
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler Completed;

        public void SendCompleted() { Completed?.Invoke(this, EventArgs.Empty); }
    }

    public class SearchBar : View
    {
        public static readonly BindableProperty TextProperty = P.Of<SearchBar, string>("Text", null,
            (b, o, n) => ((SearchBar)b).TextChanged?.Invoke(b, new TextChangedEventArgs((string)o, (string)n)), BindingMode.TwoWay);
        public static readonly BindableProperty PlaceholderProperty = P.Of<SearchBar, string>("Placeholder", null);
        public static readonly BindableProperty SearchCommandProperty = P.Of<SearchBar, ICommand>("SearchCommand", null);
        public static readonly BindableProperty TextColorProperty = P.Of<SearchBar, Color>("TextColor", Color.Default);
        public static readonly BindableProperty FontSizeProperty = P.Of<SearchBar, double>("FontSize", 14d);

        public string Text { get { return (string)GetValue(TextProperty); } set { SetValue(TextProperty, value); } }
        public string Placeholder { get { return (string)GetValue(PlaceholderProperty); } set { SetValue(PlaceholderProperty, value); } }
        public ICommand SearchCommand { get { return (ICommand)GetValue(SearchCommandProperty); } set { SetValue(SearchCommandProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public double FontSize { get { return (double)GetValue(FontSizeProperty); } set { SetValue(FontSizeProperty, value); } }
        public event EventHandler<TextChangedEventArgs> TextChanged;
        public event EventHandler SearchButtonPressed;

        /// <summary>
        /// Only the SearchButtonPressed event is raised here. Xamarin.Forms also executes
        /// SearchCommand with its parameter when CanExecute allows, and skips the event when it
        /// does not. This stub never runs SearchCommand.
        /// </summary>
        public void OnSearchButtonPressed()
        {
            SearchButtonPressed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Image : View
    {
        public static readonly BindableProperty SourceProperty = P.Of<Image, ImageSource>("Source", null);
        public static readonly BindableProperty AspectProperty = P.Of<Image, Aspect>("Aspect", Aspect.AspectFit);

        public ImageSource Source { get { return (ImageSource)GetValue(SourceProperty); } set { SetValue(SourceProperty, value); } }
        public Aspect Aspect { get { return (Aspect)GetValue(AspectProperty); } set { SetValue(AspectProperty, value); } }
    }

    public class BoxView : View
    {
        public static readonly BindableProperty ColorProperty = P.Of<BoxView, Color>("Color", Color.Default);
        public Color Color { get { return (Color)GetValue(ColorProperty); } set { SetValue(ColorProperty, value); } }
    }

    public class ActivityIndicator : View
    {
        public static readonly BindableProperty IsRunningProperty = P.Of<ActivityIndicator, bool>("IsRunning", false);
        public static readonly BindableProperty ColorProperty = P.Of<ActivityIndicator, Color>("Color", Color.Default);
        public bool IsRunning { get { return (bool)GetValue(IsRunningProperty); } set { SetValue(IsRunningProperty, value); } }
        public Color Color { get { return (Color)GetValue(ColorProperty); } set { SetValue(ColorProperty, value); } }
    }

    public class Switch : View
    {
        public static readonly BindableProperty IsToggledProperty = P.Of<Switch, bool>("IsToggled", false,
            (b, o, n) => ((Switch)b).Toggled?.Invoke(b, new ToggledEventArgs((bool)n)), BindingMode.TwoWay);
        public bool IsToggled { get { return (bool)GetValue(IsToggledProperty); } set { SetValue(IsToggledProperty, value); } }
        public event EventHandler<ToggledEventArgs> Toggled;
    }

    public class Picker : View
    {
        public static readonly BindableProperty TitleProperty = P.Of<Picker, string>("Title", null);
        public static readonly BindableProperty TextColorProperty = P.Of<Picker, Color>("TextColor", Color.Default);
        /// <summary>
        /// Xamarin.Forms coerces SelectedIndex into the range from -1 to Items.Count - 1. This stub
        /// stores any value set, so an out-of-range index stays. The only clamp is the Items
        /// handler below, which pulls an index down only when it is at or past the end.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = P.Of<Picker, int>("SelectedIndex", -1,
            (b, o, n) => ((Picker)b).SelectedIndexChanged?.Invoke(b, EventArgs.Empty), BindingMode.TwoWay);

        public Picker()
        {
            var items = new ObservableCollection<string>();
            items.CollectionChanged += (s, e) => { if (SelectedIndex >= Items.Count) SelectedIndex = Items.Count - 1; };
            Items = items;
        }

        public IList<string> Items { get; private set; }
        public string Title { get { return (string)GetValue(TitleProperty); } set { SetValue(TitleProperty, value); } }
        public Color TextColor { get { return (Color)GetValue(TextColorProperty); } set { SetValue(TextColorProperty, value); } }
        public int SelectedIndex { get { return (int)GetValue(SelectedIndexProperty); } set { SetValue(SelectedIndexProperty, value); } }
        public event EventHandler SelectedIndexChanged;
    }

    public class WebNavigatingEventArgs : WebNavigationEventArgs
    {
        public WebNavigatingEventArgs(WebNavigationEvent navigationEvent, WebViewSource source, string url) : base(navigationEvent, source, url) { }
        public bool Cancel { get; set; }
    }

    public class WebNavigatedEventArgs : WebNavigationEventArgs
    {
        public WebNavigatedEventArgs(WebNavigationEvent navigationEvent, WebViewSource source, string url, WebNavigationResult result) : base(navigationEvent, source, url) { Result = result; }
        public WebNavigationResult Result { get; private set; }
    }

    public class WebNavigationEventArgs : EventArgs
    {
        protected WebNavigationEventArgs(WebNavigationEvent navigationEvent, WebViewSource source, string url) { NavigationEvent = navigationEvent; Source = source; Url = url; }
        public WebNavigationEvent NavigationEvent { get; private set; }
        public WebViewSource Source { get; private set; }
        public string Url { get; private set; }
    }

    public enum WebNavigationEvent { Back = 1, Forward, NewPage, Refresh }
    public enum WebNavigationResult { Success = 1, Cancel, Timeout, Failure }

    public abstract class WebViewSource : BindableObject
    {
        public static implicit operator WebViewSource(Uri url) { return new UrlWebViewSource { Url = url.AbsoluteUri }; }
        public static implicit operator WebViewSource(string url) { return new UrlWebViewSource { Url = url }; }
    }

    public class UrlWebViewSource : WebViewSource
    {
        public string Url { get; set; }
    }

    public class HtmlWebViewSource : WebViewSource
    {
        public string Html { get; set; }
        public string BaseUrl { get; set; }
    }

    public class WebView : View
    {
        public static readonly BindableProperty SourceProperty = P.Of<WebView, WebViewSource>("Source", null,
            (b, o, n) => ((WebView)b).Load((WebViewSource)n, WebNavigationEvent.NewPage, false));

        public WebViewSource Source { get { return (WebViewSource)GetValue(SourceProperty); } set { SetValue(SourceProperty, value); } }
        public event EventHandler<WebNavigatingEventArgs> Navigating;
        public event EventHandler<WebNavigatedEventArgs> Navigated;
        // A link followed inside the page, or a redirect met while loading; false when the app cancels it.
        public bool SendNavigating(string url)
        {
            return Load(new UrlWebViewSource { Url = url }, WebNavigationEvent.NewPage, true);
        }

        // As on Android: loading a Source raises no Navigating, only a link followed inside the page does.
        bool Load(WebViewSource source, WebNavigationEvent kind, bool followed)
        {
            if (source == null)
                return false;
            var url = (source as UrlWebViewSource)?.Url ?? (source as HtmlWebViewSource)?.BaseUrl;
            var args = new WebNavigatingEventArgs(kind, source, url);
            if (followed)
                Navigating?.Invoke(this, args);
            if (args.Cancel)
                return false;
            // Navigated is raised at once and always reports Success, because nothing is loaded.
            // In Xamarin.Forms, the platform raises Navigated after the page finishes or fails, so
            // the result can be Cancel, Timeout or Failure.
            Navigated?.Invoke(this, new WebNavigatedEventArgs(kind, source, url, WebNavigationResult.Success));
            return true;
        }
    }

    public abstract class ImageSource : Element
    {
        public static ImageSource FromFile(string file) { return new FileImageSource { File = file }; }
        public static ImageSource FromUri(Uri uri) { return new UriImageSource { Uri = uri }; }
        /// <summary>
        /// The caller's delegate runs synchronously each time Stream is invoked, and its result is
        /// wrapped in a completed task. Xamarin.Forms runs it on the thread pool with Task.Run, and
        /// the cancellation token is ignored here.
        /// </summary>
        public static ImageSource FromStream(Func<Stream> stream) { return new StreamImageSource { Stream = t => Task.FromResult(stream()) }; }

        public static ImageSource FromResource(string resource, Assembly sourceAssembly = null)
        {
            sourceAssembly = sourceAssembly ?? Assembly.GetCallingAssembly();
            return new StreamImageSource { Resource = resource, Stream = t => Task.FromResult(sourceAssembly.GetManifestResourceStream(resource)) };
        }

        public static implicit operator ImageSource(string source)
        {
            Uri uri;
            return Uri.TryCreate(source, UriKind.Absolute, out uri) && uri.Scheme != "file" ? FromUri(uri) : FromFile(source);
        }

        public static implicit operator ImageSource(Uri uri) { return FromUri(uri); }
    }

    public sealed class FileImageSource : ImageSource
    {
        public string File { get; set; }
        public static implicit operator FileImageSource(string file) { return new FileImageSource { File = file }; }
        public static implicit operator string(FileImageSource file) { return file?.File; }
        public override string ToString() { return File; }
    }

    public sealed class UriImageSource : ImageSource
    {
        public Uri Uri { get; set; }
        public override string ToString() { return Uri?.ToString(); }
    }

    public class StreamImageSource : ImageSource
    {
        public Func<CancellationToken, Task<Stream>> Stream { get; set; }
        // The embedded resource's name when made by FromResource.
        public string Resource { get; set; }
        public override string ToString() { return Resource ?? "stream"; }
    }
}
