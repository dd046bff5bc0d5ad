/*
 * Reports an exception to the server's error-log endpoint, tagged with class, method and logged-in
 * user id; any failure while reporting is swallowed.
 */
using System;
using ValreVik.Models;

namespace ValreVik.Helper
{
    public class LogHelper
    {
        public static async void Error(string className, string methodName, Exception ex)
        {
            try
            {
                var logContent = className + "_" + methodName + "_" + Config.LoginUserId + ":" + "\r\n";
                await HttpTools.RequestAsync(new AppUrl("/public/logerror"), "msg=" + logContent + ex.ToString());
            }
            catch
            {
            }
        }
    }
}
