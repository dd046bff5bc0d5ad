/*
 * Shows one MessageReply as a list cell with the replier's shop name and the reply text, and adds
 * a reply-to name when ParentUser is set. On iOS the constructor builds the views, and
 * OnBindingContextChanged sets the row height from measured text and then fills them. On other
 * platforms InitializeCell builds the views and SetupCell fills them.
 */
using ValreVik.Dependency;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ValreVik.UICommunity
{
    public partial class MoreReplyFloor : FastCell
    {
        MessageReply itemData;
        public MoreReplyFloor()
        {
            if (Device.OS == TargetPlatform.iOS)
            {
                InitializeComponent();
            }
        }
        protected override void InitializeCell()
        {
            InitializeComponent();
        }

        protected override void SetupCell(bool isRecycled)
        {
            MoreReplyItemLoad();
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            if (Device.OS == TargetPlatform.iOS)
            {
                var data = this.BindingContext as MessageReply;
                if (data == null) return;
                string content = "";
                if (data.ParentUser != null)
                    content = data.User.ShopName + "  回复@" + data.ParentUser.ShopName + ":  " + data.Content;
                else
                    content = data.User.ShopName + ":  " + data.Content;
                // Measures the same text the two labels show together, at size 16 over the width
                // minus 62, then adds 22.5; for example, text 40 high gives a row of 62.5.
                var itemheight = DependencyService.Get<IFontDisplaySize>().GetFontDisplayHeight(content, 16f, (float)(D.Device.GetDisplayWidth() - 62));
                this.Height = itemheight + 22.5;
                MoreReplyItemLoad();
            }
        }

        private void MoreReplyItemLoad()
        {
            itemData = this.BindingContext as MessageReply;
            if (itemData == null) return;
            replyName.Text = itemData.User.ShopName;

            // With a parent, the separator goes into the content after the reply-to name; without
            // one, it is appended to the name label.
            if (itemData.ParentUser != null)
            {
                replyContent.Text = "  回复@" + itemData.ParentUser.ShopName + ":  " + itemData.Content;
            }
            else
            {
                replyName.Text += ":  ";
                replyContent.Text = itemData.Content;
            }

        }
    }
}
