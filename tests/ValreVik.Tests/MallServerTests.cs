/*
 * Calls the MallServer endpoints directly over HTTP, without the app. Call sends a GET, or a form
 * POST when a body is given, and deserializes the JSON answer. Login returns the token, which
 * comes back in the msg field. The tests cover refused passwords, registering with an SMS code,
 * message paging, likes counted only once, and Online turning false after logout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using Cynovio.Syledex.AppModel;
using MallServer;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Newtonsoft.Json;
using Xunit;

public class MallServerTests : IDisposable
{
    /// <summary>
    /// Each test instance starts its own server on an OS-chosen port, so data changed by one test
    /// does not reach the others.
    /// </summary>
    readonly WebApplication app = MallServer.Program.Start("--urls", "http://127.0.0.1:0");
    readonly HttpClient http = new HttpClient();

    public void Dispose()
    {
        http.Dispose();
        app.StopAsync().Wait();
    }

    T Call<T>(string path, string form = null)
    {
        var url = app.Urls.First() + path;
        // Blocks on .Result. An HTTP error status makes GetStringAsync throw, while a POST reads
        // the body whatever the status.
        var text = form == null ? http.GetStringAsync(url).Result
            : http.PostAsync(url, new StringContent(form, Encoding.UTF8, "application/x-www-form-urlencoded")).Result.Content.ReadAsStringAsync().Result;
        return JsonConvert.DeserializeObject<T>(text);
    }

    string Login()
    {
        return Call<ResultBase<long>>("/account/tryloginapp?phone=13800000000&pwd=123456").msg;
    }

    [Fact]
    public void Wrong_password_is_refused()
    {
        var r = Call<ResultBase<long>>("/account/tryloginapp?phone=13800000000&pwd=654321");
        Assert.False(r.success);
        Assert.Equal(0, r.data);
        // A refused attempt does not block a correct login right after it.
        Assert.True(Call<ResultBase<long>>("/account/tryloginapp?phone=13800000000&pwd=123456").success);
    }

    [Fact]
    public void Register_needs_the_sms_code()
    {
        Assert.True(Call<ResultBase>("/account/sendsmscode?phone=13911112222").success);
        var code = app.Services.GetRequiredService<Store>().SmsCodes["13911112222"];
        // The wrong code is chosen so it can never match the real one: if the real code is
        // "123456" the test sends "654321", otherwise it sends "123456".
        Assert.False(Call<ResultBase<int>>("/account/regist?phone=13911112222&smscode=" + (code == "123456" ? "654321" : "123456") + "&pwd=abc123").success);
        var r = Call<ResultBase<int>>("/account/regist?phone=13911112222&smscode=" + code + "&pwd=abc123");
        Assert.True(r.success);
        // Registration succeeds but its error code says the user has not applied yet. Logging in
        // then returns LoginPhoneNotAuditYD.
        Assert.Equal(ErrorCode.账户已注册未报名, r.errorcode);
        Assert.Equal(ErrorCode.LoginPhoneNotAuditYD, Call<ResultBase<long>>("/account/tryloginapp?phone=13911112222&pwd=abc123").errorcode);
    }

    [Fact]
    public void Message_paging_stops_with_HasMore_false()
    {
        var token = Login();
        for (int i = 0; i < 12; i++)
            Assert.NotNull(Call<ResultBase<Message>>("/agent/message/write?token=" + token, "groupid=2&title=第" + i + "帖&content=a+b&anonymity=False").data);
        var seen = new List<long>();
        PagerModel<List<Message>> page;
        // pg starts at 1 and goes up after each request. The check pg < 10 stops the loop even if
        // HasMore never turns false.
        int pg = 1;
        do
        {
            page = Call<ResultBase<PagerModel<List<Message>>>>("/Agent/Message/List?groupid=-1&pg=" + pg++ + "&token=" + token).data;
            seen.AddRange(page.Data.Select(m => m.MsgId));
        } while (page.HasMore && pg < 10);
        Assert.False(page.HasMore);
        // The number of distinct message ids seen across all pages must equal TotalCount.
        Assert.Equal(page.TotalCount, seen.Distinct().Count());
        Assert.True(seen.Count > 10);
    }

    [Fact]
    public void A_like_is_counted_once()
    {
        var token = Login();
        var before = Call<ResultBase<Message>>("/agent/message/detail?msgid=3&token=" + token).data.ZanCount;
        Assert.True(Call<ResultBase<bool>>("/agent/message/zan?msgid=3&zan=True&token=" + token).data);
        // A second like on the same message returns false, and ZanCount goes up by exactly one
        // overall.
        Assert.False(Call<ResultBase<bool>>("/agent/message/zan?msgid=3&zan=True&token=" + token).data);
        var after = Call<ResultBase<Message>>("/agent/message/detail?msgid=3&token=" + token).data;
        Assert.Equal(before + 1, after.ZanCount);
        Assert.True(after.HasZan);
    }

    [Fact]
    public void Logout_turns_Online_false()
    {
        var token = Login();
        Assert.True(Call<ResultBase<RequestTaskModel>>("/public/RequestTask?token=" + token, "deviceToken=d1").data.LoginStatus.Online);
        Call<ResultBase<bool>>("/account/trylogout?token=" + token);
        // After logout the status still carries user id 10001, but with Online false.
        var status = Call<ResultBase<RequestTaskModel>>("/public/RequestTask?token=" + token, "deviceToken=d1").data.LoginStatus;
        Assert.Equal(10001, status.UserId);
        Assert.False(status.Online);
    }
}
