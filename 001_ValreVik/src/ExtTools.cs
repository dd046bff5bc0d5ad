/*
 * Extension helpers: week bounds for a date, app URLs built from relative paths with the Config
 * token, dotted version comparison, image-size suffix swapping and name masking.
 */
using System;
using System.Collections.Generic;
using System.Linq;

public static class ExtTools
{
    /// <summary>
    /// 获取指定日期所在周的星期一
    /// </summary>
    public static DateTime WeekFirstDay(this DateTime datetime)
    {
        int weeknow = Convert.ToInt32(datetime.DayOfWeek);
        // DayOfWeek counts Sunday as 0, so this remaps to Monday=0 … Sunday=6; a Wednesday (3)
        // becomes 2 and steps back two days.
        weeknow = (weeknow == 0 ? 6 : weeknow - 1);
        int daydiff = (-1) * weeknow;
        // Formatting to "yyyy-MM-dd" and parsing back drops the time of day, so the result is at
        // midnight.
        string FirstDay = datetime.AddDays(daydiff).ToString("yyyy-MM-dd");
        return Convert.ToDateTime(FirstDay);
    }
    /// <summary>
    /// 获取指定日期所在周的星期日
    /// </summary>
    public static DateTime WeekLastDay(this DateTime datetime)
    {
        int weeknow = Convert.ToInt32(datetime.DayOfWeek);
        // Sunday maps to 7, so it is its own week end (0 days ahead); a Wednesday (3) moves 4 days
        // forward.
        weeknow = (weeknow == 0 ? 7 : weeknow);
        int daydiff = 7 - weeknow;
        string lastday = datetime.AddDays(daydiff).ToString("yyyy-MM-dd");
        return Convert.ToDateTime(lastday);
    }

    public static string ToAppUrlWithToken(this string shortUrl, params string[] param)
    {
        return shortUrl.ToAppUrl(param).WithToken();
    }

    public static string ToAppUrl(this string shortUrl, params string[] param)
    {
        var paramList = param == null ? new List<string>() : new List<string>(param);
        // Relative paths get Config.BaseUrl in front; absolute http/https URLs keep their host.
        // For "/a" with "x=1","y=2" the result is BaseUrl + "/a?x=1&y=2".
        shortUrl = (shortUrl.StartsWith("http://") || shortUrl.StartsWith("https://")? "" : Config.BaseUrl) + shortUrl;
        shortUrl = shortUrl + (shortUrl.Contains("?") ? "&" : "?") + string.Join("&", paramList);
        return shortUrl;
    }

    public static string WithToken(this string appurl)
    {
        // Only URLs on the app's own base URL get the token, and never a second time.
        if (!appurl.StartsWith(Config.BaseUrl) || appurl.Contains("token="))
            return appurl;

        appurl += (appurl.Contains("?") ? "&" : "?") + "token=" + Config.TokenKey;
        return appurl;
    }

    /// <summary>
    /// 比较版本大小thisVersion小于当前返回小于0
    /// </summary>
    public static int CompareVersion(this string thisVersion, string version)
    {
        if (string.IsNullOrWhiteSpace(thisVersion) || string.IsNullOrWhiteSpace(version))
            return 0;

        var thisSplitStr = thisVersion.Split('.');
        var splitStr = version.Split('.');

        var num = 0;
        var len = Math.Min(thisSplitStr.Length, splitStr.Length);
        var int2 = 0;
        // Per segment, the longer string counts as the larger number before text comparison, so
        // "1.10" beats "1.9"; the loop stops at the first unequal segment, leaving its difference
        // in int2.
        while (num < len && (int2 = thisSplitStr[num].Length - splitStr[num].Length) == 0 && (int2 = thisSplitStr[num].CompareTo(splitStr[num])) == 0)
        {
            num++;
        }
        // If all shared segments match, the version with more segments is larger: "1.2" against
        // "1.2.1" gives -1.
        int2 = int2 != 0 ? int2 : thisSplitStr.Length - splitStr.Length;

        return int2;
    }

    /// <summary>
    /// 修改图片大小
    /// </summary>
    public static string ChangeImgSizeTo(this string imgurl, ImageSize size)
    {
        // Only handles URLs on the image cache host whose text after the last 'x' is exactly five
        // characters, as in an ending "_180x0x1.JPG".
        if (!imgurl.ToLower().Contains("imgcache.mall-images.example") || imgurl.Length - 1 - imgurl.LastIndexOf("x") != 5)
            return imgurl;

        var urlFormat = imgurl.Split('_').ToList();
        // Drops the old size segment after the last '_'; the ImageSize name such as _900x0x1 puts
        // the underscore back, so "a_180x0x1.JPG" becomes "a_900x0x1.JPG".
        urlFormat.RemoveAt(urlFormat.Count - 1);

        string url = string.Join("_", urlFormat);
        return url + size.ToString() + ".JPG";
    }
    /// <summary>
    /// 修改图片为大图
    /// </summary>
    public static string ChangeImgSizeToBig(this string imgurl)
    {
        return imgurl.ChangeImgSizeTo(ImageSize._900x0x1);
    }
    /// <summary>
    /// 修改图片为小图
    /// </summary>
    public static string ChangeImgSizeToSmall(this string imgurl)
    {
        return imgurl.ChangeImgSizeTo(ImageSize._180x0x1);
    }

    public static string Encrypt(this string value)
    {
        var chars = value.ToCharArray();

        for (int i = 0; i < chars.Length; i++) {
            char c = chars[i];
            if (c >= '!' && c <= '}') {
                c = (char)(c + 1);
            }
        }

        return String.Join("", chars);
    }

    public static string Decrypt(this string value)
    {
        var chars = value.ToCharArray();

        for (int i = 0; i < chars.Length; i++) {
            char c = chars[i];
            if (c >= '!' && c <= '~') {
                c = (char)(c - 1);
            }
        }

        return String.Join("", chars);
    }

    /// <summary>
    /// 匿名字符串
    /// </summary>
    public static string GetAnonymity(this string name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return "";

        // A single character is hidden entirely; longer names keep first and last, so "abc" gives
        // "a*c".
        if (name.Length == 1)
            return "*";

        string value = string.Empty;
        for (int i = 0; i < name.Length; i++)
        {
            switch (i)
            {
                case 0:
                    value += name[i];
                    break;
                case 1:
                    value += "*";
                    break;
                default:
                    {
                        value += i == name.Length - 1 ? name[i].ToString() : "*";
                        break;
                    }
            }
        }

        return value;
    }

}
