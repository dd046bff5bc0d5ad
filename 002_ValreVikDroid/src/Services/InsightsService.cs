using System;
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.InsightsService))]
namespace ValreVik.Droid.Services
{
    // Xamarin Insights 是外部服务, 这里不调用
    public class InsightsService : IInsights
    {
        public void Identity(string uid, string key, string value)
        {
        }

        public void IdentityRevert()
        {
        }

        public void Report(Exception e)
        {
        }
    }
}
