/*
 * Renders XEntry as an Android text field whose underline, font size and keyboard action follow
 * ShowUnderline, FontSize and IsSearchView. For search entries, Enter runs SearchCommand and then
 * removes focus from the entry. The key handler forwards only events other than Down to the
 * control's OnKeyDown. The editor-action listener returns false, leaving those actions to default
 * handling.
 */
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using ValreVik.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ValreVik.UIComponents;
[assembly: ExportRenderer(typeof(XEntry), typeof(XEntryRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class XEntryRenderer : EntryRenderer
    {
        XEntry xEntry;
        
        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);

            xEntry = (XEntry)Element;

            // The background that draws the underline is removed when there is no element or when
            // ShowUnderline is false.
            if (xEntry == null || !xEntry.ShowUnderline)
            {
                Control.SetBackgroundDrawable(null);
            }
            // FontSize is applied in scaled pixels and only when positive, so 0 keeps the platform
            // default.
            if (xEntry != null && xEntry.FontSize > 0) { Control.SetTextSize(ComplexUnitType.Sp, xEntry.FontSize); }

            if (xEntry != null && xEntry.IsSearchView)
            {
                Control.ImeOptions = Android.Views.InputMethods.ImeAction.Search;
            }

            Control.KeyPress += Control_KeyPress;  // 处理回车事件

            // 处理Editor 搜索键的点击事件
            Control.SetOnEditorActionListener(new OnEditorActionListener()
            );
        }

        private void Control_KeyPress(object sender, KeyEventArgs e)
        {
            // Acting only on the Down event runs the command once per Enter press rather than on
            // both Down and Up.
            if (xEntry.IsSearchView && e.KeyCode == Keycode.Enter && e.Event.Action == Android.Views.KeyEventActions.Down)
            {
                xEntry.SearchCommand.Execute(null);
                xEntry.Unfocus();
            }
            // Only handle key up events
            // 'Enter' has several associated event forwarded, depending
            // if there's a newline in the Entry, so just handle the 'down' action
            if (e.Event.Action == KeyEventActions.Down)
                return;

            // Forward the event to the next handler
            Control.OnKeyDown(e.KeyCode, e.Event);
        }

        public class OnEditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
        {
            public bool OnEditorAction(TextView v, Android.Views.InputMethods.ImeAction actionId, KeyEvent e)
            {
                return false;
            }
        }
    }
}
