/*
 * Builds a vertical menu of tappable rows from a list of ListMenuItem values. Each row shows an
 * icon glyph, a title and an optional trailing glyph, all in the "iconfont" font, and tapping it
 * runs the item's Excute action. Rows are separated by 1-unit dividers that stay blank under the
 * 48-wide icon column.
 */
using System;
using System.Collections.Generic;
using ValreVik.UIComponents;
using Xamarin.Forms;

namespace ValreVik.UIMore
{
    public class ListMenuView : StackLayout
    {
        /// <summary>
        /// Divider colour, read while the constructor builds the dividers, so a later assignment
        /// does not restyle dividers already built.
        /// </summary>
        public Color SplitColor = Color.FromHex("#E5E5E5");
        Style menu_item_label;
        public ListMenuView(List<ListMenuItem> items)
        {
            // Shared label style: the 48 width and centred text put each icon glyph in a square
            // cell matching the 48-high row.
            menu_item_label = new Style(typeof(Label))
            {
                Setters = {
                    new Setter { Property = Label.VerticalOptionsProperty, Value = LayoutOptions.FillAndExpand },
                    new Setter { Property = Label.WidthRequestProperty, Value = 48 },
                    new Setter { Property = Label.XAlignProperty, Value = TextAlignment.Center },
                    new Setter { Property = Label.YAlignProperty, Value = TextAlignment.Center },
                    new Setter { Property = Label.FontFamilyProperty, Value = "iconfont" }
                }
            };
            this.Spacing = 0;
            this.BackgroundColor = Color.FromHex("#DBE0E4");
            // The 1-unit vertical padding lets the background colour show as thin lines above the
            // first row and below the last.
            this.Padding = new Thickness(0,1);
            // An empty list adds no rows. Three items give row, divider, row, divider, row: five
            // children.
            foreach (var item in items)
            {
                // Device.OnPlatform takes iOS, Android and Windows Phone values in that order, so
                // icons are 22 on iOS and 24 elsewhere.
                var sl2 = new StackLayout
                {
                    HeightRequest = 48,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Horizontal,
                    BackgroundColor = Color.White,
                    Spacing = 0,
                    Children = {
                        new Label { Style= menu_item_label, Text =item.IconStr, TextColor = item.IconColor, FontSize = Device.OnPlatform(22,24,24) },
                        new Label { Style= menu_item_label, HorizontalOptions = LayoutOptions.FillAndExpand, Text = item.Title, TextColor=item.TitleColor, FontSize=Device.OnPlatform(14,16,16) ,XAlign =TextAlignment.Start},
                    }
                };
                // MoreIconStr is non-empty by default, so rows get a trailing glyph unless it is
                // set to null or whitespace.
                if (!string.IsNullOrWhiteSpace(item.MoreIconStr))
                    sl2.Children.Add(new Label { Style = menu_item_label, Text = item.MoreIconStr, TextColor = item.MoreIconColor, FontSize = Device.OnPlatform(12, 14, 14) });
                sl2.OnClick(item.Excute, true);
                Children.Add(sl2);
                // Stops before a divider is added after the last row.
                if (items.IndexOf(item) == items.Count - 1) break;
                // The white box is as wide as the row height (48), so the coloured line starts
                // under the title rather than the icon.
                var sl1 = new StackLayout
                {
                    HeightRequest = 1,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Horizontal,
                    Spacing = 0,
                    Children = {
                        new BoxView { WidthRequest = sl2.HeightRequest,VerticalOptions = LayoutOptions.FillAndExpand,Color=Color.White },
                        new BoxView { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand, Color = SplitColor }
                    }
                };
                Children.Add(sl1);
            }
        }
    }
    public class ListMenuItem
    {
        public string IconStr { get; set; }
        public Color IconColor { get; set; }
        public string Title { get; set; }
        public Color TitleColor = Color.FromHex("#666");
        public string MoreIconStr = "\uE605";
        public Color MoreIconColor = Color.FromHex("#ABABAB");
        public Action Excute { get; set; }
    }
}
