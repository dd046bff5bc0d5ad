/*
 * Builds a share-platform picker: a white panel on a gray edge holding a caption, a two-row,
 * four-column grid of ShareItem toggles, a divider line and a share button. The four entries in
 * ItemSource are placed into the grid row by row, and each one's CheckedChanged is routed to
 * SharePanel_CheckedChanged. When MultiChoice is false, that handler unchecks every item of a
 * different platform type. SelectedItems reads the checked state back as a list of platform types.
 * BtnShare is public and gets no click handler here.
 */
using System;
using System.Linq;
using System.CodeDom.Compiler;
using Xamarin.Forms;
using ValreVik.Dependency;
using System.Collections.Generic;

namespace ValreVik.UIPartial
{
    public class SharePanel : StackLayout
    {
        public Button BtnShare;
        /// <summary>
        /// A bool field defaults to false, so single choice applies unless a caller sets this; it
        /// is read on each checked change, not at construction.
        /// </summary>
        public bool MultiChoice;

        /// <summary>
        /// Recomputed on every read, in ItemSource order; returns an empty list when nothing is
        /// checked.
        /// </summary>
        public List<SharePlatformType> SelectedItems
        {
            get { return ItemSource.Where(x => x.IsChecked).Select(x => x.SharePlatformType).ToList(); }
        }

        /// <summary>
        /// Field initializers run before the constructor body, so this list is filled when the grid
        /// loop reads it; its order fixes grid placement.
        /// </summary>
        public List<ShareItem> ItemSource = new List<ShareItem>()
        {
             new ShareItem(){
                    Icon = "\uE623",
                    Title = "朋友圈",
                    ColorChecked = Xamarin.Forms.Color.FromHex("#16A6A5"),
                    SharePlatformType = ValreVik.Dependency.SharePlatformType.WechatTimeline
                },
            new ShareItem(){
                    Icon = "\uE626",
                    Title = "微信",
                    ColorChecked = Xamarin.Forms.Color.FromHex("#43A639"),
                    SharePlatformType = ValreVik.Dependency.SharePlatformType.WechatSession
                },
                 new ShareItem(){
                    Icon = "\uE628",
                    Title = "QQ空间",
                    ColorChecked = Xamarin.Forms.Color.FromHex("#ECA618"),
                    SharePlatformType = ValreVik.Dependency.SharePlatformType.Qzone
                },
            new ShareItem(){
                    Icon = "\uE627",
                    Title = "QQ",
                    ColorChecked = Xamarin.Forms.Color.FromHex("#1675BA"),
                    SharePlatformType = ValreVik.Dependency.SharePlatformType.QQ
                },
        };

        public SharePanel()
        {
            this.HorizontalOptions = LayoutOptions.FillAndExpand;
            // The 1-unit padding over the gray background leaves a thin gray edge around the white
            // inner StackLayout.
            this.Padding = 1;
            this.BackgroundColor = Color.FromHex("#E5E5E5");
            var lblTitle = new Label()
            {
                Text = "选择您要分享的平台, 一键分享",
                TextColor = Color.FromHex("#666"),
                FontSize =  Device.OnPlatform(14, 16, 16)
            };

            var bo = new BoxView()
            {
                HeightRequest = 1,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Color = Color.FromHex("#C3C3C3"),
            };
            this.BtnShare = new Button()
            {
                Text = "一键分享",
                TextColor = Color.White,
                BackgroundColor = Color.FromHex("#D74200"),
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 45,
                BorderRadius = Device.OnPlatform(2, 2, 2)
            };

            var grid = new Grid()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions =
                {
                    new RowDefinition { Height = GridLength.Auto },
                    new RowDefinition { Height = GridLength.Auto },
                },
                ColumnDefinitions =
                {
                    new ColumnDefinition { Width = new GridLength(0.25, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(0.25, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(0.25, GridUnitType.Star) },
                    new ColumnDefinition { Width = new GridLength(0.25, GridUnitType.Star) },
                }
            };

            // index = j + i * 4, so row 1, column 0 is index 4; with four items that equals Count,
            // the inner loop breaks and row 1 stays empty.
            for (int i = 0; i < grid.RowDefinitions.Count; i++)
            {
                for (int j = 0; j < grid.ColumnDefinitions.Count; j++)
                {
                    var index = j + i * 4;
                    if (index >= this.ItemSource.Count)
                        break;
                    // Wiring happens only here, so items added to ItemSource after construction
                    // are neither shown nor linked to the single-choice handler.
                    this.ItemSource[index].CheckedChanged += new EventHandler<ShareItemCheckedChangedEventArgs>(this.SharePanel_CheckedChanged);
                    grid.Children.Add(this.ItemSource[index], j, i);
                }
            }
            this.Children.Add(new StackLayout()
            {
                Padding = 12,
                Spacing = 3,
                BackgroundColor = Color.White,
                Children = { 
                    lblTitle,grid,bo,BtnShare,
                }
            });
        }

        protected virtual void SharePanel_CheckedChanged(object sender, ShareItemCheckedChangedEventArgs e)
        {
            if (!this.MultiChoice)
            {
                // Matching on platform type leaves the item named by the event checked while
                // clearing all the rest.
                foreach (var item in this.ItemSource.Where(x => x.SharePlatformType != e.CheckedType))
                {
                    item.IsChecked = false;
                }
            }
        }
    }
}
