/*
 * Builds a full-screen, swipeable introduction view: a horizontal strip of three images is slid
 * left or right inside an absolute layout, with a row of page dots and a hidden action button on
 * top. The host page passes touch-down and touch-up points to the view. A long enough horizontal
 * swipe animates the strip by one image width, recolours the active dot and shows the button only
 * on the last image. The constructor must build the images before counting them and build the
 * button before subscribing to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using System.Threading.Tasks;

namespace ValreVik.UIPartial
{
    public class NavigationView : Frame
    {

        private List<Image> ImageList;

        public StackLayout _stackLayout;

        /// <summary>
        /// The smaller of the two values read in the constructor, so every image keeps a portrait
        /// width whatever the device orientation.
        /// </summary>
        public  double width;
        public   double height;

        private int ImageCount;

        private StackLayout pointSl;

        private Point TouchDownPoint;
        private Point TouchUpPoint;
        /// <summary>
        /// Set while a slide animation runs, so that swipes arriving during it are ignored instead
        /// of starting a second animation.
        /// </summary>
        private bool IsDisplay = false;
        public event EventHandler ButtonClick;
        private Button button;

        /// <summary>
        /// Animation length passed to TranslateTo, in milliseconds.
        /// </summary>
        public uint ImageScrollSpeed =250;

        /// <summary>
        /// Set to "left" for a swipe that advances to the next image and "right" for one that goes
        /// back.
        /// </summary>
        private string TranslateDirection = "left";

        /// <summary>
        /// 新手引导页
        /// </summary>
        public NavigationView()
        {
            var displayHeigth = D.Device.GetDisplayHeight();
            var displayWidth = D.Device.GetDisplayWidth();
            height = Math.Max(displayHeigth, displayWidth);
            width = Math.Min(displayHeigth, displayWidth);
            // Order matters: Initialization reads ImageList, and CreateRollingImage needs
            // ImageCount and creates the button that the subscription below uses.
            GetImage();
            Initialization();
            CreateRollingImage();
            button.Clicked += button_Clicked;
        }

        void button_Clicked(object sender, EventArgs e)
        {
            // Forwards the button's click to subscribers of ButtonClick, passing the button as the
            // sender.
            if (ButtonClick != null)
                ButtonClick(sender, e);
        }
 


        public void Initialization()
        {
            HasShadow = false;
            Padding = new Thickness(0, 0);
            BackgroundColor = Color.White;
            ImageCount = ImageList.Count();
            HeightRequest = height;
        }

        private void GetImage()
        {

            ImageList = new List<Image>();

            // The count of three must match the page_N.png resources embedded in the assembly.
            for (int i = 0; i < 3; i++)
            {
                Image image;
                image = new Image
                {
                    HeightRequest = height,
                    WidthRequest = width,
                    Aspect = Aspect.AspectFill,
                    Source = ImageSource.FromResource("ValreVik.Resources.Navigation.page_" + i + ".png")
                };

                ImageList.Add(image);

            }
        }

        private void CreateRollingImage()
        {
            StackLayout stackL;

            AbsoluteLayout _absoluteLayout = new AbsoluteLayout()
            {
                Padding = 0
            };


            if (Device.OS == TargetPlatform.iOS)
            {
                _absoluteLayout.BackgroundColor = Color.FromHex("#F5F5F5");
            }




            StackLayout imageStackL = GetImageStackLayout();
            _absoluteLayout.Children.Add(imageStackL);
            AbsoluteLayout.SetLayoutFlags(imageStackL, AbsoluteLayoutFlags.PositionProportional);
            // Pins the image strip to the top-left corner so that its TranslationX alone decides
            // which image is visible.
            AbsoluteLayout.SetLayoutBounds(imageStackL,
                new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));

            pointSl = GetImagePoint(ImageCount);
            _absoluteLayout.Children.Add(pointSl);
            AbsoluteLayout.SetLayoutFlags(pointSl, AbsoluteLayoutFlags.PositionProportional);
            // Centres the dots horizontally just above the bottom edge.
            AbsoluteLayout.SetLayoutBounds(pointSl,
                new Rectangle(.5, .98, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));



             stackL = new StackLayout()
            {
                VerticalOptions=LayoutOptions.FillAndExpand,
                Padding =new Thickness(0,50)
            };

            // Starts invisible and disabled; OnTouchUp reveals it only when the last image is
            // shown.
            button = new Button
            {
                HeightRequest = Device.OnPlatform<int>(40, 45, 45),
                WidthRequest = width * .9,
                Text = "马上体验",
                FontSize = 16,
                TextColor = Color.White,
                BackgroundColor = (Color)Application.Current.Resources["PhoneAccessColor"],
                Opacity = 0,
                IsEnabled = false,
                VerticalOptions = LayoutOptions.EndAndExpand
            };

            stackL.Children.Add(button);


            _absoluteLayout.Children.Add(stackL);

            AbsoluteLayout.SetLayoutFlags(stackL, AbsoluteLayoutFlags.PositionProportional);
            AbsoluteLayout.SetLayoutBounds(stackL,
                new Rectangle(.5, 1, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));


            Content = _absoluteLayout;



        }

        private StackLayout GetImageStackLayout()
        {
            // Built only once and cached, so repeated calls return the same strip that the
            // animation methods translate.
            if (_stackLayout == null)
            {
                _stackLayout = new StackLayout()
                {
                    HeightRequest = height,
                    Orientation = StackOrientation.Horizontal,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Spacing = 0,
                    Padding = 0,
                };

                for (int i = 0; i < ImageCount; i++)
                {
                    _stackLayout.Children.Add(ImageList[i]);
                }
            }

            return _stackLayout;
        }

        private StackLayout GetImagePoint(int count)
        {
            var stackl = new StackLayout()
            {
                Spacing = 3,
                Padding = new Thickness(0, 0),
                Orientation = StackOrientation.Horizontal
            };

            for (var i = 0; i < count; i++)
            {
                var label = new Label()
                {
                    FontSize = 22,
                    TextColor = Color.Gray,
                    FontFamily = "iconfont",
                    Text = "\uE60E",
                    VerticalOptions = LayoutOptions.Fill,
                    HorizontalOptions = LayoutOptions.Fill
                };

                // The first dot starts highlighted because the strip starts at TranslationX 0.
                if (i == 0)
                {
                    label.TextColor = Color.Red;
                }

                stackl.Children.Add(label);


            }
            return stackl;
        }

        public void OnTouchMove(Point point)
        {
            
        }

        public async void OnTouchUp(Point point)
        {
            TouchUpPoint = point;



            // A negative difference means the finger moved left. Movements of 100 units or less in
            // either direction are not treated as swipes.
            var value = point.X - TouchDownPoint.X;
            if (value < -100)
            {
                TranslateDirection = "left";
            }
            else if (value > 100)
            {
                TranslateDirection = "right";
                // Going back always hides the button, even if the animation is then skipped.
                button.Opacity = 0;
                button.IsEnabled = false;

            }
            else
            {
                return;
            }

            if (IsDisplay)
                return;
            await DisplayAnimation();
            // For example, with width 360 and three images, a TranslationX of -720 gives index 3,
            // which equals ImageCount.
            if (GetIndex() == ImageCount)
            {
                button.Opacity = 1;
                button.IsEnabled = true;
            }
        }

        public  void  OnTouchDown(Point point)
        {
            TouchDownPoint = point;
         
        }

        private async Task DisplayAnimation()
        {
            IsDisplay = true;
            double value = 0;

            value = this.GetNextTranslateX();
            await _stackLayout.TranslateTo(value, 0, ImageScrollSpeed, Easing.CubicInOut);
            IsDisplay = false;

        }


        /// <summary>
        /// Turns the current offset into a target page. For example, with width 360 and three
        /// images, max is 720: at -360, a left swipe gives v 2 and target -720, while a right swipe
        /// gives v 0 and target 0.
        /// </summary>
        public double GetNextTranslateX()
        {
            var width = this.width;
            var translationX = Math.Abs(_stackLayout.TranslationX);
            var max = (ImageCount - 1) * width;
            var v = 0;

            var list = pointSl.Children;
            // At either end, the current offset is returned unchanged, so no movement happens and
            // no dot changes.
            if (translationX == max && TranslateDirection == "left" || (translationX == 0 && TranslateDirection == "right"))
            {
                return _stackLayout.TranslationX;
            }

            if (TranslateDirection == "left")
            {
                v = (int)(translationX / width) + 1;
            }
            else if (TranslateDirection == "right")
            {
                // A part-way offset, such as 500 with width 360, snaps back to the page it covers
                // (v 1). An exact offset moves one page back.
                if (translationX % width != 0)
                {
                    v = (int)(translationX / width);
                }
                else
                {
                    v = (int)(translationX / width) - 1;
                }

                

            }

            ChangedColor(list, v);
            return (-v * width);

        }

        private int GetIndex()
        {
            var width = this.width;
            // Turns the strip offset into a 1-based page number, such as 0 giving 1.
            var index = (int)(Math.Abs(_stackLayout.TranslationX / width)) + 1;

            return index;
        }



        /// <summary>
        /// Every child is cast to Label, which holds because GetImagePoint adds only labels. Index
        /// must be a valid dot position.
        /// </summary>
        private void ChangedColor(IList<View> list, int index)
        {
            for (var i = 0; i < list.Count; i++)
            {
                ((Label)list[i]).TextColor = Color.Gray;
            }

            ((Label)list[index]).TextColor = Color.Red;
        }



    }

}
