/*
 * Opens a new SQLite connection to ValreVik.db3 in the app's personal folder on each call. The
 * caller owns each returned connection.
 */
using System;
using System.IO;
using SQLite.Net;
using ValreVik.Dependency;
using Xamarin.Forms;

[assembly: Dependency(typeof(ValreVik.Droid.Services.SQLiteService))]
namespace ValreVik.Droid.Services
{
    public class SQLiteService : ISQLite
    {
        public SQLiteConnection GetConnection()
        {
            var path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), "ValreVik.db3");
            return new SQLiteConnection(path);
        }
    }
}
