/*
 * Horizontal header row made of a thin colored bar, a title label and a right-aligned slot that
 * can hold any view. Title and bar color are bindable properties whose change callbacks push new
 * values into the child label and box. The right slot simply forwards to a ContentView.
 */
using Xamarin.Forms;

namespace ValreVik.UIPartial
{
    /// <summary>
    /// 首页版块标题：左侧色条 + 标题，右侧放自定义内容
    /// </summary>
    public class MainPageClassHeader : StackLayout
    {
        /// <summary>
        /// The callback runs only when the value changes, so the label stays empty until
        /// HeaderTitle is set or bound.
        /// </summary>
        public static readonly BindableProperty HeaderTitleProperty = BindableProperty.Create<MainPageClassHeader, string>(p => p.HeaderTitle, null,
            propertyChanged: (bindable, oldValue, newValue) => ((MainPageClassHeader)bindable).titleLabel.Text = newValue);

        /// <summary>
        /// The pink-red default never passes through the change callback. The constructor instead
        /// copies it into the box by reading HeaderColor.
        /// </summary>
        public static readonly BindableProperty HeaderColorProperty = BindableProperty.Create<MainPageClassHeader, Color>(p => p.HeaderColor, Color.FromHex("#F22067"),
            propertyChanged: (bindable, oldValue, newValue) => ((MainPageClassHeader)bindable).colorBox.Color = newValue);

        BoxView colorBox;
        Label titleLabel;
        ContentView rightContent;

        public MainPageClassHeader()
        {
            Orientation = StackOrientation.Horizontal;
            Padding = new Thickness(12, 8);
            BackgroundColor = Color.White;
            colorBox = new BoxView { Color = HeaderColor, WidthRequest = 3, HeightRequest = 16, VerticalOptions = LayoutOptions.Center };
            titleLabel = new Label { FontSize = 16, TextColor = Color.FromHex("#333333"), VerticalOptions = LayoutOptions.Center };
            // EndAndExpand takes up the leftover width, which pushes HeaderRightContent to the
            // row's right edge.
            rightContent = new ContentView { HorizontalOptions = LayoutOptions.EndAndExpand, VerticalOptions = LayoutOptions.Center };
            Children.Add(colorBox);
            Children.Add(titleLabel);
            Children.Add(rightContent);
        }

        public string HeaderTitle
        {
            get { return (string)GetValue(HeaderTitleProperty); }
            set { SetValue(HeaderTitleProperty, value); }
        }

        public Color HeaderColor
        {
            get { return (Color)GetValue(HeaderColorProperty); }
            set { SetValue(HeaderColorProperty, value); }
        }

        public View HeaderRightContent
        {
            get { return rightContent.Content; }
            set { rightContent.Content = value; }
        }
    }
}
