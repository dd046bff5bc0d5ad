/*
 * Short static accessors for platform services: each property asks Xamarin.Forms DependencyService
 * for the implementation registered for its interface, so callers can write D.Clipboard instead of
 * the full lookup.
 */
using ValreVik.Dependency;
using Xamarin.Forms;

public class D
{
    /// <summary>
    /// No instance is held here; every access goes through DependencyService.Get again.
    /// </summary>
    public static IClipboard Clipboard { get { return DependencyService.Get<IClipboard>(); } }
    public static IDevice Device { get { return DependencyService.Get<IDevice>(); } }
    public static IFileDialog FileDialog { get { return DependencyService.Get<IFileDialog>(); } }
    public static ISQLite SQLite { get { return DependencyService.Get<ISQLite>(); } }
    public static IUMSocial UMSocial { get { return DependencyService.Get<IUMSocial>(); } }
    public static IUMAnalytics UMAnalytics { get { return DependencyService.Get<IUMAnalytics>(); } }
    public static IUMPush UMPush { get { return DependencyService.Get<IUMPush>(); } }
    public static IInsights Insights { get { return DependencyService.Get<IInsights>(); } }
    public static IImageService ImageService { get { return DependencyService.Get<IImageService>(); } }
    public static IWeixinPay WeixinPay { get { return DependencyService.Get<IWeixinPay>(); } }
}
