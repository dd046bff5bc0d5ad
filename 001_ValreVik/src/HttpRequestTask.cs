/*
 * Bindable holder for the home tab badge values. Each instance subscribes to RequestTask's three
 * events in its constructor and copies each result into a property that raises change
 * notification, so views bound to it update when RequestTask reports.
 */
using Xamarin.Forms;

namespace ValreVik
{
    /// <summary>
    /// 首页选项卡上的提醒数(由RequestTask定时更新)
    /// </summary>
    public class HttpRequestTask : BindableObject
    {
        int orderWaitPay, messageWaitRead;
        double income;

        public HttpRequestTask()
        {
            // The handlers are anonymous lambdas on events reached through the type name, so they
            // cannot be unsubscribed by reference, and each instance stays reachable from
            // RequestTask for as long as those events are.
            RequestTask.OrderWaitPayListener += (sender, args) => OrderWaitPay = args.Result;
            RequestTask.MessageWaitReadListener += (sender, args) => MessageWaitRead = args.Result;
            RequestTask.IncomeListener += (sender, args) => Income = args.Result;
        }

        /// <summary>
        /// 待付款订单数
        /// </summary>
        public int OrderWaitPay
        {
            get { return orderWaitPay; }
            // Raises a change notification on every set, even when the new value equals the old
            // one.
            set { orderWaitPay = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// 未读消息数
        /// </summary>
        public int MessageWaitRead
        {
            get { return messageWaitRead; }
            set { messageWaitRead = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// 收入
        /// </summary>
        public double Income
        {
            get { return income; }
            set { income = value; OnPropertyChanged(); }
        }
    }
}
