// Stand-in for the shop's backend: the community endpoints (groups, posts, replies and floors, likes, flags).
using System;
using System.Collections.Generic;
using System.Linq;
using Cynovio.Syledex.AppModel;
using Cynovio.Syledex.AppModel.PageModel;

namespace MallServer
{
    public partial class Api
    {
        const int ShownChildren = 3;

        Message MsgView(Message m, Req r)
        {
            var v = Store.Copy(m);
            var zans = S.Set(S.Zans, m.MsgId);
            v.ZanCount = zans.Count;
            v.HasZan = zans.Contains(r.User.UserId);
            v.ReplyCount = S.Replies.Count(x => x.MsgId == m.MsgId && !x.IsDelete);
            v.Images = v.Images ?? new List<string>();
            v.EditorUser = m.EditorId == 0 ? null : Store.Copy(S.Shop(m.EditorId));
            return v;
        }

        IEnumerable<Message> Messages(Req r, int groupId)
        {
            return S.Messages.Where(m => !m.IsDelete && (groupId <= 0 || m.GroupId == groupId))
                .OrderByDescending(m => m.IsTop).ThenByDescending(m => m.CreateTime).Select(m => MsgView(m, r));
        }

        List<MessageGroup> Groups(Req r)
        {
            var list = S.Groups.Where(g => !g.IsClose).OrderBy(g => g.Sort).Select(Store.Copy).ToList();
            list.ForEach(g => g.WaitReadCount = S.Unread(r.User.UserId, g.GroupId));
            return list;
        }

        object CommunityHome(Req r)
        {
            var ads = S.CommunityAds.Where(a => !a.IsClose).OrderBy(a => a.Sort).ToList();
            return Ok(new SheQuPageModel { TopAds = ads, TopAds_1_67 = ads, Groups = Groups(r), Recommends = Page(Messages(r, -1), 1) });
        }

        object Write(Req r)
        {
            var g = S.Groups.FirstOrDefault(x => x.GroupId == r.Int("groupid") && x.IsPublic && !x.IsClose);
            if (g == null) return Fail<Message>("请选择发布板块", ErrorCode.ERROR_ARGUMENT);
            if (string.IsNullOrWhiteSpace(r["title"]) || string.IsNullOrWhiteSpace(r["content"])) return Fail<Message>("请输入标题和内容", ErrorCode.ERROR_ARGUMENT);
            var content = r["content"];
            var m = new Message
            {
                MsgId = Store.NextId(S.Messages.Select(x => x.MsgId)), GroupId = g.GroupId, Title = r["title"], Content = content,
                Summary = content.Length > 100 ? content.Substring(0, 100) : content, Type = MessageType.Image_Text,
                Images = r.All("images").Where(x => x != "").Select(r.Local).ToList(), EditorId = r.User.UserId, Checked = 1,
                IsAnonymity = r.Bool("anonymity"), CreateTime = Ticks(), LastModifyTime = Ticks(), IsNew = true, NewTime = Ticks(),
            };
            S.Messages.Add(m);
            S.Set(S.Reads, r.User.UserId).Add(m.MsgId);
            return Ok(MsgView(m, r));
        }

        object Detail(Req r)
        {
            var m = S.Msg(r.Long("msgid"));
            if (m == null) return Fail<Message>("帖子不存在或已删除", ErrorCode.ERROR_DATA_NO_EXIST);
            m.ViewCount++;
            S.Set(S.Reads, r.User.UserId).Add(m.MsgId);
            return Ok(MsgView(m, r));
        }

        IEnumerable<MessageReply> Floors(long msgId)
        {
            return S.Replies.Where(x => x.MsgId == msgId && !x.IsDelete && x.ParentFloor == 0).OrderBy(x => x.Floor);
        }

        List<MessageReply> Children(long msgId, int floor)
        {
            return S.Replies.Where(x => x.MsgId == msgId && !x.IsDelete && x.ParentFloor == floor && floor != 0).OrderBy(x => x.CreateTime).ToList();
        }

        AgentShop UserShop(long userId, long replyId)
        {
            var shop = Store.Copy(S.Shop(userId)) ?? new AgentShop { AgentUserId = userId, ShopName = "友店用户" };
            return S.AnonReplies.Contains(replyId) ? new AgentShop { ShopName = Mask(shop.ShopName), ShopLogo = S.DefaultLogo } : shop;
        }

        /// <summary>匿名: 首尾字留下，中间换成*</summary>
        static string Mask(string name)
        {
            if (string.IsNullOrEmpty(name) || name.Length == 1) return "*";
            return name[0] + new string('*', Math.Max(1, name.Length - 2)) + (name.Length > 2 ? name[name.Length - 1].ToString() : "");
        }

        MessageReply ReplyView(MessageReply x, bool withChildren)
        {
            var v = Store.Copy(x);
            v.User = UserShop(x.UserId, x.PKID);
            var parent = S.Replies.FirstOrDefault(p => p.PKID == x.ParentId);
            v.ParentUser = parent != null && parent.ParentFloor != 0 ? UserShop(parent.UserId, parent.PKID) : null;
            if (withChildren)
            {
                var kids = Children(x.MsgId, x.Floor);
                v.ChildReply = kids.Take(ShownChildren).Select(k => ReplyView(k, false)).ToList();
                v.HasMoreChildrenCount = Math.Max(0, kids.Count - ShownChildren);
                v.HasMoreChildren = v.HasMoreChildrenCount > 0;
            }
            return v;
        }

        /// <summary>楼中楼: without pg the first two pages (the app goes on with pg=3)</summary>
        object ReplyListMore(Req r)
        {
            var kids = Children(r.Long("msgid"), r.Int("parentfloor")).Select(k => ReplyView(k, false));
            return Ok(r["pg"] == null ? Page(kids, 1, 20) : Page(kids, r.Int("pg", 1)));
        }

        /// <summary>ReplyPage: msgid, content, parentfloor (0 = reply to the post), parentid, anonymity</summary>
        object Reply(Req r)
        {
            var m = S.Msg(r.Long("msgid"));
            if (m == null) return Fail<MessageReply>("帖子不存在或已删除", ErrorCode.ERROR_DATA_NO_EXIST);
            if (string.IsNullOrWhiteSpace(r["content"])) return Fail<MessageReply>("请输入回复内容", ErrorCode.ERROR_ARGUMENT);
            var floor = r.Int("parentfloor");
            if (floor != 0 && !Floors(m.MsgId).Any(x => x.Floor == floor)) return Fail<MessageReply>("该楼层已删除", ErrorCode.ERROR_DATA_NO_EXIST);
            var x = new MessageReply
            {
                PKID = Store.NextId(S.Replies.Select(p => p.PKID)), MsgId = m.MsgId, Content = r["content"], UserId = r.User.UserId, Checked = 1,
                CreateTime = Ticks(), ParentFloor = floor, ParentId = r.Long("parentid"), Images = r.All("images").Select(r.Local).ToList(),
                Floor = floor != 0 ? floor : S.Replies.Where(p => p.MsgId == m.MsgId).Select(p => p.Floor).DefaultIfEmpty(0).Max() + 1,
            };
            S.Replies.Add(x);
            if (r.Bool("anonymity")) S.AnonReplies.Add(x.PKID);
            m.LastModifyTime = Ticks();
            return Ok(ReplyView(x, true));
        }

        object Zan(Req r)
        {
            var m = S.Msg(r.Long("msgid"));
            if (m == null) return Fail<bool>("帖子不存在或已删除", ErrorCode.ERROR_DATA_NO_EXIST);
            var zans = S.Set(S.Zans, m.MsgId);
            var zan = r.Bool("zan");
            var done = zan ? zans.Add(r.User.UserId) : zans.Remove(r.User.UserId);
            return Ok(done, done ? "" : zan ? "您已经赞过了" : "您还没有赞过");
        }

        object Flag(Req r, bool exists, string what)
        {
            if (!exists) return Fail<bool>("内容不存在或已删除", ErrorCode.ERROR_DATA_NO_EXIST);
            S.Flags.Add(what + " flagged by " + r.User.UserId);
            return Ok(true, "举报成功");
        }

        object ReplyDelete(Req r)
        {
            var x = S.Replies.FirstOrDefault(p => p.PKID == r.Long("pkid") && !p.IsDelete);
            if (x == null) return Fail<bool>("回复不存在或已删除", ErrorCode.ERROR_DATA_NO_EXIST);
            if (x.UserId != r.User.UserId && S.Msg(x.MsgId)?.EditorId != r.User.UserId) return Fail<bool>("只能删除自己的回复", ErrorCode.ERROR_NORIGHT);
            x.IsDelete = true;
            return Ok(true, "删除成功");
        }
    }
}
