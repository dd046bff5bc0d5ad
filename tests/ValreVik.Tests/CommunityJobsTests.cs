/*
 * End-to-end tests of the community tab. Each test drives the whole app through the JobTest
 * helpers: Start and Login, then taps, typing, picker choices and file picks, found by visible
 * text or element name. One test adds posts to the in-memory Store before starting, so the app has
 * known data to show. Every test then checks both what is rendered, through Screen text or the
 * current page, and the Store state the app changed, with user 10001 as the one logged in.
 */
using System;
using System.IO;
using System.Linq;
using Cynovio.Syledex.AppModel;
using ValreVik.UICommunity;
using Xamarin.Forms.Internals;
using Xunit;

// 社区: 板块和帖子(翻页), 点赞, 发帖带图, 详情和回复, 举报和删除回复
public class CommunityJobsTests : JobTest
{
    /// <summary>
    /// Opens the community tab, then taps the given text, which is a group or post title shown
    /// there.
    /// </summary>
    void OpenFromCommunity(string text)
    {
        Start();
        Login();
        app.Tap("社区");
        app.Tap(text);
    }

    [Fact]
    public void A_group_loads_its_posts_page_by_page_until_there_are_no_more()
    {
        // Twelve posts go into group 4, with CreateTime falling by i ticks, so 晒单1 is the newest
        // and 晒单12 the oldest; 晒单12 and the end marker together show the list was loaded to its
        // last page.
        for (int i = 1; i <= 12; i++)
            Store.Messages.Add(new Message { MsgId = 100 + i, GroupId = 4, EditorId = 10002, Title = "晒单" + i, Content = "好评", Summary = "好评", Type = MessageType.Image_Text, CreateTime = DateTime.Now.Ticks - i });
        OpenFromCommunity("晒单分享");
        Assert.IsType<MessagePage>(app.Page);
        Assert.Contains("\"晒单12\"", Screen);
        Assert.Contains("没有更多了", Screen);
    }

    [Fact]
    public void Liking_a_post_counts_once_and_the_count_shown_goes_up()
    {
        Start();
        Login();
        app.Tap("社区");
        // The element is found before the tap so that the same instance can be checked after the
        // count updates and tapped again.
        var zan = app.Find("赞");
        app.Tap("赞");
        Assert.Equal("1", ValreVik.Example.Host.TextOf(zan));
        // A second tap on the same element adds no like: the app ends on the post detail page, and
        // post 3's set still holds only user 10001.
        StandIn.Tap(zan);
        app.Settle();
        Assert.IsType<PostDetailPage>(app.Page);
        Assert.Equal(new long[] { 10001 }, Store.Zans[3]);
    }

    [Fact]
    public void Posting_a_message_with_a_picture_shows_it_with_its_image()
    {
        var file = Path.Combine(Directory.CreateTempSubdirectory().FullName, "a.png");
        // Writes a small image file from fixed bytes for the picker to hand back.
        File.WriteAllBytes(file, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg=="));
        Start();
        Login();
        app.Tap("社区");
        app.Tap("RightButton");
        app.Select("myPicker", "新手求助");
        app.Type("titleXentry", "第一次发帖");
        app.Type("contentXeditor", "请多关照");
        app.Tap("+");
        app.Tap("从相册选择");
        app.Pick(file);
        app.Tap("发布");
        // The stored image path carries a {host} placeholder; with it removed, the rest must
        // appear on the detail page and again in the list after going back.
        var image = Store.Messages.Last().Images.Single().Replace("{host}", "");
        Assert.IsType<PostDetailPage>(app.Page);
        Assert.Contains(image, Screen);
        app.Tap("BackButton");
        Assert.Contains("\"第一次发帖\"", Screen);
        Assert.Contains(image, Screen);
    }

    [Fact]
    public void Replying_to_the_post_and_to_a_floor_shows_the_replies_and_more_replies_open()
    {
        OpenFromCommunity("分享一下我这个月卖出50单的经验");
        app.Tap("reviewButton");
        app.Type("EdContent", "我也来说两句");
        app.Tap("发送");
        Assert.Contains("3楼", Screen);
        // Three replies go to the same floor; the floor shows some of them inline and keeps one
        // behind the 更多1条回复 link, which opens MoreReplyPage.
        foreach (var text in new[] { "两条", "三条", "四条" })
        {
            app.Tap("请问朋友圈一天发几条合适？");
            app.Tap("回复");
            app.Type("EdContent", text);
            app.Tap("发送");
        }
        Assert.Contains("小王的优选铺:  三条", Screen);
        app.Tap("更多1条回复");
        Assert.IsType<MoreReplyPage>(app.Page);
        Assert.Contains("\"四条\"", Screen);
    }

    [Fact]
    public void Reporting_a_post_and_a_reply_and_deleting_ones_own_reply()
    {
        OpenFromCommunity("分享一下我这个月卖出50单的经验");
        app.Tap("report1");
        app.Tap("请问朋友圈一天发几条合适？");
        app.Tap("reportLabel");
        // Each report appends one line to Store.Flags in tap order: the post first, then the
        // floor's reply.
        Assert.Equal(new[] { "msg 2 flagged by 10001", "reply 2 flagged by 10001" }, Store.Flags);
        app.Tap("学到了，谢谢分享！");
        app.Tap("删除");
        // Deleting only marks the reply with IsDelete, leaving it in Store, while its text
        // disappears from the screen.
        Assert.True(Store.Replies.Single(x => x.PKID == 1).IsDelete);
        Assert.DoesNotContain("学到了", Screen);
    }
}
