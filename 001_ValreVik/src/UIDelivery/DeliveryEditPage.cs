/*
 * Adds or edits a delivery address. The parameterless constructor builds the header, three entry
 * fields and a save button. The pkid constructor reuses it, retitles the page and loads the stored
 * address from "/user/delivery/get" into the fields. Saving validates the fields, sends them to
 * "/user/delivery/save" with the current Pkid, then broadcasts "DeliveryEdit" through
 * MessagingCenter and pops the page. Any failure shows a bubble and keeps the page open.
 */
using System;
using System.Text.RegularExpressions;
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

namespace ValreVik.UIDelivery
{
    /// <summary>
    /// 添加/编辑收货地址
    /// </summary>
    public class DeliveryEditPage : PageBase
    {
        /// <summary>
        /// Key of the address being edited; it stays "0" on the add path, so a save from a new page
        /// sends pkid=0.
        /// </summary>
        string Pkid = "0";
        XEntry EnName;
        XEntry EnPhone;
        XEntry EnAddress;
        Button BtnSave;
        MyHeader header;

        public DeliveryEditPage()
        {
            this.Title = "添加收货地址";
            header = new MyHeader(this, true);
            header.SetRightButton(null);
            EnName = GetEntry("收货人姓名");
            EnPhone = GetEntry("手机号码");
            EnPhone.Keyboard = Keyboard.Telephone;
            EnAddress = GetEntry("详细地址");
            BtnSave = new Button
            {
                Text = "保存",
                TextColor = Color.White,
                BackgroundColor = PhoneAccessColor,
                HeightRequest = 45,
                BorderRadius = DefaultButtonBorderRadius
            };
            BtnSave.Clicked += BtnSave_Clicked;
            SetContent(new StackLayout
            {
                Padding = 0,
                Spacing = 0,
                Children =
                {
                    header,
                    new StackLayout
                    {
                        Padding = new Thickness(10, 10),
                        Spacing = 10,
                        Children = { EnName, EnPhone, EnAddress, BtnSave }
                    }
                }
            });
        }

        /// <summary>
        /// Chains to this() first so the entries exist before Page_Load writes into them.
        /// </summary>
        public DeliveryEditPage(string pkid)
            : this()
        {
            this.Pkid = pkid;
            header.Title = this.Title = "编辑收货地址";
            // Not awaited: the constructor returns at once, and the fields fill in only when the
            // request completes.
            Page_Load();
        }

        async void Page_Load()
        {
            var result = await HttpTools.RequestAsync<ResultBase<DeliveryAddress>>(new AppUrl("/user/delivery/get", "pkid=" + Pkid));
            // A null result is shown as a network problem; a non-null result with no data shows
            // the server's msg instead.
            if (result == null || result.data == null)
            {
                DisplayBubble(result == null ? "您的网络状况不甚佳" : result.msg);
                return;
            }
            EnName.Text = result.data.Name;
            EnPhone.Text = result.data.Phone;
            EnAddress.Text = result.data.Address;
        }

        async void BtnSave_Clicked(object sender, System.EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(EnName.Text))
            {
                DisplayBubble("请输入收货人姓名");
                return;
            }
            // The phone must be non-empty and match CommTools.Regex_Phone.
            if (string.IsNullOrEmpty(EnPhone.Text) || !Regex.IsMatch(EnPhone.Text, CommTools.Regex_Phone))
            {
                DisplayBubble("请输入正确的手机号");
                return;
            }
            if (string.IsNullOrWhiteSpace(EnAddress.Text))
            {
                DisplayBubble("请输入详细地址");
                return;
            }
            // The button is disabled so repeated taps cannot send duplicate saves while the
            // request runs. It is re-enabled before the result is examined, so it comes back on
            // failure too.
            BtnSave.IsEnabled = false;
            // Name and address are URL-escaped; the phone is sent as typed.
            var result = await HttpTools.RequestAsync<ResultBase<int>>(new AppUrl("/user/delivery/save",
                "pkid=" + Pkid, "name=" + Uri.EscapeDataString(EnName.Text), "phone=" + EnPhone.Text, "address=" + Uri.EscapeDataString(EnAddress.Text)));
            BtnSave.IsEnabled = true;
            if (result == null)
            {
                DisplayBubble("您的网络状况不甚佳");
            }
            else if (!result.success)
            {
                DisplayBubble(result.msg);
            }
            else
            {
                // The message is sent before the pop, so listeners are told before the page leaves
                // the stack.
                MessagingCenter.Send(this, "DeliveryEdit");
                await Navigation.PopAsync();
            }
        }

        XEntry GetEntry(string placeholder)
        {
            return new XEntry
            {
                Placeholder = placeholder,
                TextColor = Color.Black,
                BackgroundColor = Color.White,
                HeightRequest = 40,
                ShowBorder = false
            };
        }
    }
}
