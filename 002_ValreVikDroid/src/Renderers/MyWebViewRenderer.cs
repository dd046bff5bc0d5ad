/*
 * Renders XWebView as an Android WebView with both scroll bars hidden, single-column layout and
 * JavaScript enabled, and sizes the Forms element to the page. After each page finishes,
 * MyWebViewClient runs a script that passes document.body.scrollHeight to the object registered as
 * HTMLOUT, which is MyJSInterface. Separately, OnSizeChanged copies the WebView's ContentHeight
 * into the element's HeightRequest whenever the view gets a nonzero height.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using ValreVik.Droid.Renderers;
using AndroidHViews = Android.Views;
using Java.Interop;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ValreVik.UIComponents;

[assembly: ExportRenderer(typeof(XWebView), typeof(MyWebViewRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class MyWebViewRenderer : WebViewRenderer
    {
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            this.Control.Settings.SetLayoutAlgorithm(WebSettings.LayoutAlgorithm.SingleColumn);
            this.Control.SetVerticalScrollbarOverlay(false);
            this.Control.VerticalScrollBarEnabled = false;
            this.Control.SetHorizontalScrollbarOverlay(false);
            this.Control.HorizontalScrollBarEnabled = false;

            this.Control.Settings.JavaScriptEnabled = true;
            // The name HTMLOUT must match the object that the script in OnPageFinished calls. The
            // bridge method carries both JavascriptInterface and Export so page script can reach
            // it.
            this.Control.AddJavascriptInterface(new MyJSInterface(PublicObject.ApplicationContext), "HTMLOUT");
            this.Control.SetWebViewClient(new MyWebViewClient());

        }

        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            base.OnSizeChanged(w, h, oldw, oldh);
            // A zero height is skipped, so a collapsed view does not write its content height back
            // to the element.
            if (h == 0)
                return;
            var element = (XWebView)this.Element;
            element.HeightRequest = this.Control.ContentHeight;
        }

        private class MyJSInterface : Java.Lang.Object
        {
            Context context;

            public MyJSInterface(Context context)
            {
                this.context = context;
            }

            [JavascriptInterface]
            [Export]
            public void getcontentheight(string value)
            {
                if (value != null)
                {
                    int height = int.Parse(value);
                }
            }
        }
    }


    public class MyWebViewClient : WebViewClient
    {

        public override void OnPageFinished(Android.Webkit.WebView view, string url)
        {
            base.OnPageFinished(view, url);
            view.LoadUrl("javascript:HTMLOUT.getcontentheight(document.body.scrollHeight)");
        }

        public override void OnPageStarted(Android.Webkit.WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
        }

    }
}
