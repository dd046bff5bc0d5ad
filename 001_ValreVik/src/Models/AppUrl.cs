/*
 * Builds a request URL from a path and extra query parameters. Relative paths are prefixed with
 * Config.BaseUrl, and URLs under that base get a token parameter unless the path already carries
 * one. Implicit conversions let an AppUrl stand wherever a string or a WebViewSource is expected.
 */
using System;
using Xamarin.Forms;
using ValreVik.Helper;
using System.Collections.Generic;
namespace ValreVik.Models
{
    public class AppUrl
    {
        private string _Path { get; set; }
        private string[] _Param { get; set; }

        public AppUrl(string path, params string[] param)
        {
            this._Path = path;
            this._Param = param;
        }
        public string Url
        {
            get
            {
                if (String.IsNullOrWhiteSpace(_Path))
                {
                    return "";
                }
                else
                {

                    // Only absolute http/https paths are kept as is, so "user/list" becomes
                    // Config.BaseUrl + "user/list".
                    var path = (_Path.StartsWith("http://") || _Path.StartsWith("https://")) ? _Path : Config.BaseUrl + _Path;
                   
                    var paramList = _Param == null ? new List<string>() : new List<string>(_Param);
                    if (path.StartsWith(Config.BaseUrl) && !path.Contains("token="))
                    {
                        paramList.Add("token=" + Config.TokenKey);
                    }
                    if (paramList.Count > 0)
                    {
                        // Example: "…/a?x=1" with params ["b=2"] plus the token gives
                        // "…/a?x=1&b=2&token=…".
                        path = path + (path.Contains("?") ? "&" : "?") + String.Join("&", paramList);
                    }

                    return path;
                }

            }
        }
        public static implicit operator String(AppUrl appurl)
        {
            if (appurl != null)
            {
                return appurl.Url;
            }
            else {
                return "";
            }

        }

        /// <summary>
        /// Url is set through the string conversion, so a null AppUrl gives an empty Url.
        /// </summary>
        public static implicit operator WebViewSource(AppUrl appurl)
        {
            return new UrlWebViewSource
            {
                Url = appurl
            };
        }

    }
}
