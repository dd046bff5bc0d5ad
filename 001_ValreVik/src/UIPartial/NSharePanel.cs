/*
 * Builds a bottom sheet of share targets that slides up inside a popup over a host AbsoluteLayout.
 * Show creates the popup and animates the panel in. The platform buttons read the ShareData set
 * through ShareContent and check that the matching client app is installed. They then strip img
 * tags from the content and pass it to D.UMSocial.Share, whose callback shows the result banner
 * and closes the popup. Copy and SMS skip that check and use CopyUrl and SmsContent directly.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using ValreVik.Dependency;
using ValreVik.UIComponents;
using Xamarin.Forms;

namespace ValreVik.UIPartial
{
	public partial class NSharePanel : StackLayout
	{
		/// <summary>
		/// Host layout given to the constructor; both the popup and the message banner are placed
		/// in it.
		/// </summary>
		AbsoluteLayout mAbsoluteLayout;
		/// <summary>
		/// Null until Show runs, so each close is guarded; closed by Cancel or by a finished share.
		/// </summary>
		UIComponents.Popup choosePopup;
		public class ShareData
		{
			public string Titel { get; set; }
			public string Content { get; set; }
			public string ImageUrl { get; set; }
			public string Url { get; set; }
			public string SmsContent { get; set; }
			public string CopyUrl { get; set; }
		}
		/// <summary>
		/// Must be assigned through ShareContent before any button is pressed, since every handler
		/// dereferences it without a null check.
		/// </summary>
		ShareData _shareData;
		public NSharePanel(AbsoluteLayout abs)
		{
			InitializeComponent();
			this.mAbsoluteLayout = abs;
			// Splits the display width minus 24 evenly across the grid columns; a 375-wide display
			// gives (375 − 24) / 3 = 117 per column.
			var widthall = D.Device.GetDisplayWidth() - 24;
			var width = widthall / 3;
			foreach (var col in myGrid.ColumnDefinitions)
			{
				col.Width = width;
			}
			cancel.OnClick(() =>
			{
				if (choosePopup != null)
				{
					choosePopup.Close();
				}
			});
		}

		protected void OnWeiXinButtonClick(object sender, System.EventArgs e)
		{
			Share(SharePlatformType.WechatSession, _shareData.Titel, _shareData.Content, _shareData.ImageUrl, _shareData.Url);
			ClickAnimation((AbsoluteLayout)sender);
		}

		protected void OnPyQButtonClick(object sender, System.EventArgs e)
		{
			Share(SharePlatformType.WechatTimeline, _shareData.Titel, _shareData.Content, _shareData.ImageUrl, _shareData.Url);
			ClickAnimation((AbsoluteLayout) sender);
		}

		protected void OnQQButtonClick(object sender, System.EventArgs e)
		{
			Share(SharePlatformType.QQ, _shareData.Titel, _shareData.Content, _shareData.ImageUrl, _shareData.Url);
			ClickAnimation((AbsoluteLayout)sender);
		}

		protected void OnZoonButtonClick(object sender, System.EventArgs e)
		{
			Share(SharePlatformType.Qzone, _shareData.Titel, _shareData.Content, _shareData.ImageUrl, _shareData.Url);
			ClickAnimation((AbsoluteLayout)sender);
		}

		protected void OnCopyButtonClick(object sender, System.EventArgs e)
		{
			try
			{
				D.Clipboard.SetText(_shareData.CopyUrl);
				TipMessage("复制成功");
				ClickAnimation((AbsoluteLayout)sender);
			}
			catch
			{
			}
		}

		protected void OnSmsButtonClick(object sender, System.EventArgs e)
		{
			// Only the separator before body differs: iOS gets sms:&body=…, others sms:?body=…;
			// the content is inserted as-is.
			var header = "sms:{0}body={1}";
            string uri;
			if (Device.OS == TargetPlatform.iOS)
			{
			    uri = string.Format(header, "&", _shareData.SmsContent);
			}
			else
            {
                uri = string.Format(header, "?", _shareData.SmsContent);
            }
            Device.OpenUri(new System.Uri(uri));
		}

	    private void Share(SharePlatformType type, string title, string content, string imageurl, string url)
	    {
            // Returns early when the target's client app is missing; the validator has already
            // shown the reason.
            if (!RegistShareItemValidateAction(type))
            {
                return;
            }
	        var sharecontent = "";
	        // With no content, the title doubles as the share text.
	        if (string.IsNullOrEmpty(content))
	        {
                sharecontent = title;
            }
	        else
	        {
	            // Content is split so each img tag is its own piece, then only the pieces not
	            // starting with <img are joined.
	            var strarr = GetContentList(content);
	            for (var i = 0; i < strarr.Length; i++)
	            {
	                var item = strarr[i];
	                if (!item.StartsWith("<img"))
	                {
	                    sharecontent += item;
	                }
	            }
	        }
            D.UMSocial.Share(type, title, sharecontent, imageurl, url, data =>
			{
				TipMessage(data.Messsage);
				if (choosePopup != null)
				{
					choosePopup.Close();
				}
			});
		}

        protected bool RegistShareItemValidateAction(SharePlatformType type)
        {
            // Stays false for any platform type not listed, so such shares are refused.
            var res = false;
            switch (type)
            {
                case SharePlatformType.QQ:
                case SharePlatformType.Qzone:
                    res = D.UMSocial.HasQQClient();
                    if (!res)
                    {
                        TipMessage("您没有安装QQ客户端");
                    }
                    return res;
                case SharePlatformType.WechatSession:
                case SharePlatformType.WechatTimeline:
                    res = D.UMSocial.HasWeiXinClient();
                    if (!res)
                    {
                        TipMessage("您没有安装微信客户端");
                    }
                    return res;
                case SharePlatformType.Sina:
                    res = D.UMSocial.HasWeiboClient();
                    if (!res)
                    {
                        TipMessage("您没有安装微博客户端");
                    }
                    return res;
            }
            return res;
        }

        public ShareData ShareContent
		{
			get
			{
				return _shareData;
			}
			set
			{
				_shareData = value;
			}
		}

		public void ShowLastButton()
		{
			smsRecive.IsVisible = true;
			boxView.IsVisible = false;
		}

		private void ClickAnimation(AbsoluteLayout abs)
		{
			// The tick callback holds the highlight colour for the 100 ms run; the finished
			// callback restores white.
			abs.Animate("ColorChanging", new Animation(p =>
			{
				abs.BackgroundColor = Color.FromHex("#E5E5E5");
			}, 0, 1), 0u, 100u, null, (d, b) =>
			{
				abs.BackgroundColor = Color.White;
			});
		}

		private Label messageLabel;

		private void TipMessage(string msg)
		{
			// Created once and kept in the host layout; later calls only change its text and
			// replay the flip.
			if (messageLabel == null)
			{
				messageLabel = new Label()
				{
					HeightRequest = 45,
					IsVisible = true,
					FontSize = 18,
					TextColor = Color.White,
					XAlign = TextAlignment.Center,
					YAlign = TextAlignment.Center,
					BackgroundColor = Color.FromHex("#F22162"),
					WidthRequest = D.Device.GetDisplayWidth()
				};
				mAbsoluteLayout.Children.Add(messageLabel);
				AbsoluteLayout.SetLayoutBounds(messageLabel, new Rectangle(0, 0, AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize));
				AbsoluteLayout.SetLayoutFlags(messageLabel, AbsoluteLayoutFlags.PositionProportional);
			}
			messageLabel.Text = msg;
			Animation animation = new Animation();
			// Over 2000 ms it flips in from edge-on (90°) for 400 ms, holds flat for 1200 ms, then
			// flips back to edge-on for 400 ms.
			animation.Add(0, 0.2, new Animation(p => messageLabel.RotationX = p, 90, 0, Easing.Linear));
			animation.Add(0.2, 0.8, new Animation(p => messageLabel.RotationX = p, 0, 0, Easing.Linear));
			animation.Add(0.8, 1, new Animation(p => messageLabel.RotationX = p, 0, 90, Easing.Linear));
			animation.Commit(messageLabel, "RotationX", 0, 2000, Easing.Linear);
		}

		private string[] GetContentList(string content)
		{
			Regex regex =
			new Regex(
				"<img\\b[^<>]*?\\bsrc[\\s\\t\\r\\n]*=[\\s\\t\\r\\n]*[\"']?[\\s\\t\\r\\n]*(?<imgUrl>[^\\s\\t\\r\\n\"'<>]*)[^<>]*?/?[\\s\\t\\r\\n]*>",
				RegexOptions.IgnoreCase);
			var mcs = regex.Matches(content);

			// Each match gets a #$ marker before it and, offset by the two characters just
			// inserted, after it: a<img src='x'>b splits into a, <img src='x'>, b.
			foreach (Match m in mcs)
			{
				var index = content.IndexOf(m.Groups[0].Value);
				content = content.Insert(index, "#$");
				content = content.Insert(index + m.Groups[0].Value.Length + 2, "#$");
			}
			var textList = content.Split(new string[] { "#$" }, StringSplitOptions.None);
			return textList;
		}

        public async void Show()
        {
            var _orgHeight = D.Device.GetDisplayHeight();
            // Starts pushed down so only its top 25 units lie within the display height.
            this.TranslationY = _orgHeight - 25;
            choosePopup = new UIComponents.Popup(mAbsoluteLayout, this, true);
            choosePopup.Position = new Point(0, 0);
            choosePopup.Opacity = .3;
            choosePopup.Show(ViewContentAspect.Normal);
            await Task.Delay(1);
            // Target is 305.5 above the bottom, 45 lower on iOS: a 667-high display slides from
            // 642 to 361.5, or 406.5 on iOS.
            var _showHeight = _orgHeight - 305.5;
            await this.TranslateTo(this.TranslationX, Device.OnPlatform(_showHeight + 45, _showHeight, _showHeight), 250, Easing.Linear);
        }
	}
}
