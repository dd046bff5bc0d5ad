/*
 * Runs HttpTools against an HttpListener on loopback; each test instance gets its own port and its
 * own listener. Serve runs on a background task and echoes the request back so the tests can see
 * exactly what was sent. The last test saves a login record through SQLiteDb into a temp database
 * file, using services registered here.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Cynovio.Syledex.AppModel;
using SQLite.Net;
using ValreVik.Dependency;
using ValreVik.Models;
using Xamarin.Forms;
using Xunit;

// HttpTools against a loopback HttpListener; the login record through SQLiteDb (in the "App" collection: it registers platform services)
[Collection("App")]
public class HttpToolsTests : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly string baseUrl;

    /// <summary>
    /// The port is chosen before the listener starts. Serve is started without being awaited and
    /// runs until Dispose closes the listener.
    /// </summary>
    public HttpToolsTests()
    {
        baseUrl = "http://127.0.0.1:" + FreePort() + "/";
        listener.Prefixes.Add(baseUrl);
        listener.Start();
        Task.Run(Serve);
    }

    // answers: "<method> <content-type>\n<body>", or bad JSON at /bad
    async Task Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext ctx;
            // Once Dispose closes the listener, GetContextAsync throws, and the catch ends the
            // loop instead of faulting the task.
            try { ctx = await listener.GetContextAsync(); } catch { return; }
            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            // Worked example: a bodiless GET to /a has no content type, so the answer is "GET "
            // followed by an empty type and "\n", which gives "GET \n".
            string answer = ctx.Request.Url.AbsolutePath == "/bad" ? "{not json" :
                ctx.Request.Url.AbsolutePath == "/json" ? "{\"success\":true,\"data\":\"" + body + "\"}" :
                ctx.Request.HttpMethod + " " + ctx.Request.ContentType + "\n" + body;
            var bytes = Encoding.UTF8.GetBytes(answer);
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }
    }

    /// <summary>
    /// Binding to port 0 makes the OS hand out a free port; stopping right away frees it again.
    /// Another process could take that port before it is reused.
    /// </summary>
    static int FreePort()
    {
        var l = new TcpListener(IPAddress.Loopback, 0);
        l.Start();
        int port = ((IPEndPoint)l.LocalEndpoint).Port;
        l.Stop();
        return port;
    }

    public void Dispose()
    {
        listener.Close();
    }

    [Fact]
    public async Task Get_without_body_and_post_form_body_as_given()
    {
        Assert.Equal("GET \n", await HttpTools.RequestAsync(baseUrl + "a?x=1"));
        // The form body is sent exactly as given: "+", "=" and the Chinese text come back
        // unchanged, with no extra encoding.
        var post = await HttpTools.RequestAsync(baseUrl + "a", "msg=中文+a=b&c=1");
        Assert.StartsWith("POST application/x-www-form-urlencoded", post);
        Assert.EndsWith("\nmsg=中文+a=b&c=1", post);
    }

    [Fact]
    public async Task Typed_request_joins_fields_with_ampersand()
    {
        // The two fields are joined with "&". The /json route wraps the body it received as data,
        // so data is the joined string.
        var result = await HttpTools.RequestAsync<ResultBase<string>>(baseUrl + "json", new[] { "images=a.jpg", "images=b.jpg" });
        Assert.True(result.success);
        Assert.Equal("images=a.jpg&images=b.jpg", result.data);
    }

    [Fact]
    public async Task Upload_sends_one_multipart_file_part()
    {
        var answer = await HttpTools.UploadFile(baseUrl + "upload", Encoding.ASCII.GetBytes("JPEGDATA"));
        Assert.StartsWith("POST multipart/form-data", answer);
        Assert.Contains("filename=", answer);
        Assert.Contains("JPEGDATA", answer);
    }

    [Fact]
    public async Task Null_on_refused_connection()
    {
        // A freshly freed port has no listener. Async, typed-async and synchronous requests must
        // each give null rather than throw.
        string url = "http://127.0.0.1:" + FreePort() + "/json";
        Assert.Null(await HttpTools.RequestAsync(url));
        Assert.Null(await HttpTools.RequestAsync<ResultBase<string>>(url, "a=1"));
        Assert.Null(HttpTools.Request<ResultBase<string>>(url));
    }

    [Fact]
    public async Task Null_on_bad_json()
    {
        // "/bad" answers with text that is not valid JSON, and the typed call must turn that into
        // null.
        Assert.Null(await HttpTools.RequestAsync<ResultBase<int>>(baseUrl + "bad"));
    }

    [Fact]
    public void Login_record_saved_and_read_back_as_the_login_page_reads_it()
    {
        DependencyService.Register<ISQLite, TempFileSQLite>();
        DependencyService.Register<IDevice, TestDevice>();
        // The record is then read back the way the login page reads it: the newest LoginTime
        // first.
        Assert.True(LoginLogService.SaveOrUpdate(7, "13800000000", DateTime.Now, "secret"));

        var model = SQLiteDb.GetConn().Table<LoginLog>().OrderByDescending(x => x.LoginTime).FirstOrDefault();
        Assert.Equal("13800000000", model.LoginName);
        Assert.Equal("secret", model.Password);
        // AppVersion is 2.5 because TestDevice reports "2.5".
        Assert.Equal(2.5, model.AppVersion);
        // Saving again for the same user without a password must also succeed.
        Assert.True(LoginLogService.SaveOrUpdate(7, "13800000000", DateTime.Now));
    }

    // test-only platform services: SQLite over a temp file, a device with a version
    public class TempFileSQLite : ISQLite
    {
        /// <summary>
        /// Static, so every connection in this process opens the same file. The Guid gives each
        /// test run a new file.
        /// </summary>
        static readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "valrevik-" + Guid.NewGuid().ToString("N") + ".db3");

        public SQLiteConnection GetConnection()
        {
            return new SQLiteConnection(Path);
        }
    }

    public class TestDevice : IDevice
    {
        public double GetDisplayWidth() { return 360; }
        public double GetDisplayHeight() { return 640; }
        public string GetDeviceId() { return "test"; }
        public string GetDeviceInfo() { return "test"; }
        public string GetAppVersion() { return "2.5"; }
        public string GetSystemVersion() { return "10"; }
    }
}
