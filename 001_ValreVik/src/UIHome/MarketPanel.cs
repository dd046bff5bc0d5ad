/*
 * Builds a panel with a header row and a fixed grid of four product cards, laid out as two rows of
 * two, and fills those cards from a list of products. The constructor creates every card hidden.
 * Assigning ItemSource then copies each product's image, title, price and summed sale count into
 * the card at the same index and shows it, and hides any card without a matching product.
 * LblRefresh is public, and the panel attaches no behavior to it.
 */
using Cynovio.Syledex.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
namespace ValreVik.UIHome
{
    public class MarketPanel : StackLayout
    {
        public Label LblRefresh;
        StackLayout ProductList;
        /// <summary>
        /// Keeps the last list given to ItemSource, including null or empty lists that leave the
        /// cards untouched.
        /// </summary>
        List<Product> _Products;
        /// <summary>
        /// A single product card: an image above a white title box, with a price and sale-count row
        /// below. Its properties read and write the labels' formatted text.
        /// </summary>
        public class ProductTemplate : StackLayout
        {
            Image Image;
            Label LblTitle;
            Label LblPrice;
            Label LblSaleCount;
            /// <summary>
            /// Updates the image URL.
            /// </summary>
            public string ImageUrl
            {
                // Returns the image source's string form, or an empty string when no source has
                // been set.
                get { return Image.Source != null ? Image.Source.ToString() : ""; }
                set { Image.Source = value; }
            }

            public string Title
            {
                get
                {
                    return LblTitle.Text;
                }
                set
                {
                    // Text longer than 18 characters is cut to 18 and followed by "...". For
                    // example, a 20-character title shows as 21 characters. Null or shorter values
                    // pass through unchanged.
                    LblTitle.Text = !string.IsNullOrWhiteSpace(value) && value.Length > 18 ? value.Substring(0, 18) + "..." : value;
                }
            }

            public decimal Price
            {
                get
                {
                    if (!string.IsNullOrWhiteSpace(LblPrice.Text))
                    {
                        // Reverses the setter by stripping the currency sign and parsing what
                        // remains.
                        return decimal.Parse(LblPrice.Text.Replace("￥", ""));
                    }
                    return 0;
                }
                set
                {
                    // Formats with two decimals after the sign, so 12.5 shows as "￥12.50".
                    LblPrice.Text = "￥" + value.ToString("N2");
                }
            }
            public int SaleCount
            {
                get
                {
                    if (!string.IsNullOrWhiteSpace(LblSaleCount.Text))
                    {
                        // Strips the prefix that the setter adds and parses the remaining digits.
                        return int.Parse(LblSaleCount.Text.Replace("销量：", ""));
                    }
                    return 0;
                }
                set
                {
                    LblSaleCount.Text = "销量：" + value;
                }
            }
            public ProductTemplate()
            {
                this.Padding = 1;
                this.Spacing = 0;
                // Height is derived from the value returned by D.Device.GetDisplayWidth(). For a
                // value of 375, this gives (375 - 25) / 2 × 1.12 = 196.
                this.HeightRequest = (D.Device.GetDisplayWidth() - 25) / 2.0 * 1.12;
                this.WidthRequest = 100;
                this.HorizontalOptions = LayoutOptions.FillAndExpand;
                this.BackgroundColor = Color.FromHex("#E5E5E5");
                // The image takes 0.66 of the same half-width figure, so for 375 it is 175 × 0.66
                // = 115.5 tall.
                Image = new Image() { HeightRequest = ((D.Device.GetDisplayWidth() - 25) / 2.0) * 0.66, WidthRequest = this.WidthRequest / 2, Aspect = Aspect.AspectFill };
                LblTitle = new Label() { TextColor = Color.FromHex("#666"), FontSize = Device.OnPlatform(14, 16, 16), HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand };
                LblPrice = new Label() { TextColor = Color.FromHex("#F9650E"), FontSize = Device.OnPlatform(14, 16, 16), HorizontalOptions = LayoutOptions.FillAndExpand, YAlign = TextAlignment.Center, XAlign = TextAlignment.Start };
                LblSaleCount = new Label() { TextColor = Color.Gray, FontSize = Device.OnPlatform(12, 14, 14), HorizontalOptions = LayoutOptions.FillAndExpand, YAlign = TextAlignment.Center, XAlign = TextAlignment.End };
                Children.Add(Image);
                Children.Add(new StackLayout()
                {
                    Padding = 3,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    BackgroundColor = Color.White,
                    Children = { LblTitle }
                });
                Children.Add(new StackLayout()
                {
                    Orientation = StackOrientation.Horizontal,
                    BackgroundColor = Color.White,
                    Padding = 3,
                    Children = { LblPrice, LblSaleCount }
                });
            }
        }
        /// <summary>
        /// Holds the four cards in display order, so that index i here matches product i in
        /// ItemSource.
        /// </summary>
        List<ProductTemplate> LstProductTemplate;

        public List<Product> ItemSource
        {
            get
            {
                return _Products;
            }
            set
            {
                _Products = value;
                // A null or empty list returns early, so the cards keep whatever they showed
                // before.
                if (value == null || value.Count == 0)
                {
                    return;
                }
                // The loop runs over the cards, not the products. Products beyond the fourth are
                // never shown.
                for (int i = 0; i < LstProductTemplate.Count; i++)
                {
                    var obj = LstProductTemplate[i];
                    // With three products, cards 0 to 2 are filled and card 3 is hidden.
                    if (i >= value.Count)
                    {
                        obj.IsVisible = false;
                        continue;
                    }
                    obj.IsVisible = true;
                    var Product = value[i];
                    obj.ImageUrl = Product.SmallImg;
                    obj.Title = Product.Title;
                    obj.Price = Product.Price;
                    // The shown count is the sum of the two counts. For example, 30 and 5 show as
                    // "销量：35".
                    obj.SaleCount = Product.PayCount + Product.CountJobVirtualCount;
                }
            }
        }

        public MarketPanel()
        {
            HorizontalOptions = LayoutOptions.FillAndExpand;

            BackgroundColor = Color.White;
            Spacing = 0;
            // Uses the "iconfont" family so that the escaped code point renders as a glyph before
            // the text.
            LblRefresh = new Label()
            {
                Text = "\U0000e607 换一组",
                TextColor = Color.Gray,
                FontSize = Device.OnPlatform(14, 16, 16),
                FontFamily = "iconfont",
                VerticalOptions = LayoutOptions.FillAndExpand,
                YAlign = TextAlignment.Center
            };
            ProductList = new StackLayout();
            Children.Add(new StackLayout()
            {
                HeightRequest = 40,
                Padding = new Thickness(10, 1),
                Orientation = StackOrientation.Horizontal,
                Children ={
                    new Label()
                    {
                        Text="批发市场",
                        TextColor=Color.Gray,
                        FontAttributes=FontAttributes.Bold,
                        FontSize = Device.OnPlatform(16, 18, 18),
                        FontFamily = "iconfont",
                        VerticalOptions = LayoutOptions.FillAndExpand,
                        HorizontalOptions =LayoutOptions.FillAndExpand,
                        YAlign = TextAlignment.Center
                    },
                    LblRefresh
                }
            });
            Children.Add(ProductList);
            LstProductTemplate = new List<ProductTemplate>();

            // Declared outside the loop so that the row created on an even index is reused for the
            // following odd index.
            StackLayout ProductRow = null;
            for (int i = 0; i < 4; i++)
            {
                // A new row starts at i = 0 and i = 2, which gives two rows with two cards each.
                if (i % 2 == 0)
                {
                    ProductRow = new StackLayout
                    {
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(10, 0),
                        Spacing = 5
                    };
                    ProductList.Children.Add(ProductRow);
                }
                // Cards start hidden and only become visible once ItemSource supplies a product
                // for their index.
                var obj = new ProductTemplate() { IsVisible = false };
                LstProductTemplate.Add(obj);
                ProductRow.Children.Add(obj);
            }
        }
    }

}
