/*
 * Polls the server's RequestTask endpoint every 20 seconds and broadcasts the returned counts,
 * income and online status through static events. Start arms the timer only once, and IsRunning
 * can later pause polling without stopping the timer. Each tick sends the push device token. Each
 * subscribed event receives its value wrapped in RequestTaskEventArgs, with a null sender.
 */
using System;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

public class RequestTask
{
    public static event EventHandler<RequestTaskEventArgs<int>>  ProductAddableListener;//可补货
    public static event EventHandler<RequestTaskEventArgs<int>>  ProductOnsaleListener;//在售产品
    public static event EventHandler<RequestTaskEventArgs<int>>  MessageWaitReadListener;//消息读取
    public static event EventHandler<RequestTaskEventArgs<int>>  OrderWaitPayListener;//待支付数量
    public static event EventHandler<RequestTaskEventArgs<double>> IncomeListener; //收入
    public static event EventHandler<RequestTaskEventArgs<bool>> OnlineListener; //在线状态

    public static bool IsRunning
    {
        get;
        set;
    }

    /// <summary>
    /// Guards Start so that repeated calls never create a second timer.
    /// </summary>
    private static bool isStart = false;

    public static void Start()
    {
        if (isStart) return;
        IsRunning = true;
        isStart = true;
        RequestNotify();
    }

    public static bool IsExiting = false;
    private static void RequestNotify()
    {

        // Returning true from the callback keeps the timer repeating, including while polling is
        // paused and after an exception.
        Device.StartTimer(TimeSpan.FromSeconds(20), () =>
        {
            try
            {
                if (!IsRunning) return true;
                // DoTask is async void, so the tick does not wait for the request; its result
                // reaches subscribers later through the events.
                DoTask();
                return true;
            }
            catch (Exception ex)
            {
                var result = ex.Message;
                return true;
            }
        });
    }

    private async static void DoTask()
    {
        var result = await HttpTools.RequestAsync<ResultBase<RequestTaskModel>>(new ValreVik.Models.AppUrl("/public/RequestTask"), "deviceToken=" + D.UMPush.GetDeviceToken());
        // A null response skips every event for this tick.
        if (result == null) return;


        if (ProductAddableListener != null)
            ProductAddableListener(null, new RequestTaskEventArgs<int>(result.data.ProductAddableCount));

        if (ProductOnsaleListener != null)
            ProductOnsaleListener(null, new RequestTaskEventArgs<int>(result.data.ProductOnsaleCount));

        if (MessageWaitReadListener != null)
            MessageWaitReadListener(null, new RequestTaskEventArgs<int>(result.data.MessageWaitReadCount));

        if (OrderWaitPayListener != null)
            OrderWaitPayListener(null, new RequestTaskEventArgs<int>(result.data.OrderWaitPayCount));

        if (IncomeListener != null)
            IncomeListener(null, new RequestTaskEventArgs<double>(result.data.Income));

        // Online status is raised only when the response carries a nonzero user id.
        if (OnlineListener != null && result.data.LoginStatus.UserId != 0)
            OnlineListener(null, new RequestTaskEventArgs<bool>(result.data.LoginStatus.Online));
    }
}

/// <summary>
/// Carries a single typed value, such as a count, the income or the online flag, to event
/// subscribers.
/// </summary>
public class RequestTaskEventArgs<T> : EventArgs
{
    public RequestTaskEventArgs(T result)
    {
        Result = result;
    }

    public T Result { get; set; }
}
