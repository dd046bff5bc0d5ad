// Stand-in for the shop's backend: the in-memory state of the MallServer, filled from seed.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Cynovio.Syledex.AppModel;
using Cynovio.Syledex.AppModel.PageModel;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace MallServer
{
    /// <summary>账户 Status: 0 已注册未报名, 1 已报名待审, 2 已审核, 3 审核未通过</summary>
    public class User
    {
        public long UserId { get; set; }
        public string Phone { get; set; }
        public string Pwd { get; set; }
        public int Status { get; set; }
        public string RealName { get; set; }
        public long InviterId { get; set; }
        public long DefaultDelivery { get; set; }
        public Dictionary<string, string> Apply { get; set; }
    }

    public class Session
    {
        public string Token;
        public long UserId;
        public bool Online = true;
        public DateTime LoginTime = DateTime.Now;
        public string DeviceId, DeviceToken, DeviceInfo, IP;
    }

    /// <summary>订单 Status: 1 待付款, 2 待发货, 3 已发货, 4 已完成</summary>
    public class Order
    {
        public long OrderId { get; set; }
        public long ShopId { get; set; }
        public long BuyerId { get; set; }
        public string RealName { get; set; }
        public string Mobile { get; set; }
        public string AreaName { get; set; }
        public string Address { get; set; }
        public int ProductId { get; set; }
        public string Size { get; set; }
        public int Count { get; set; }
        public decimal Price { get; set; }
        public decimal AgentPrice { get; set; }
        public int Status { get; set; }
        public DateTime CreateTime { get; set; }
        public decimal Amount { get { return Price * Count; } }
        public decimal Profit { get { return (Price - AgentPrice) * Count; } }
    }

    public class Delivery
    {
        public long PKID { get; set; }
        public long UserId { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string Address { get; set; }
    }

    public class Area : NameValuePair<string, string>
    {
        public List<NameValuePair<string, string>> Cities { get; set; }
    }

    public class PayConfig
    {
        public string AppId { get; set; }
        public string PartnerId { get; set; }
        public string Key { get; set; }
    }

    public class Store
    {
        // seed.json
        public bool AutoApprove { get; set; }
        public PayConfig Pay { get; set; }
        public List<User> Users { get; set; }
        public List<AgentShop> Shops { get; set; }
        public List<Product> Products { get; set; }
        public List<AgentShopProducts> ShopProducts { get; set; }
        public Dictionary<int, string> KeeperSays { get; set; }
        public List<BuyerShow> BuyerShows { get; set; }
        public List<Order> Orders { get; set; }
        public List<Delivery> Deliveries { get; set; }
        public List<MessageGroup> Groups { get; set; }
        public List<Message> Messages { get; set; }
        public List<MessageReply> Replies { get; set; }
        public Dictionary<long, HashSet<long>> Zans { get; set; }
        public List<Area> Provinces { get; set; }
        public List<RollAD> RollAds { get; set; }
        public List<RollAD> OfficialAds { get; set; }
        public List<RollAD> CommunityAds { get; set; }
        public List<RollAD> AdAreas { get; set; }
        public List<HomeMenu> HomeMenus { get; set; }
        public Dictionary<string, string> News { get; set; }
        public List<HomePlate> HomePlate { get; set; }
        public List<string> DefaultBanners { get; set; }
        public string DefaultLogo { get; set; }
        public VersionInfo Version { get; set; }
        public string ShopShareDoc { get; set; }
        public YaoQingPageModel YaoQing { get; set; }

        // state made while running
        public Dictionary<string, Session> Sessions = new Dictionary<string, Session>();
        public Dictionary<string, string> SmsCodes = new Dictionary<string, string>();
        public Dictionary<long, HashSet<long>> Reads = new Dictionary<long, HashSet<long>>();
        public HashSet<long> AnonReplies = new HashSet<long>();
        public List<string> Feedbacks = new List<string>(), ErrorLogs = new List<string>(), Flags = new List<string>();
        public List<byte[]> Images = new List<byte[]>();
        public ILogger Log;

        public Store(string seedFile)
        {
            JsonConvert.PopulateObject(File.ReadAllText(seedFile), this);
            for (int i = 0; i < Messages.Count; i++)
                if (Messages[i].CreateTime == 0)
                    Messages[i].CreateTime = Messages[i].LastModifyTime = DateTime.Now.AddHours(-24 * (i + 1)).Ticks;
            foreach (var x in Replies.Where(x => x.CreateTime == 0))
                x.CreateTime = DateTime.Now.AddMinutes(-60 + x.PKID).Ticks;
        }

        public User UserByPhone(string phone) { return Users.FirstOrDefault(u => u.Phone == (phone ?? "").Trim()); }
        public User UserById(long id) { return Users.FirstOrDefault(u => u.UserId == id); }
        public AgentShop Shop(long userId) { return Shops.FirstOrDefault(s => s.AgentUserId == userId); }
        public Product Product(long id) { return Paid(Products.FirstOrDefault(p => p.ProductId == id && !p.IsDelete)); }
        public Message Msg(long id) { return Messages.FirstOrDefault(m => m.MsgId == id && !m.IsDelete); }
        public HashSet<long> Set(Dictionary<long, HashSet<long>> d, long key) { HashSet<long> s; if (!d.TryGetValue(key, out s)) d[key] = s = new HashSet<long>(); return s; }

        public IEnumerable<Product> OnSale()
        {
            return Products.Where(p => !p.IsDelete && p.Status == 1 && p.StartTime <= DateTime.Now && p.EndTime > DateTime.Now).Select(Paid);
        }

        // 实际支付笔数: the product's orders that are paid (待发货 and on)
        Product Paid(Product p)
        {
            if (p != null) p.PayCount = Orders.Count(o => o.ProductId == p.ProductId && o.Status >= 2);
            return p;
        }

        public IEnumerable<AgentShopProducts> MyProducts(long userId)
        {
            return ShopProducts.Where(x => x.AgentUserId == userId && !x.IsDelete);
        }

        public IEnumerable<Order> ShopOrders(long userId) { return Orders.Where(o => o.ShopId == userId); }

        public int Unread(long userId, int groupId)
        {
            var read = Set(Reads, userId);
            return Messages.Count(m => !m.IsDelete && m.EditorId != userId && (groupId <= 0 || m.GroupId == groupId) && !read.Contains(m.MsgId));
        }

        public Session NewSession(User u)
        {
            var s = new Session { Token = Guid.NewGuid().ToString("N"), UserId = u.UserId };
            Sessions[s.Token] = s;
            return s;
        }

        /// <summary>审核通过，开店</summary>
        public void Approve(User u)
        {
            u.Status = 2;
            if (Shop(u.UserId) != null) return;
            string weixin = null;
            if (u.Apply != null) u.Apply.TryGetValue("weixin", out weixin);
            Shops.Add(new AgentShop { AgentUserId = u.UserId, ShopName = u.RealName + "的小店", Mobile = u.Phone, WeiXin = weixin, ShopLogo = DefaultLogo, Banner = DefaultBanners.FirstOrDefault(), LastVisitTime = DateTime.Now });
        }

        public static T Copy<T>(T o) { return o == null ? o : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(o)); }
        public static long NextId(IEnumerable<long> ids) { return ids.DefaultIfEmpty(0).Max() + 1; }
    }
}
