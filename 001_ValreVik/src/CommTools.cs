/*
 * Shared helpers: pattern strings for phone, landline, ID-card and password input, an obsolete SMS
 * call that formats a query string and returns the text from HttpTools.RequestAsync, name masking,
 * and a copy made by a JSON round trip through JsonHelper.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Net.Http;

public static class CommTools
{
    /// <summary>
    /// Eleven digits, the first being 1.
    /// </summary>
    public static string Regex_Phone = "^1\\d{10}$";
    /// <summary>
    /// Optional 3–4 digit area code with a hyphen, then 6–8 digits.
    /// </summary>
    public static string Regex_TelPhone = "^(\\d{3,4}-)?\\d{6,8}$";
    public static string Regex_IdCard = "(^\\d{18}$)|(^\\d{15}$)";
    public static string Regex_Pwd = @"^[0-9a-zA-Z`~!@#$%\^&*()_+-={}|\[\]:"";'<>?,.]{6,20}$";

    /// <summary>
    /// 发送短信
    /// </summary>
    [Obsolete("弃用")]
    public async static Task<string> SMS_Insert(string mobile, string content, int level, string from, string fromcode)
    {
        string url = "http://10.0.1.80:7760/sms/send";
        string param = string.Format("mobile={0}&content={1}&level={2}&from={3}&fromcode={4}"
            , mobile, content, level, from, fromcode);
        string result = await HttpTools.RequestAsync(url, param);
        return result;
    }
    /// <summary>
    /// 匿名字符串
    /// </summary>
    public static string GetAnonymity(string name)
    {
        if (string.IsNullOrWhiteSpace(name))
            return "";

        string value = string.Empty;
        // Keeps the first and last characters and stars the rest: "abcde" gives "a***e", "ab"
        // gives "a*", and a single character comes back unchanged.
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
    /// <summary>
    /// 对象复制
    /// </summary>
    public static T Copy<T>(this T obj)
    {
        // The result is a separate instance built from the serialized text, so only what
        // JsonHelper writes and reads back carries over.
        string str = JsonHelper.Serialize(obj);
        return JsonHelper.Deserialize<T>(str);
    }
}
