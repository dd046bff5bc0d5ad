// Stand-in for SQLite.Net.Platform.XamarinAndroid's Resource ids (the app's Resource.UpdateIdValues sets them).
namespace SQLite.Net.Platform.XamarinAndroid
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName;
            public static int Hello;
        }
    }
}
