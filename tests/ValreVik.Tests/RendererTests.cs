/*
 * Checks that the app's custom renderers are used when a page is shown. HostActivity initialises
 * Forms and loads an application whose page holds an XEntry, an XLabel and an XPicker, then
 * destroys itself. Platform.GetRenderer is read afterwards to confirm each element got its
 * registered renderer. It also confirms the element's font size, text, strike-through style and
 * alignment reached the native control.
 */
using Android.Graphics;
using ValreVik.Droid.Renderers;
using ValreVik.UIComponents;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace ValreVik.Tests
{
    [Collection("App")]
    public class RendererTests
    {
        /// <summary>
        /// HostActivity makes Forms.Init, LoadApplication and OnDestroy callable from the test.
        /// </summary>
        class HostActivity : FormsApplicationActivity
        {
            public void Start(Xamarin.Forms.Application app)
            {
                Forms.Init(this, null);
                LoadApplication(app);
            }

            public void Stop()
            {
                OnDestroy();
            }
        }

        [Fact]
        public void ShownPageGetsRegisteredRenderersWithElementValues()
        {
            var entry = new XEntry { FontSize = 18 };
            var label = new XLabel { Text = "¥99", FontStyle = FontStyle.StrikethroughText };
            var picker = new XPicker { TextAlignment = Xamarin.Forms.TextAlignment.End };
            var app = new Xamarin.Forms.Application { MainPage = new ContentPage { Content = new StackLayout { Children = { entry, label, picker } } } };

            var activity = new HostActivity();
            activity.Start(app);
            activity.Stop();

            var entryRenderer = Assert.IsType<XEntryRenderer>(Platform.GetRenderer(entry));
            // Worked example: 18 × 3 = 54.
            Assert.Equal(18 * 3f, entryRenderer.Control.TextSize); // 18sp on the stand-in's 3x screen
            var labelRenderer = Assert.IsType<XLabelRenderer>(Platform.GetRenderer(label));
            Assert.Equal("¥99", labelRenderer.Control.Text);
            Assert.Equal(PaintFlags.StrikeThruText, labelRenderer.Control.Paint.Flags);
            var pickerRenderer = Assert.IsType<XPickerRenderer>(Platform.GetRenderer(picker));
            Assert.Equal(Android.Views.TextAlignment.TextEnd, pickerRenderer.Control.TextAlignment);
        }
    }
}
