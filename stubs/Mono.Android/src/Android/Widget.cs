// Stand-in for Mono.Android (Android.Widget, Android.Webkit): widgets keep what they are given; nothing is drawn and no page is loaded.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public partial class TextView : View
    {
        public TextView(Context context) : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public string Text { get; set; }
        public string Hint { get; set; }
        public TextPaint Paint { get; } = new TextPaint();
        public int CurrentTextColor { get; private set; }
        public float TextScaleX { get; set; } = 1f;
        public float LineSpacingExtra { get; private set; }
        public float LineSpacingMultiplier { get; private set; } = 1f;
        public GravityFlags Gravity { get; set; }
        public ImeAction ImeOptions { get; set; }

        // In pixels; set in scaled points, as on a device.
        public float TextSize
        {
            get { return Paint.TextSize; }
            set { SetTextSize(ComplexUnitType.Sp, value); }
        }

        public Typeface Typeface
        {
            get { return Paint.Typeface; }
            set { Paint.SetTypeface(value); }
        }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
            var metrics = Context.Resources.DisplayMetrics;
            Paint.TextSize = unit == ComplexUnitType.Sp ? size * metrics.ScaledDensity : unit == ComplexUnitType.Dip ? size * metrics.Density : size;
        }

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color;
        }

        public void SetLineSpacing(float add, float mult)
        {
            LineSpacingExtra = add;
            LineSpacingMultiplier = mult;
        }

        IOnEditorActionListener editorActionListener;

        public void SetOnEditorActionListener(IOnEditorActionListener l)
        {
            // The listener is only kept: with no input method, nothing here calls OnEditorAction,
            // whereas Android calls it when the keyboard's action key is pressed.
            editorActionListener = l;
        }

        [Register("android/widget/TextView$OnEditorActionListener", DoNotGenerateAcw = true)]
        public partial interface IOnEditorActionListener : IJavaObject
        {
            bool OnEditorAction(TextView v, ImeAction actionId, KeyEvent e);
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public partial class Button : TextView
    {
        public Button(Context context) : base(context)
        {
        }
    }

    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        // Resources carry no pixels here.
        public void SetImageResource(int resId)
        {
        }
    }

    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public partial class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }
    }

    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        [Register("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw = true)]
        public new partial class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    [Register("android/widget/ScrollView", DoNotGenerateAcw = true)]
    public partial class ScrollView : FrameLayout
    {
        public ScrollView(Context context) : base(context)
        {
        }
    }

    [Register("android/widget/HorizontalScrollView", DoNotGenerateAcw = true)]
    public partial class HorizontalScrollView : FrameLayout
    {
        public HorizontalScrollView(Context context) : base(context)
        {
        }

        public void SmoothScrollTo(int x, int y)
        {
            // Android animates the move and keeps it within the child's scrollable range. Here the
            // position is set at once, unclamped, even when there is no child.
            ScrollX = x;
            ScrollY = y;
        }
    }

    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public partial class ListView : ViewGroup
    {
        public ListView(Context context) : base(context)
        {
        }

        public int SelectedItemPosition { get; private set; }

        public void SetSelection(int position)
        {
            SelectedItemPosition = position;
        }
    }

    // Holds its query field as a child, looked up by the framework id android:id/search_src_text.
    [Register("android/widget/SearchView", DoNotGenerateAcw = true)]
    public partial class SearchView : LinearLayout
    {
        internal const int SearchSrcTextId = 0x01020255;

        public SearchView(Context context) : base(context)
        {
            AddView(new EditText(context) { Id = SearchSrcTextId });
        }
    }
}

namespace Android.Webkit
{
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public partial class WebView : ViewGroup
    {
        public WebView(Context context) : base(context)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();
        public string Url { get; private set; }
        public int ContentHeight { get; private set; }
        public WebViewClient WebViewClient { get; private set; }

        public void SetWebViewClient(WebViewClient client)
        {
            WebViewClient = client;
        }

        public void SetVerticalScrollbarOverlay(bool overlay)
        {
        }

        public void SetHorizontalScrollbarOverlay(bool overlay)
        {
        }

        // No JavaScript engine runs, so nothing calls the interface.
        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName)
        {
        }

        public void LoadUrl(string url)
        {
            // On Android this starts a load and calls the WebViewClient's OnPageStarted and
            // OnPageFinished. Here only Url is kept, no client method is called and ContentHeight
            // stays 0.
            Url = url;
        }
    }

    [Register("android/webkit/WebSettings", DoNotGenerateAcw = true)]
    public partial class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }
        // Nothing is laid out.
        public void SetLayoutAlgorithm(LayoutAlgorithm l)
        {
        }

        public enum LayoutAlgorithm
        {
            Normal = 0,
            SingleColumn = 1,
            NarrowColumns = 2,
        }
    }

    [Register("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
    public partial class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed partial class JavascriptInterfaceAttribute : Attribute
    {
    }
}
