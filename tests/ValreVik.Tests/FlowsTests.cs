using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Cynovio.Syledex.AppModel;
using MallServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using ValreVik.Example;
using ValreVik.Models;
using ValreVik.UIAccount;
using ValreVik.UICommunity;
using ValreVik.UIDelivery;
using Xamarin.Forms;
using Xunit;

// 回复、上传图片、编辑收货地址、申请状态: 从 MainActivity 启动并登录后, 打开这些页面, 对着 stubs/MallServer
[Collection("App")]
public class FlowsTests : IDisposable
{
    readonly WebApplication server = MallServer.Program.Start("--urls", "http://127.0.0.1:0");
    readonly Host app = new Host();

    public void Dispose()
    {
        Task.Run(() => server.StopAsync()).Wait();
    }

    Store Store { get { return server.Services.GetRequiredService<Store>(); } }

    void StartAndLogin()
    {
        app.Start(new Uri(server.Urls.First()).Authority);
        app.Type("请输入手机号", "13800000000");
        app.Type("请输入密码(区分大小写)", "123456");
        app.Tap("登录");
    }

    void Show(Page page)
    {
        app.Page.Navigation.PushAsync(page);
        app.Settle();
    }

    [Fact]
    public void Reply_sends_the_request_and_huifu()
    {
        StartAndLogin();
        var msgId = HttpTools.Request<ResultBase<PagerModel<List<Message>>>>(new AppUrl("/agent/message/list", "groupid=-1")).data.Data[0].MsgId;
        var huifu = false;
        MessagingCenter.Subscribe<ReplyPage, bool>(this, "huifu", (s, b) => huifu = b);
        Show(new ReplyPage(new ReplyDataPck(msgId, 0, 0, "楼主")));
        var editor = Host.Walk(app.Page).OfType<Editor>().Single();
        editor.Text = "回复一下";
        app.Tap("发送 ");
        MessagingCenter.Unsubscribe<ReplyPage, bool>(this, "huifu");
        Assert.True(huifu);
        Assert.IsNotType<ReplyPage>(app.Page);
        Assert.Contains(Store.Replies, r => r.MsgId == msgId && r.Content == "回复一下" && r.ParentFloor == 0);
    }

    [Fact]
    public void AddPicture_keeps_the_uploaded_url_list()
    {
        StartAndLogin();
        var add = new AddPicture();
        add.UploadPic(0);
        var file = Path.GetTempFileName();
        File.WriteAllBytes(file, new byte[] { 0xFF, 0xD8, 1, 2, 3, 0xFF, 0xD9 });
        app.Pick(file);
        Assert.Single(add.UploadUrlList);
        Assert.Equal(File.ReadAllBytes(file), ((MemoryStream)HttpTools.DownloadFile(add.UploadUrlList[0]).Result).ToArray());
        add.RemovePic(add.Children.OfType<AbsoluteLayout>().Single());
        Assert.Empty(add.UploadUrlList);
    }

    [Fact]
    public void Delivery_edit_saves_the_address()
    {
        StartAndLogin();
        var saved = false;
        MessagingCenter.Subscribe<DeliveryEditPage>(this, "DeliveryEdit", s => saved = true);
        Show(new DeliveryEditPage());
        app.Type("收货人姓名", "张三");
        app.Type("手机号码", "13912345678");
        app.Type("详细地址", "测试路1号");
        app.Tap("保存");
        MessagingCenter.Unsubscribe<DeliveryEditPage>(this, "DeliveryEdit");
        Assert.True(saved);
        Assert.Contains(Store.Deliveries, d => d.Name == "张三" && d.Phone == "13912345678" && d.Address == "测试路1号");
    }

    [Fact]
    public void Apply_status_shows_success_or_fail_from_state()
    {
        app.Start(new Uri(server.Urls.First()).Authority);
        var login = (LoginPage)app.Page;
        var page = new ApplyForState<LoginPage>();
        MessagingCenter.Send(login, "state", "fail");
        Assert.Contains(Host.Walk(page), e => Host.TextOf(e) == "很抱歉，您的申请暂未通过审核");
        MessagingCenter.Send(login, "state", "success");
        Assert.Contains(Host.Walk(page), e => Host.TextOf(e) == "您的申请已提交，正在审核中");
    }
}
