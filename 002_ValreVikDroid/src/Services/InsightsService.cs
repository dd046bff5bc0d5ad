// Xamarin Insights 是外部服务, 这里不调用 (plain stand-in: the outside service is not rebuilt)
using System;
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.InsightsService))]
namespace ValreVik.Droid.Services
{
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
