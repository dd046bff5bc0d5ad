/*
 * Process-wide static settings and state: host, token key, logged-in user, the order being paid
 * and its callback, and the last update check.
 */
using System;

/// <summary>
/// 全局配置和状态
/// </summary>
public class Config
{
    public static string BaseHost = "app.mall.example";
    public static string BaseUrl
    {
        get
        {
            // Rebuilt on each read, so a change to BaseHost applies at once.
            return "http://" + BaseHost;
        }
    }

    public static string TokenKey = "YOUR_TOKEN_KEY";
    public static long LoginUserId;

    //订单扩展
    public static long PayingOrderId { get; set; }
    public static System.Action WeixinPayCallback { get; set; }

    public static DateTime? LastCheckUpdateTime;
}
