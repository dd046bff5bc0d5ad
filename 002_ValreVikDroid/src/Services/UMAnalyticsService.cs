// 友盟统计/自动更新是外部服务, 这里不调用 (plain stand-in: the outside service is not rebuilt)
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.UMAnalyticsService))]
namespace ValreVik.Droid.Services
{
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
