/*
 * Keeps one local SQLite login record per login name: the first login inserts a row, and later
 * logins refresh its time and, optionally, its password.
 */
using System;
using System.Linq;
using SQLite.Net;

using Cynovio.FastStone.Client;

namespace ValreVik.Models
{
   public class LoginLogService
    {
       public static bool SaveOrUpdate(long userid, string loginname, DateTime logintime, string password = null)
       {
           SQLiteConnection conn = SQLiteDb.GetConn();
           var query = conn.Table<LoginLog>().FirstOrDefault(x => x.LoginName == loginname);
           if (query == null)
           {
               // LoginTime takes DateTime.Now, and double.Parse throws if the app version string
               // is not a plain number such as 1.2.3.
               query = new LoginLog {UserId = userid, LoginName = loginname, Password = password, LoginTime = DateTime.Now, AppVersion = double.Parse (Cynovio.FastStone.Client.Device.GetAppVersion())  };
               return conn.Insert(query) > 0;
              
           }
           query.LoginTime = DateTime.Now;           
           // A null password keeps the stored one; UserId and AppVersion are never updated here.
           query.Password = password ?? query.Password;
           return conn.Update(query) > 0 ;
           
       }
    }
}
