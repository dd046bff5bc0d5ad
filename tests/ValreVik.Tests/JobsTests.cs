/*
 * These are end-to-end xUnit tests that run the app against a local MallServer and drive its pages
 * by typing into fields and tapping controls. xUnit builds a new test object for each test, so
 * every test gets its own server and Host. Dispose stops that server and clears the static package
 * list. The shared "App" collection keeps the tests from running at the same time. Tests read the
 * server's Store to get SMS codes and to check what was saved.
 */
using System;
using System.Linq;
using MallServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using ValreVik.Example;
using Xamarin.Forms;
using Xunit;

// 每个任务从 MainActivity 启动, 对着 stubs/MallServer, 像用户一样点页面
[Collection("App")]
public abstract class JobTest : IDisposable
{
    /// <summary>
    /// Port 0 lets the OS pick a free port. Start reads the real address back from server.Urls.
    /// </summary>
    protected readonly WebApplication server = MallServer.Program.Start("--urls", "http://127.0.0.1:0");
    protected readonly Host app = new Host();

    public void Dispose()
    {
        // Dispose is synchronous, so the stop is run on the thread pool and the call blocks until
        // it finishes.
        System.Threading.Tasks.Task.Run(() => server.StopAsync()).Wait();
        // This list is static, so clearing it stops one test's installs from leaking into the
        // next.
        Android.Content.PM.PackageManager.InstalledByTest.Clear();
    }

    /// <summary>
    /// Resolved from the server's own container, so this is the same Store the app's requests
    /// reach.
    /// </summary>
    protected Store Store { get { return server.Services.GetRequiredService<Store>(); } }

    protected string Screen { get { return app.Render(); } }

    // 像安卓那样启动 MainActivity (在测试自己的线程上跑界面循环)
    protected void Start()
    {
        app.Start(new Uri(server.Urls.First()).Authority);
    }

    /// <summary>
    /// Fields are found by their placeholder text. The defaults are the account most tests use.
    /// </summary>
    protected void Login(string phone = "13800000000", string pwd = "123456")
    {
        app.Type("请输入手机号", phone);
        app.Type("请输入密码(区分大小写)", pwd);
        app.Tap("登录");
    }

}

public class AccountJobsTests : JobTest
{
    [Fact]
    public void Login_with_a_wrong_password_stays_and_with_the_right_one_opens_the_main_page()
    {
        Start();
        // With a wrong password the app must stay on the login page.
        Login(pwd: "000000");
        Assert.IsType<ValreVik.UIAccount.LoginPage>(app.Page);
        Login();
        Assert.IsType<ValreVik.MainPage_new>(app.Page);
        Assert.Contains("五常稻花香大米", Screen);
    }

    [Fact]
    public void Register_with_the_sms_code_opens_the_apply_page()
    {
        Start();
        app.Tap("注册");
        app.Type("请输入本人手机号", "13800000099");
        app.Tap("获取验证码");
        // The code is read straight from the Store, because no real SMS is sent.
        app.Type("请输入短信验证码", Store.SmsCodes["13800000099"]);
        app.Type("PwdEntry", "abc123");
        app.Type("ComfirmPwdEntry", "abc123");
        app.Tap("下一步");
        Assert.IsType<ValreVik.UIAccount.BaomingPage<ValreVik.UIAccount.RegisterPage>>(app.Page);
        Assert.Equal("abc123", Store.UserByPhone("13800000099").Pwd);
    }

    [Fact]
    public void Reset_password_with_the_sms_code_then_log_in_with_the_new_one_which_is_saved()
    {
        // 每次换个新密码: 本机数据库里留着以前保存的登录
        var newPwd = "pw" + new Random().Next(10000, 99999);
        Start();
        Login("13800000010");
        app.Tap("RightButton");
        app.Tap("安全退出");
        app.Tap("忘记密码?");
        app.Type("EnPhone", "13800000010");
        app.Tap("BtnGetAuthCode");
        app.Type("EnAuthCode", Store.SmsCodes["13800000010"]);
        app.Type("EnNewPwd", newPwd);
        app.Type("ComfirmPwdEntry", newPwd);
        app.Tap("BtnCommit");
        Assert.IsType<ValreVik.UIAccount.LoginPage>(app.Page);
        app.Type("请输入密码(区分大小写)", newPwd);
        app.Tap("登录");
        Assert.IsType<ValreVik.MainPage_new>(app.Page);
        // Starting again shows the login page, whose password field should now hold the saved new
        // password.
        Start();
        Assert.Equal(newPwd, ((Xamarin.Forms.Entry)app.Find("EnUserPwd")).Text);
    }

    [Fact]
    public void Apply_to_be_an_agent_and_the_waiting_and_refused_accounts_see_their_state()
    {
        Start();
        Login("13800000002");
        Assert.Contains("正在审核中", Screen);
        app.Back();
        Login("13800000003");
        Assert.Contains("暂未通过审核", Screen);
        app.Back();
        Login("13800000001");
        app.Type("NameEntry", "钱多多");
        app.Select("SexPicker", "女");
        app.Select("ProvincePicker", "浙江省");
        app.Select("CityPicker", "宁波市");
        app.Select("BirtydayYearPicker", "36");
        app.Select("BirtydayMonthPicker", "5月");
        app.Type("ProfessionEntry", "教师");
        app.Type("QQEntry", "12345");
        app.Type("WeixinEntry", "qdd");
        app.Tap("SubmitButton");
        Assert.IsType<ValreVik.MainPage_new>(app.Page);
        // The server stores province and city as one comma-joined address.
        Assert.Equal("浙江省,宁波市", Store.UserByPhone("13800000001").Apply["address"]);
    }

    [Fact]
    public void More_menu_sends_feedback_shows_contact_and_version_and_logs_out()
    {
        Start();
        Login();
        app.Tap("RightButton");
        app.Tap("意见反馈");
        app.Type("EdContent", "希望多上新品");
        app.Tap("提交");
        // EndsWith is used because the stored entry may carry more text before the content.
        Assert.Contains(Store.Feedbacks, f => f.EndsWith("希望多上新品"));
        // The text contains & to check that it reaches the Store unchanged.
        app.Type("EdContent", "发货快&包装好");
        app.Tap("提交");
        Assert.Contains(Store.Feedbacks, f => f.EndsWith("发货快&包装好"));
        app.Back();
        app.Tap("联系我们");
        Assert.IsType<ValreVik.UIMore.ContactusPage>(app.Page);
        app.Back();
        app.Tap("版本信息");
        Assert.Contains("已是最新版本", Screen);
        app.Back();
        app.Tap("安全退出");
        Assert.IsType<ValreVik.UIAccount.LoginPage>(app.Page);
    }

    [Fact]
    public void The_status_poll_logs_out_when_the_server_says_offline_after_a_second_login()
    {
        // 像新进程那样: 本进程里之前的测试启动的应用, 其页面仍挂在静态的 OnlineListener 上, 清掉
        var onlineListener = typeof(RequestTask).GetField("OnlineListener", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
        onlineListener.SetValue(null, null);
        Start();
        Login();
        app.Tap("RightButton");
        app.Tap("安全退出");
        Login();
        // 退出时弹走的页面不再挂着: 只剩屏幕上的首页
        Assert.Single(((Delegate)onlineListener.GetValue(null)).GetInvocationList());
        foreach (var s in Store.Sessions.Values)
            s.Online = false;
        // Moves time forward 20 seconds, and Settle then lets the app run its pending work so the
        // poll can act.
        Xamarin.Forms.Internals.StandIn.Elapse(TimeSpan.FromSeconds(20));
        app.Settle();
        Assert.Contains("您已退出登陆状态", Xamarin.Forms.Internals.StandIn.PendingDialog.Message);
        // Confirming the dialog should return the app to the login page.
        app.Answer("确定");
        Assert.IsType<ValreVik.UIAccount.LoginPage>(app.Page);
    }
}
