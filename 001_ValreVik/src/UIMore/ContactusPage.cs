/*
 * Shows a fixed contact page with a header, an instruction text, a square QR-code image loaded
 * from a URL, and a caption below it. All content is built in the constructor and set as the page
 * content.
 */
using ValreVik.UIComponents;
using Xamarin.Forms;

namespace ValreVik.UIMore
{
    public class ContactusPage : PageBase
    {
        public ContactusPage()
        {
            Title = "联系我们";
            var myHeader = new MyHeader(this, true);
            // Passing null to SetRightButton leaves the header with no right-side button to act
            // on.
            myHeader.SetRightButton(null);
            var mainLayout = new StackLayout
            {
                Children = {
                    myHeader,
                    new StackLayout
                    {
                        Padding=new Thickness(30,20),
                        Children={
                            new StackLayout
                            {
                                // Padding 1 on a gray layout around a white one gives the card a
                                // one-unit gray border.
                                Padding=1,
                                BackgroundColor=Color.FromHex("#E5E5E5"),
                                Children={
                                    new StackLayout
                                    {
                                        BackgroundColor=Color.White,
                                        Padding=new Thickness(0,20,0,30),
                                        Children={
                                            new Label{Text="亲, 我们在微信公众号shopdemo等你哦!\n有问题可以直接微我哦!", TextColor=Color.Black,FontSize=Device.OnPlatform<int>(14,16,16),XAlign=TextAlignment.Center},
                                            new Image {
                                                WidthRequest=D.Device.GetDisplayWidth()-40-80,
                                                HeightRequest=D.Device.GetDisplayWidth()-40-80,
                                                Source="http://css.shopdemo.example/img/qr-shopdemo.jpg"
                                            },
                                            new Label{Text="扫一扫上面的二维码图案, 关注我们", TextColor=Color.Gray,FontSize=Device.OnPlatform<int>(14,16,16),XAlign=TextAlignment.Center}
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            };
            this.Content = mainLayout;
        }
    }
}
