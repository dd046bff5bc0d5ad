/*
 * Newtonsoft.Json wrappers. Deserialize never throws: null, blank or unparsable input all give
 * default(T), so callers cannot tell bad JSON from an actual null result.
 */
using System;
using Newtonsoft.Json;

public static class JsonHelper
{
    public static string Serialize(object obj)
    {
        return JsonConvert.SerializeObject(obj);
    }

    /// <summary>
    /// 空或无法解析时返回 default(T)
    /// </summary>
    public static T Deserialize<T>(string json)
    {
        if (string.IsNullOrWhiteSpace(json))
            return default(T);
        try
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
        catch (Exception)
        {
            return default(T);
        }
    }
}
