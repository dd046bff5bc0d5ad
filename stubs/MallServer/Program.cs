// Stand-in for the shop's HTTP backend (Config.BaseUrl of 友店): a small working server with in-memory state seeded from seed.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Http.Features;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace MallServer
{
    public class Program
    {
        public static void Main(string[] args)
        {
            Start(args).WaitForShutdown();
        }

        /// <summary>Starts the server (args as for dotnet run, e.g. --urls http://127.0.0.1:0); the Store is in app.Services.</summary>
        public static WebApplication Start(params string[] args)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args, ContentRootPath = AppContext.BaseDirectory });
            var store = new Store(Path.Combine(AppContext.BaseDirectory, "seed.json"));
            builder.Services.AddSingleton(store);
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var app = builder.Build();
            store.Log = app.Logger;
            var api = new Api(store);
            app.Run(ctx => Handle(api, ctx));
            app.Start();
            return app;
        }

        static async Task Handle(Api api, HttpContext ctx)
        {
            var r = await Req.Read(ctx);
            object result;
            lock (api.S)
            {
                r.Session = r.All("token").Where(t => api.S.Sessions.ContainsKey(t)).Select(t => api.S.Sessions[t]).OrderByDescending(s => s.Online).FirstOrDefault();
                r.User = r.Session != null && r.Session.Online ? api.S.UserById(r.Session.UserId) : null;
                result = api.Dispatch(r);
            }
            var res = ctx.Response;
            if (result == null)
            {
                res.StatusCode = 404;
                await res.WriteAsync("not found");
            }
            else if (result is Uri)
            {
                res.StatusCode = 302;
                res.Headers.Location = result.ToString();
            }
            else if (result is byte[])
            {
                var b = (byte[])result;
                res.ContentType = b.Length > 0 && b[0] == 0x89 ? "image/png" : "image/jpeg";
                await res.Body.WriteAsync(b, 0, b.Length);
            }
            else
            {
                res.ContentType = result is string ? "text/html; charset=utf-8" : "application/json; charset=utf-8";
                var text = result as string ?? JsonConvert.SerializeObject(result);
                await res.WriteAsync(text.Replace("{host}", r.Host), Encoding.UTF8);
            }
        }
    }

    /// <summary>A request as the app sends it: raw unencoded query, form or raw body, mixed case, repeated names.</summary>
    public class Req
    {
        public string Path, Query = "", Host, Ip, RawBody = "";
        public List<KeyValuePair<string, string>> Fields = new List<KeyValuePair<string, string>>();
        public byte[] Body = new byte[0];
        public Session Session;
        public User User;

        public string this[string name] { get { return All(name).FirstOrDefault(); } }
        public List<string> All(string name) { return Fields.Where(f => string.Equals(f.Key, name, StringComparison.OrdinalIgnoreCase)).Select(f => f.Value).ToList(); }
        public long Long(string name) { long v; long.TryParse(this[name], out v); return v; }
        public int Int(string name, int def = 0) { int v; return int.TryParse(this[name], out v) ? v : def; }
        public bool Bool(string name) { bool v; return bool.TryParse(this[name], out v) ? v : this[name] == "1"; }
        /// <summary>URL of this server stored host-free ("{host}/..."), written back with the asking host.</summary>
        public string Local(string url) { return url == null ? null : url.Replace(Host, "{host}"); }

        public static async Task<Req> Read(HttpContext ctx)
        {
            var r = new Req { Host = "http://" + ctx.Request.Host, Ip = "" + ctx.Connection.RemoteIpAddress };
            var target = ctx.Features.Get<IHttpRequestFeature>().RawTarget ?? "";
            var q = target.IndexOf('?');
            r.Path = Unescape(q < 0 ? target : target.Substring(0, q)).TrimEnd('/').ToLowerInvariant();
            if (q >= 0)
            {
                r.Query = target.Substring(q);
                Parse(r.Fields, r.Query.Substring(1));
            }
            if ((ctx.Request.ContentType ?? "").StartsWith("multipart/", StringComparison.OrdinalIgnoreCase))
            {
                var form = await ctx.Request.ReadFormAsync();
                foreach (var f in form)
                    foreach (var v in f.Value) r.Fields.Add(new KeyValuePair<string, string>(f.Key, v));
                if (form.Files.Count > 0)
                {
                    var ms = new MemoryStream();
                    await form.Files[0].CopyToAsync(ms);
                    r.Body = ms.ToArray();
                }
            }
            else
            {
                var ms = new MemoryStream();
                await ctx.Request.Body.CopyToAsync(ms);
                r.Body = ms.ToArray();
                if (!r.Path.StartsWith("/upload/"))
                {
                    r.RawBody = Encoding.UTF8.GetString(r.Body);
                    Parse(r.Fields, r.RawBody);
                }
            }
            return r;
        }

        static void Parse(List<KeyValuePair<string, string>> list, string s)
        {
            foreach (var part in s.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var i = part.IndexOf('=');
                list.Add(i < 0 ? new KeyValuePair<string, string>(Unescape(part), "")
                               : new KeyValuePair<string, string>(Unescape(part.Substring(0, i)), Unescape(part.Substring(i + 1))));
            }
        }

        // '+' stays '+': not every field the app sends is escaped; %XX (escaped text, or Chinese as the HTTP client puts it) is decoded
        static string Unescape(string s) { try { return Uri.UnescapeDataString(s); } catch { return s; } }
    }
}
