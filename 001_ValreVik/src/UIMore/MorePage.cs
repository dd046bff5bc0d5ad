/*
 * Builds a menu page with a header, a tappable list of entries, a logout button and a version
 * label pinned to the bottom. Each entry is a ListMenuItem whose Excute delegate creates a new
 * page and pushes it, and the list is passed to ListMenuView for display. The version-information
 * entry is added only when the device is not iOS, so when present it is always last.
 */
using ValreVik.UIComponents;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace ValreVik.UIMore
{
    public class MorePage : PageBase
    {
        public MorePage()
        {
            InitComponents();
        }

        private void InitComponents()
        {
            this.Title = "更多";
            var header = new UIComponents.MyHeader(this, true);
            header.SetRightButton(null);
            // Every Excute delegate builds a fresh page instance each time it runs, so no page
            // state carries over between visits.
            var itemsMenu = new List<ListMenuItem>() { 
                new ListMenuItem(){
                     IconStr="\uE622",
                     Title="意见反馈",
                     IconColor=Color.FromHex("#35BBF3"),
                     Excute=async ()=>{
                         await this.Navigation.PushAsyncExt(new FeedbackPage());
                     }
                },
                  new ListMenuItem(){
                     IconStr="\uE62D",
                     Title="联系我们",
                     IconColor=Color.FromHex("#00B993"),
                     Excute=async ()=>{
                          await this.Navigation.PushAsyncExt(new ContactusPage());
                     }
                }
            };
            // On iOS the menu has two entries; on any other platform it has three.
            if (Device.OS != TargetPlatform.iOS)
            {
                itemsMenu.Add(new ListMenuItem()
                {
                    IconStr = "\uE613",
                    Title = "版本信息",
                    IconColor = Color.FromHex("#F54F3A"),
                    Excute = async () =>
                    {
                        await this.Navigation.PushAsyncExt(new VersionPage());
                    }
                });
            }
            this.Content = new StackLayout
            {
                Spacing=10,
                HorizontalOptions=LayoutOptions.FillAndExpand,
                VerticalOptions=LayoutOptions.FillAndExpand,
                Children={
                    header,
                    new ListMenuView(itemsMenu),
                    new StackLayout{
                        HorizontalOptions=LayoutOptions.FillAndExpand,
                        HeightRequest=48,
                        BackgroundColor=Color.FromHex("#E5E5E5"),
                        Padding=new Thickness(0,1),
                        Children={
                            new Button
                            {
                                Text="安全退出",
                                TextColor=Color.FromHex("#FF502B"),
                                FontSize=Device.OnPlatform<int>(14,16,16),
                                HorizontalOptions=LayoutOptions.FillAndExpand,
                                VerticalOptions=LayoutOptions.FillAndExpand,
                                BackgroundColor=Color.White,
                                BorderWidth=0,
                                BorderRadius=0,
                                Command=new Command(async ()=>{
                                    await Logout();
                                })
                            }
                        }
                    },
                     new StackLayout
                     {
                         VerticalOptions=LayoutOptions.EndAndExpand,
                        Padding=new Thickness(20,0),
                        HeightRequest=48,
                        Children={
                            new Label
                            {
                                // The label shows "v" followed by the value returned by
                                // GetAppVersion.
                                Text="v"+D.Device.GetAppVersion(),
                                TextColor=Color.Gray,
                                VerticalOptions=LayoutOptions.CenterAndExpand,
                                HorizontalOptions=LayoutOptions.Center,
                                FontSize=Device.OnPlatform<int>(10,12,12)
                            }
                        }
                     }
                }
            };
        }
    }
}
