/*
 * Thin wrappers over one shared HttpClient for text requests, typed JSON requests, single-file
 * uploads and downloads, plus two URL string helpers. Network errors and non-success status codes
 * are caught and turned into null; the typed overload passes that null to JsonHelper, which yields
 * default(T). Every await uses ConfigureAwait(false), so continuations do not return to the
 * caller's context.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;

/// <summary>
/// 网络请求：失败(网络或解析)时返回 null
/// </summary>
public static class HttpTools
{
    /// <summary>
    /// Shared by all methods; no headers, base address or timeout are set on it here.
    /// </summary>
    static readonly HttpClient Client = new HttpClient();

    /// <summary>
    /// 无 body 时 GET，有 body 时以表单 POST（body 原样发送）
    /// </summary>
    public static async Task<string> RequestAsync(string url, string body = null)
    {
        try
        {
            var response = body == null
                ? await Client.GetAsync(url).ConfigureAwait(false)
                : await Client.PostAsync(url, new StringContent(body, Encoding.UTF8, "application/x-www-form-urlencoded")).ConfigureAwait(false);
            // Turns a 4xx or 5xx status into an exception, so it lands in the catch and returns
            // null, the same as a network failure.
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// fields 以 &amp; 连接作为表单 body；无 fields 时 GET
    /// </summary>
    public static async Task<T> RequestAsync<T>(string url, params string[] fields)
    {
        // Example: fields "a=1" and "b=2" become the body "a=1&b=2" and a POST; no fields means a
        // GET. Values are joined as given and are not escaped here.
        var json = await RequestAsync(url, fields.Length == 0 ? null : string.Join("&", fields)).ConfigureAwait(false);
        return JsonHelper.Deserialize<T>(json);
    }

    public static T Request<T>(string url)
    {
        // Blocks the caller until the request finishes; because every await inside uses
        // ConfigureAwait(false), none of them needs the caller's context to resume.
        return RequestAsync<T>(url).GetAwaiter().GetResult();
    }

    /// <summary>
    /// 上传文件(multipart，一个文件)
    /// </summary>
    public static async Task<string> UploadFile(string url, byte[] data)
    {
        try
        {
            var content = new MultipartFormDataContent();
            // The form field is always named "file" and the filename is always "file.jpg",
            // whatever the bytes are.
            content.Add(new ByteArrayContent(data), "file", "file.jpg");
            var response = await Client.PostAsync(url, content).ConfigureAwait(false);
            response.EnsureSuccessStatusCode();
            return await response.Content.ReadAsStringAsync().ConfigureAwait(false);
        }
        catch
        {
            return null;
        }
    }

    public static async Task<Stream> DownloadFile(string url)
    {
        try
        {
            // The whole response body is read into memory before the stream is returned.
            return new MemoryStream(await Client.GetByteArrayAsync(url).ConfigureAwait(false));
        }
        catch
        {
            return null;
        }
    }

    /// <summary>
    /// url 的查询参数(按出现顺序)
    /// </summary>
    public static Dictionary<string, string> QueryParams(string url)
    {
        var result = new Dictionary<string, string>();
        var index = url.IndexOf('?');
        if (index < 0)
            return result;
        foreach (var pair in url.Substring(index + 1).Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
        {
            var eq = pair.IndexOf('=');
            if (eq < 0)
                result[pair] = "";
            else
                result[pair.Substring(0, eq)] = Uri.UnescapeDataString(pair.Substring(eq + 1));
        }
        return result;
    }

    /// <summary>
    /// url 的主机部分(大小写不变)，如 hybrid://ValreVik.UIDelivery.DeliveryEditPage?pkid=1 得 ValreVik.UIDelivery.DeliveryEditPage
    /// </summary>
    public static string GetHostUrl(string url)
    {
        var start = url.IndexOf("://") + 3;
        var end = url.IndexOfAny(new[] { '/', '?', '#' }, start);
        // If no '/', '?' or '#' follows the scheme, everything after "://" is returned.
        return end < 0 ? url.Substring(start) : url.Substring(start, end - start);
    }
}
