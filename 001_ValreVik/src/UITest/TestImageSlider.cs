/*
 * A test page that tries out several custom controls: a carousel of three remote images, a
 * PagePicker, a search bar, and an XWebView that shows inline HTML. The web view sits at the top
 * of a scroll view, followed by five coloured boxes. When the web view finishes navigating, its
 * height request is set to its content height so that the outer scroll view scrolls the HTML
 * together with the boxes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using ValreVik.UIHome;
using ValreVik.UIComponents;

namespace ValreVik.UITest
{
    public class TestImageSlider : PageBase
    {
        private CarouselView slider;

        private PagePicker PagePicker;
        private XSearchBar Searchbar;
        private XWebView webView;

        public TestImageSlider()
        {
            slider = new CarouselView();
            var source = new List<Image>()
            {
                new Image(){Source="http://css.shop.example/resfiles/9bceb6cd513263ad.jpg",Aspect=Aspect.AspectFill},
                new Image(){Source="http://css.shop.example/resfiles/8257eefcd439a1d1.jpg",Aspect=Aspect.AspectFill},
                new Image(){Source="http://css.shop.example/resfiles/ad81ee2784bdb482.gif",Aspect=Aspect.AspectFill},
            };
            slider.ItemSource = source;
            // The height is 47% of the display width, which keeps a fixed aspect ratio; a 375-wide
            // display gives about 176.
            slider.HeightRequest = D.Device.GetDisplayWidth() * 0.47;

            PagePicker = new PagePicker() { PageSize = 5 };
            // The handler is attached before TotalCount is assigned, and every selection change
            // resets TotalCount to 25.
            PagePicker.SelectedIndexChanged += Picker_SelectedIndexChanged;
            PagePicker.TotalCount = 12;
            PagePicker.TotalCount = 6;

            // Search is bound as the bar's SearchCommand, wrapped in a Command.
            Searchbar = new XSearchBar() { HeightRequest = 30, SearchCommand = new Command(Search) };

            webView = new XWebView()
            {
                BackgroundColor = Color.Green,
            };
            ImageSource img_source = ImageSource.FromUri(new Uri("http://img.shop.example/img3/M01/80/F4/CgAPD1Ss9Dn1jf61AAJBkyDEA_Q316_640x360x1.JPG"));

            var image = new Image();
            image.Source = img_source;

            // The inline HTML has text inputs and a button whose onclick calls HTMLOUT.run(). The
            // HTML itself does not declare the HTMLOUT object.
            webView.Source = new HtmlWebViewSource
            {
                Html = @"
<html>
  <body>
    <p>Demo calling C# from JavaScript</p>
    <input type='text' id='txt' value='defalut' />
<input type='text' id='txt' value='defalut' />
<input type='text' id='txt' value='defalut' />
<input type='text' id='txt' value='defalut' />
<input type='text' id='txt' value='defalut' />
<input type='text' id='txt' value='defalut' />
<button type=""button"" onclick=""HTMLOUT.run()"">Call C#</button>


    <script></script>
  </body>
</html>"
            };

            // The web view and five 100-unit blue boxes share one red stack, so the scroll view
            // moves them as a single column.
            ScrollView scrollView = new ScrollView
            {
                Content = new StackLayout
                {
                    BackgroundColor = Xamarin.Forms.Color.Red,
                    Children = {
                        webView , new BoxView  { HeightRequest = 100, HorizontalOptions = LayoutOptions.FillAndExpand , BackgroundColor=Color.Blue},
                        new BoxView  { HeightRequest = 100, HorizontalOptions = LayoutOptions.FillAndExpand , BackgroundColor=Color.Blue},
                        new BoxView  { HeightRequest = 100, HorizontalOptions = LayoutOptions.FillAndExpand , BackgroundColor=Color.Blue},
                        new BoxView  { HeightRequest = 100, HorizontalOptions = LayoutOptions.FillAndExpand , BackgroundColor=Color.Blue},
                        new BoxView  { HeightRequest = 100, HorizontalOptions = LayoutOptions.FillAndExpand , BackgroundColor=Color.Blue},

                    }
                }
            };

            this.Content = scrollView;
            // This runs after Content is set. Each completed navigation in the web view calls
            // webView_Navigated.
            webView.Navigated += webView_Navigated;
        }

        public void webView_Navigated(object sender, WebNavigatedEventArgs e)
        {
            // Copying the loaded document's ContentHeight into HeightRequest lets the web view
            // grow to fit its HTML, so the outer ScrollView scrolls the whole document instead of
            // clipping it to the view's default height.
            webView.HeightRequest = webView.ContentHeight;
        }

        public void Search()
        {

        }

        public void Picker_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any selection change sets the total to 25, which replaces the 6 set in the
            // constructor.
            PagePicker.TotalCount = 25;
        }

    }
}
