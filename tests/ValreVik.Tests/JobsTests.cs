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
    protected readonly WebApplication server = MallServer.Program.Start("--urls", "http://127.0.0.1:0");
    protected readonly Host app = new Host();

    public void Dispose()
    {
        System.Threading.Tasks.Task.Run(() => server.StopAsync()).Wait();
    }

    protected Store Store { get { return server.Services.GetRequiredService<Store>(); } }

    protected string Screen { get { return app.Render(); } }

    // 像安卓那样启动 MainActivity (在测试自己的线程上跑界面循环)
    protected void Start()
    {
        app.Start(new Uri(server.Urls.First()).Authority);
    }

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
        Login(pwd: "000000");
        Assert.IsType<ValreVik.UIAccount.LoginPage>(app.Page);
        Login();
        Assert.IsType<ValreVik.MainPage_new>(app.Page);
        Assert.Contains("五常稻花香大米", Screen);
    }
}
