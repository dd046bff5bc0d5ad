using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.UMAnalyticsService))]
namespace ValreVik.Droid.Services
{
    // 友盟统计/自动更新是外部服务, 这里不调用
    public class UMAnalyticsService : IUMAnalytics
    {
        public void OnResume()
        {
        }

        public void OnPause()
        {
        }

        public void Update()
        {
        }

        public void ForceUpdate()
        {
        }
    }
}
