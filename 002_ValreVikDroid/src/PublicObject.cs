/*
 * Gives static access to the Android application context from anywhere.
 */
using Android.Content;

namespace ValreVik.Droid
{
    // 全局对象
    public static class PublicObject
    {
        public static Context ApplicationContext
        {
            get { return Android.App.Application.Context; }
        }
    }
}
