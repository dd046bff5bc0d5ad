/*
 * Builds a Xamarin.Forms panel that lists BuyerShow entries under a title row. Each entry shows an
 * anonymized buyer name, its content text and an optional image grid. Assigning ItemSource creates
 * one BuyerShowItem per model and appends it, then appends a closing footer row. A tap on an image
 * goes from the item's ImageClickAction to the panel, which rewrites that image's source and
 * raises ImageClickEvent with the panel as sender.
 */
using Cynovio.Syledex.AppModel;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ValreVik.UIPartial
{
    public class BuyerShowPanel : StackLayout
    {

        public BuyerShowPanel()
        {
            // The grey background, 1-unit top padding and 1-unit spacing show between the white
            // children as thin separator lines.
            BackgroundColor = Color.FromHex("#E5E5E5");
            Padding = new Thickness(0, 1, 0, 0);
            Spacing = 1;
            // The panel stays hidden until ItemSource is given a list with at least one entry, and
            // nothing here hides it again.
            IsVisible = false;
            Children.Add(new StackLayout()
            {
                BackgroundColor = Color.White,
                Padding = 10,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Children ={ new Label
                {
                     Text = "买家秀",
                      TextColor = Color.FromHex("#505050"),
                       FontSize = Device.OnPlatform(15,17,17)
                }}
            });
        }

        private List<BuyerShow> itemSource;

        public List<BuyerShow> ItemSource
        {
            get { return itemSource; }
            set
            {
                itemSource = value;
                // An empty list leaves visibility unchanged but still gets the footer row. Null is
                // stored and returns before any children are added.
                if (value != null && value.Count != 0)
                {
                    IsVisible = true;
                }
                if (value == null)
                    return;
                // Each assignment appends items and a footer after the existing children, so the
                // title row stays first.
                foreach (var model in value)
                {
                    var item = new BuyerShowItem(model);
                    item.ImageClickAction += imgurl =>
                    {
                        // Before subscribers see the tapped image, its own Source is reassigned
                        // with the 640x360x1 segment of its string form replaced by 900x0x1, using
                        // the implicit string-to-ImageSource conversion. A source without that
                        // segment is reassigned unchanged.
                        if (imgurl != null && imgurl.Source != null)
                            imgurl.Source = imgurl.Source.ToString().Replace("640x360x1", "900x0x1");
                        if (ImageClickEvent != null)
                            ImageClickEvent(this, new ImageClickEventArgs { Image = imgurl });
                    };
                    Children.Add(item);
                }

                Children.Add(new StackLayout()
                {
                    Orientation = StackOrientation.Horizontal,
                    Padding = 10,
                    BackgroundColor = Color.FromHex("#F2F2F2"),
                    Children ={ 
                        new BoxView(){HeightRequest=1,VerticalOptions=LayoutOptions.Center,HorizontalOptions=LayoutOptions.FillAndExpand,Color=Color.FromHex("#DEDEDE")}, new Label{
                    Text="没有更多买家秀了",
                    FontSize = Device.OnPlatform(14, 16, 16),
                     HorizontalOptions=LayoutOptions.Center,
                      TextColor=  Color.FromHex("#949494"),
                },
                new BoxView(){HeightRequest=1,VerticalOptions=LayoutOptions.Center,HorizontalOptions=LayoutOptions.FillAndExpand,Color=Color.FromHex("#DEDEDE")},
                    }
                });
            }
        }

        public event EventHandler<ImageClickEventArgs> ImageClickEvent;

        public class ImageClickEventArgs : EventArgs
        {
            public Image Image { get; set; }
        }

        /// <summary>
        /// One entry: a name row, a content row and, when images exist, a grid of square tiles that
        /// forward taps through ImageClickAction.
        /// </summary>
        public class BuyerShowItem : StackLayout
        {
            public Cynovio.Syledex.AppModel.BuyerShow Model { get; set; }

            public Action<Image> ImageClickAction { get; set; }

            public BuyerShowItem(Cynovio.Syledex.AppModel.BuyerShow model)
            {
                Model = model;
                BackgroundColor = Color.White;
                Padding = 5;
                Spacing = 0;
                Children.Add(new StackLayout()
                {
                    Padding = new Thickness(10, 5),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Children ={ new Label
                {
                     Text = CommTools.GetAnonymity(model.BuyerName),
                      TextColor = Color.FromHex("#505050"),
                       FontSize = Device.OnPlatform(14, 16, 16)
                }}
                });
                Children.Add(new StackLayout()
                {
                    Padding = new Thickness(20, 5, 10, 5),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Children ={ new Label
                {
                     Text =Model.Content,
                      TextColor = Color.FromHex("#949494"),
                       FontSize = Device.OnPlatform(14, 16, 16)
                }}
                });
                // Entries without images stop here and show only the name and content rows.
                if (Model.Images == null || Model.Images.Count == 0) return;

                // Tile edge: for a display width of 346, (346 - 40 - 6) / 3 gives 100 per tile,
                // doubled to 200 when there is exactly one image.
                var imgwh =(D.Device.GetDisplayWidth() -40-6 )/ 3 * (Model.Images.Count == 1 ? 2 : 1);

                // Rows grow with the count: 1–2 images use 1 row, 3–6 use 2, 7–9 use 3 and 10 or
                // more use 4. Columns are count divided by rows, rounded up, so 5 images give 2
                // rows of 3.
                int imgrow = Model.Images.Count < 3 ? 1 : Model.Images.Count < 7 ? 2 :
                     Model.Images.Count < 10 ? 3 : 4;
                int imgcol = (int)Math.Ceiling((double)Model.Images.Count / imgrow);
                var grid = new Grid() { VerticalOptions = LayoutOptions.FillAndExpand };
                grid.ColumnSpacing = grid.RowSpacing = 2;

                Children.Add(new StackLayout()
                {
                    Padding = new Thickness(20, 5, 10, 5),
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Children ={grid}
                });

                for (var i = 0; i < imgrow; i++)
                    grid.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
                for (var i = 0; i < imgcol; i++)
                    grid.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
                for (var i = 0; i < grid.RowDefinitions.Count; i++)
                    for (var j = 0; j < grid.ColumnDefinitions.Count; j++)
                    {
                        // Cells fill row by row. With 7 images, 3 rows and 3 columns, the break
                        // leaves one image in the last row. The break exits only the inner loop.
                        int n = j + i * imgcol;
                        if (n >= Model.Images.Count)
                            break;

                        var item = Model.Images[n];

                        // Blank or whitespace entries go to the Image unchanged.
                        if (!string.IsNullOrWhiteSpace(item))
                            item = item.ChangeImgSizeToSmall();
                        var img = new Xamarin.Forms.Image
                        {
                            HeightRequest = imgwh,
                            WidthRequest = imgwh,
                            VerticalOptions = Xamarin.Forms.LayoutOptions.Start,
                            Aspect = Xamarin.Forms.Aspect.AspectFill,
                            Source = item
                        };
                        grid.Children.Add(img, j, i);

                        // The handler reads ImageClickAction at tap time, so an action assigned
                        // after construction, as the panel does, is still called.
                        img.OnClick(() =>
                        {
                            if (ImageClickAction != null)
                                ImageClickAction(img);
                        }, true);
                    }
            }
        }
    }
}
