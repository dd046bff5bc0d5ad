// Stand-in for the shop's backend: the JSON endpoints the app calls, answered from the Store.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Cynovio.Syledex.AppModel;
using Cynovio.Syledex.AppModel.PageModel;
using Microsoft.Extensions.Logging;

namespace MallServer
{
    public partial class Api
    {
        public readonly Store S;
        readonly Dictionary<string, Func<Req, object>> routes;
        readonly Dictionary<string, Func<Req, object>> prefixes;
        /// <summary>
        /// Every path under /img/ gets these same fixed bytes, whatever file name is asked for,
        /// unlike a live backend that returns the stored image for that name.
        /// </summary>
        static readonly byte[] Placeholder = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8DwHwAFBQIAX8jx0gAAAABJRU5ErkJggg==");

        public Api(Store store)
        {
            S = store;
            routes = new Dictionary<string, Func<Req, object>>
            {
                ["/account/tryloginapp"] = TryLogin,
                ["/account/login"] = DeviceLogin,
                ["/account/trylogout"] = Logout,
                ["/account/exist"] = r => Ok(S.UserByPhone(r["phone"]) != null),
                ["/account/sendsmscode"] = SendSms,
                ["/account/regist"] = Regist,
                ["/account/findpwd"] = FindPwd,
                ["/home/apply"] = Apply,
                ["/public/getprovince"] = r => Ok(S.Provinces.Select(p => new NameValuePair<string, string>(p.Key, p.Value)).ToList()),
                ["/public/getcity"] = r => Ok((S.Provinces.FirstOrDefault(p => p.Key == r["areacode"]) ?? new Area()).Cities ?? new List<NameValuePair<string, string>>()),
                ["/public/requesttask"] = RequestTask,
                ["/public/logerror"] = LogError,
                ["/public/feedback"] = Feedback,
                ["/public/version"] = r => Ok(S.Version),
                ["/public/officialads"] = r => Ok(S.OfficialAds.Where(a => !a.IsClose).OrderBy(a => a.Sort).ToList()),
                ["/public/marketrecommend"] = r => Ok(S.OnSale().OrderByDescending(p => p.IsRecommend).ThenByDescending(p => p.DeliverCount).Take(r.Int("showcount", 4)).ToList()),
                ["/public/getshopsharedoc"] = r => Ok(S.ShopShareDoc),
                ["/agent/home"] = A(Home),
                ["/agent/home/loadallproduct"] = A(r => Ok(Page(S.OnSale().OrderByDescending(p => p.CreateTime), r.Int("pg", 1)))),
                ["/agent/home/buyershows"] = A(r => Ok(S.BuyerShows.Where(b => b.ProductId == r.Long("productid") && b.Checked == 1).ToList())),
                ["/agent/shop/shopinfo"] = A(r => Ok(ShopView(r.User.UserId))),
                ["/agent/shop/changeinfo"] = A(ChangeInfo),
                ["/agent/shop/getdefaultbanners"] = A(r => Ok(S.DefaultBanners)),
                ["/agent/shop/changebanner"] = A(r => string.IsNullOrEmpty(r["banner"]) ? Fail<string>("请选择背景图", ErrorCode.ERROR_ARGUMENT) : Ok(S.Shop(r.User.UserId).Banner = r.Local(r["banner"]))),
                ["/upload/uploadshoplogo"] = A(r => Upload(r, true)),
                ["/product/getonsalejoinagentids"] = A(r => Ok(S.OnSale().Where(p => p.JoinAgent).Select(p => new SampleProduct2 { ProductId = p.ProductId, CreateTime = p.CreateTime, DeliverCount = p.DeliverCount }).ToList())),
                ["/product/getitem"] = r => S.Product(r.Long("productid")) == null ? Fail<Product>("商品不存在", ErrorCode.ERROR_DATA_NO_EXIST) : Ok(S.Product(r.Long("productid"))),
                ["/product/addtomyshop"] = A(AddToMyShop),
                ["/agent/product/getproductbyshopidandproductid"] = A(r => SpResult(S.MyProducts(r.Long("shopid")).FirstOrDefault(x => x.ProductId == r.Long("productid")))),
                // shopproductid below 0: product -id not yet in the shop, answered as an unsaved draft (PKID 0) that ShareProductPage adds
                ["/agent/product/getproductbyshopproductid"] = A(r => r.Long("shopproductid") < 0 && S.Product(-r.Long("shopproductid")) != null
                    ? Ok(SpView(new AgentShopProducts { ProductId = (int)-r.Long("shopproductid"), AgentShopPrice = S.Product(-r.Long("shopproductid")).Price, Size = S.Product(-r.Long("shopproductid")).Size, Status = 1, ExpandInfos = S.Product(-r.Long("shopproductid")).ExpandInfos }))
                    : SpResult(S.ShopProducts.FirstOrDefault(x => x.PKID == r.Long("shopproductid") && !x.IsDelete))),
                ["/agent/product/products"] = A(ShopProducts),
                ["/agent/product/getproductkeepersay"] = A(r => { string say; return Ok(S.KeeperSays.TryGetValue(r.Int("productid"), out say) ? say : ""); }),
                ["/agent/product/edit"] = A(EditPrices),
                ["/agent/customer/list"] = A(Customers),
                ["/agent/customer/buyhistory"] = A(BuyHistory),
                ["/agent/yaoqing/index"] = A(YaoQing),
                ["/agent/message/home"] = A(CommunityHome),
                ["/agent/message/list"] = A(r => Ok(Page(Messages(r, r.Int("groupid", -1)), r.Int("pg", 1)))),
                ["/agent/message/groups"] = A(r => Ok(Groups(r))),
                ["/agent/message/write"] = A(Write),
                ["/agent/message/detail"] = A(Detail),
                ["/agent/message/replylist"] = A(r => Ok(Page(Floors(r.Long("msgid")).Select(x => ReplyView(x, true)), r.Int("pg", 1)))),
                ["/agent/message/replylistmore"] = A(ReplyListMore),
                ["/agent/message/reply"] = A(Reply),
                ["/agent/message/zan"] = A(Zan),
                ["/agent/message/flag"] = A(r => Flag(r, S.Msg(r.Long("msgid")) != null, "msg " + r.Long("msgid"))),
                ["/agent/message/flagreply"] = A(r => Flag(r, S.Replies.Any(x => x.PKID == r.Long("pkid") && !x.IsDelete), "reply " + r.Long("pkid"))),
                ["/agent/message/replydelete"] = A(ReplyDelete),
                ["/user/delivery/save"] = A(SaveDelivery),
                ["/user/delivery/get"] = A(r => MyDelivery(r) == null ? Fail<Delivery>("地址不存在", ErrorCode.ERROR_DATA_NO_EXIST) : Ok(MyDelivery(r))),
                ["/pay/genprepayreq"] = A(PrepayReq),
            };
            prefixes = new Dictionary<string, Func<Req, object>>
            {
                ["/upload/img/"] = r => { int i; return int.TryParse(r.Path.Substring(12).Split('.')[0], out i) && i >= 1 && i <= S.Images.Count ? S.Images[i - 1] : null; },
                ["/upload/"] = A(r => Upload(r, false)),
                ["/img/"] = r => Placeholder,
            };
            AddPages();
        }

        public object Dispatch(Req r)
        {
            Func<Req, object> h;
            if (routes.TryGetValue(r.Path, out h)) return h(r);
            var p = prefixes.FirstOrDefault(x => r.Path.StartsWith(x.Key));
            return p.Value == null ? null : p.Value(r);
        }

        static ResultBase<T> Ok<T>(T data, string msg = "", ErrorCode code = ErrorCode.DEFAULT)
        {
            return new ResultBase<T> { success = true, data = data, msg = msg, errorcode = code };
        }

        static ResultBase<T> Fail<T>(string msg, ErrorCode code = ErrorCode.FAIL)
        {
            return new ResultBase<T> { success = false, msg = msg, errorcode = code };
        }

        /// <summary>Agent endpoints: an online token of an approved account.</summary>
        Func<Req, object> A(Func<Req, object> f)
        {
            // no "data" member, so that any ResultBase<T> of the app reads it
            return r => r.User == null ? new ResultBase { msg = "请先登录", errorcode = ErrorCode.ERROR_USERNOLOGIN }
                      : r.User.Status != 2 ? new ResultBase { msg = "账户尚未审核通过", errorcode = ErrorCode.ERROR_NORIGHT } : f(r);
        }

        static PagerModel<List<T>> Page<T>(IEnumerable<T> all, int pg, int size = 10)
        {
            return Fill(new PagerModel<List<T>>(), all, pg, size);
        }

        static P Fill<P, T>(P p, IEnumerable<T> all, int pg, int size) where P : PagerModel<List<T>>
        {
            var list = all.ToList();
            pg = Math.Max(pg, 1);
            size = size > 0 ? size : 10;
            p.Data = list.Skip((pg - 1) * size).Take(size).ToList();
            p.TotalCount = list.Count;
            p.HasMore = pg * size < list.Count;
            return p;
        }

        static long Ticks() { return DateTime.Now.Ticks; }

        #region 账户
        bool CheckCode(string phone, string code)
        {
            string sent;
            if (phone == null || !S.SmsCodes.TryGetValue(phone.Trim(), out sent) || sent != (code ?? "").Trim()) return false;
            S.SmsCodes.Remove(phone.Trim());
            return true;
        }

        object SendSms(Req r)
        {
            var phone = (r["phone"] ?? "").Trim();
            if (!Regex.IsMatch(phone, @"^1\d{10}$")) return Fail<object>("请输入正确的手机号", ErrorCode.ERROR_ARGUMENT);
            var code = new Random().Next(100000, 1000000).ToString();
            S.SmsCodes[phone] = code;
            // The code only goes to the log and no text message is sent, unlike a live backend
            // that delivers it to the phone; read the log to finish registration or a password
            // reset.
            S.Log.LogInformation("SMS to {phone}: 您的验证码是 {code}", phone, code);
            return Ok<object>(null, "验证码已发送");
        }

        static ErrorCode StatusCode(User u)
        {
            return u.Status == 0 ? ErrorCode.账户已注册未报名 : u.Status == 1 ? ErrorCode.已报名待审 : u.Status == 2 ? ErrorCode.已报名已审核 : ErrorCode.账户异常;
        }

        object Regist(Req r)
        {
            if (string.IsNullOrEmpty(r["pwd"])) return Fail<int>("请输入密码", ErrorCode.ERROR_ARGUMENT);
            if (!CheckCode(r["phone"], r["smscode"])) return Fail<int>("验证码错误", ErrorCode.ERROR_ARGUMENT);
            var u = S.UserByPhone(r["phone"]);
            if (u == null)
                S.Users.Add(u = new User { UserId = Store.NextId(S.Users.Select(x => x.UserId)), Phone = r["phone"].Trim(), Pwd = r["pwd"] });
            return new ResultBase<int> { success = true, data = (int)u.UserId, errorcode = StatusCode(u), msg = S.NewSession(u).Token };
        }

        object TryLogin(Req r)
        {
            var u = S.UserByPhone(r["phone"]);
            if (u == null) return Fail<long>("该手机号还没有注册");
            if (u.Pwd != r["pwd"]) return Fail<long>("密码错误");
            var code = u.Status == 0 ? ErrorCode.LoginPhoneNotAuditYD : u.Status == 1 ? ErrorCode.LoginPhoneNotPassYD : u.Status == 3 ? ErrorCode.LoginPhoneNotPassAdmin : ErrorCode.DEFAULT;
            var s = S.NewSession(u);
            s.IP = r.Ip;
            return new ResultBase<long> { success = u.Status == 2, errorcode = code, data = u.UserId, msg = s.Token };
        }

        object DeviceLogin(Req r)
        {
            if (r.Session == null) return Fail<object>("请先登录", ErrorCode.ERROR_USERNOLOGIN);
            r.Session.DeviceId = r["deviceid"];
            r.Session.DeviceToken = r["devicetoken"];
            r.Session.DeviceInfo = r["deviceinfo"];
            return Ok(true);
        }

        object Logout(Req r)
        {
            if (r.Session != null) r.Session.Online = false;
            return Ok(true);
        }

        object FindPwd(Req r)
        {
            var u = S.UserByPhone(r["phone"]);
            if (u == null) return Fail<int>("该手机号还没有注册", ErrorCode.ERROR_DATA_NO_EXIST);
            if (string.IsNullOrEmpty(r["newpwd"])) return Fail<int>("请输入密码", ErrorCode.ERROR_ARGUMENT);
            if (!CheckCode(r["phone"], r["smscode"])) return Fail<int>("验证码错误", ErrorCode.ERROR_ARGUMENT);
            u.Pwd = r["newpwd"];
            return Ok((int)u.UserId, "密码已修改");
        }

        object Apply(Req r)
        {
            var u = S.UserByPhone(r["mobilephone"]) ?? (r.Session == null ? null : S.UserById(r.Session.UserId));
            if (u == null) return Fail<long>("该手机号还没有注册", ErrorCode.ERROR_DATA_NO_EXIST);
            if (u.Status == 1) return Ok(u.UserId, "您已报名，请等待审核", ErrorCode.已报名待审);
            if (u.Status != 2)
            {
                if (string.IsNullOrWhiteSpace(r["realname"])) return Fail<long>("请输入姓名", ErrorCode.ERROR_ARGUMENT);
                u.Apply = r.Fields.Where(f => !f.Key.Equals("token", StringComparison.OrdinalIgnoreCase)).GroupBy(f => f.Key.ToLowerInvariant()).ToDictionary(g => g.Key, g => g.First().Value);
                u.RealName = r["realname"];
                u.Status = 1;
                if (!S.AutoApprove) return Ok(u.UserId, "报名成功，请等待审核", ErrorCode.账户异常);
                S.Approve(u);
            }
            return Ok(u.UserId, S.NewSession(u).Token, ErrorCode.已报名已审核);
        }
        #endregion

        #region 公共
        object RequestTask(Req r)
        {
            var s = r.Session;
            var m = new RequestTaskModel { LoginStatus = new AppStatus() };
            if (s == null) return Ok(m);
            var u = S.UserById(s.UserId);
            m.LoginStatus = new AppStatus { UserId = s.UserId, UserName = u.Phone, DeviceId = s.DeviceId, DeviceInfo = s.DeviceInfo, IP = s.IP, Token = s.Token, LoginTime = s.LoginTime, Online = s.Online };
            if (!string.IsNullOrEmpty(r["devicetoken"])) s.DeviceToken = r["devicetoken"];
            if (!s.Online || u.Status != 2) return Ok(m);
            var mine = S.MyProducts(u.UserId).Select(x => x.ProductId).ToList();
            m.ProductAddableCount = S.OnSale().Count(p => p.JoinAgent && !mine.Contains(p.ProductId));
            m.ProductOnsaleCount = S.MyProducts(u.UserId).Count(x => x.Status == 1);
            m.MessageWaitReadCount = S.Unread(u.UserId, -1);
            m.OrderWaitPayCount = S.ShopOrders(u.UserId).Count(o => o.Status == 1);
            m.Income = (double)S.ShopOrders(u.UserId).Where(o => o.Status >= 2).Sum(o => o.Profit);
            return Ok(m);
        }

        object LogError(Req r)
        {
            var i = r.RawBody.IndexOf("msg=", StringComparison.OrdinalIgnoreCase);
            var msg = i >= 0 ? r.RawBody.Substring(i + 4) : r["msg"];
            S.ErrorLogs.Add(msg);
            S.Log.LogWarning("app error log: {msg}", msg);
            return Ok(true);
        }

        object Feedback(Req r)
        {
            if (string.IsNullOrWhiteSpace(r["content"])) return Fail<int>("内容不可为空", ErrorCode.ERROR_ARGUMENT);
            S.Feedbacks.Add((r.Session == null ? 0 : r.Session.UserId) + ": " + r["content"]);
            return Ok(S.Feedbacks.Count);
        }
        #endregion

        #region 首页与商品
        object Home(Req r)
        {
            var onSale = S.OnSale().ToList();
            Func<Product, ProductActivity> act = p => new ProductActivity { ProductId = p.ProductId, Title = p.Title, SubTitle = p.BusinessTitle, Image = p.BigImg, IsSellOut = p.IsSellOut, StartTime = Math.Max(0, (long)(p.StartTime - DateTime.Now).TotalSeconds), EndTime = p.EndTime.Ticks };
            return Ok(new HomePageModel_1_69
            {
                RollAds = S.RollAds.Where(a => !a.IsClose).OrderBy(a => a.Sort).ToList(),
                HomeMenus = S.HomeMenus,
                News = S.News,
                AdAreas = S.AdAreas,
                XianLiangSyleDex = onSale.Where(p => p.TotalCount > 0).Select(p => new ActivityProduct { ProductId = p.ProductId, Title = p.Title, Image = p.SmallImg, Price = p.Price, OriginalPrice = p.OriginalPrice, StartTime = Math.Max(0, (long)(p.StartTime - DateTime.Now).TotalSeconds), SaledCount = p.DeliverCount, RemainCount = Math.Max(0, p.TotalCount - p.DeliverCount) }).ToList(),
                JinRiReMai = onSale.OrderByDescending(p => p.DeliverCount).Take(4).ToList(),
                ZhengZaiJinXing = onSale.Select(act).ToList(),
                JiJiangKaiShi = S.Products.Where(p => !p.IsDelete && p.Status == 1 && p.StartTime > DateTime.Now).Select(act).ToList(),
                AllProducts = Page(onSale.OrderByDescending(p => p.CreateTime), 1),
                HomePlate = S.HomePlate,
            });
        }

        AgentShop ShopView(long userId)
        {
            var shop = Store.Copy(S.Shop(userId));
            if (shop == null) return null;
            var paid = S.ShopOrders(userId).Where(o => o.Status >= 2).ToList();
            shop.SaleAmount = paid.Sum(o => o.Amount);
            shop.InCome = shop.EnableWithraw = paid.Sum(o => o.Profit);
            return shop;
        }

        object ChangeInfo(Req r)
        {
            if (string.IsNullOrWhiteSpace(r["shopname"])) return Fail<object>("店铺名称不能为空", ErrorCode.ERROR_ARGUMENT);
            var shop = S.Shop(r.User.UserId);
            shop.ShopName = r["shopname"];
            shop.WeiXin = r["weixin"];
            shop.Mobile = r["mobile"];
            return Ok(true);
        }

        object Upload(Req r, bool logo)
        {
            if (r.Body.Length == 0) return Fail<string>("没有收到图片", ErrorCode.ERROR_ARGUMENT);
            S.Images.Add(r.Body);
            var url = "{host}/upload/img/" + S.Images.Count + ".jpg";
            if (logo) S.Shop(r.User.UserId).ShopLogo = url;
            return Ok(url);
        }

        AgentShopProducts SpView(AgentShopProducts x)
        {
            var v = Store.Copy(x);
            v.Product = S.Product(x.ProductId);
            return v;
        }

        object SpResult(AgentShopProducts x)
        {
            return x == null ? Fail<AgentShopProducts>("店铺中没有该商品", ErrorCode.ERROR_DATA_NO_EXIST) : Ok(SpView(x));
        }

        object ShopProducts(Req r)
        {
            var kw = r["keyword"] ?? "";
            var list = S.MyProducts(r.User.UserId).Where(x => S.Product(x.ProductId) != null && S.Product(x.ProductId).Title.Contains(kw))
                .OrderByDescending(x => x.IsRecommend).ThenByDescending(x => x.RecommendTime).Select(SpView);
            return Ok(Page(list, r.Int("pg", 1), r.Int("pagesize", 10)));
        }

        /// <summary>sizeprice[i].Id / sizeprice[i].Price; Id 0 is the product's own size</summary>
        static List<SizeModel> SizePrices(Req r)
        {
            var list = new List<SizeModel>();
            for (int i = 0; r["sizeprice[" + i + "].Id"] != null; i++)
            {
                double price;
                double.TryParse(r["sizeprice[" + i + "].Price"], out price);
                list.Add(new SizeModel { Id = r.Int("sizeprice[" + i + "].Id"), Price = price });
            }
            return list;
        }

        object AddToMyShop(Req r)
        {
            var p = S.OnSale().FirstOrDefault(x => x.ProductId == r.Long("productid") && x.JoinAgent);
            if (p == null) return Fail<int>("商品已下架", ErrorCode.ERROR_DATA_NO_EXIST);
            var had = S.MyProducts(r.User.UserId).FirstOrDefault(x => x.ProductId == p.ProductId);
            if (had != null) return Ok(had.PKID, "商品已在店铺中");
            var prices = SizePrices(r);
            var sizes = Store.Copy(p.ExpandInfos == null ? new List<SizeModel>() : p.ExpandInfos.SizePrice ?? new List<SizeModel>());
            foreach (var s in sizes)
                s.Price = prices.Where(x => x.Id == s.Id).Select(x => x.Price).DefaultIfEmpty(s.Price).First();
            var sp = new AgentShopProducts
            {
                PKID = (int)Store.NextId(S.ShopProducts.Select(x => (long)x.PKID)), ProductId = p.ProductId, Status = 1, AgentUserId = r.User.UserId,
                IsRecommend = r.Bool("isrecommend"), RecommendTime = DateTime.Now, CreateTime = DateTime.Now, Size = p.Size,
                AgentShopPrice = (decimal)prices.Where(x => x.Id == 0).Select(x => x.Price).DefaultIfEmpty((double)p.Price).First(),
                ExpandInfos = new ProductExpandInfos { RotateImgs = p.ExpandInfos == null ? null : p.ExpandInfos.RotateImgs, SizePrice = sizes },
            };
            S.ShopProducts.Add(sp);
            return Ok(sp.PKID);
        }

        object EditPrices(Req r)
        {
            var sp = S.MyProducts(r.User.UserId).FirstOrDefault(x => x.PKID == r.Long("pkid"));
            if (sp == null) return Fail<object>("店铺中没有该商品", ErrorCode.ERROR_DATA_NO_EXIST);
            var p = S.Product(sp.ProductId);
            foreach (var price in SizePrices(r))
            {
                var size = price.Id == 0 ? null : sp.ExpandInfos.SizePrice.FirstOrDefault(x => x.Id == price.Id);
                var min = price.Id == 0 ? (double)p.Price : p.ExpandInfos.SizePrice.Where(x => x.Id == price.Id).Select(x => x.Price).FirstOrDefault();
                if (price.Id != 0 && size == null) return Fail<object>("规格不存在", ErrorCode.ERROR_ARGUMENT);
                if (price.Price < min) return Fail<object>("店铺售价不能小于最低售价", ErrorCode.ERROR_ARGUMENT);
                if (size == null) sp.AgentShopPrice = (decimal)price.Price;
                else size.Price = price.Price;
            }
            return Ok(true);
        }
        #endregion

        #region 客户与邀请
        object Customers(Req r)
        {
            var list = S.ShopOrders(r.User.UserId).GroupBy(o => o.Mobile).OrderByDescending(g => g.Max(o => o.CreateTime)).Select(g =>
            {
                var last = g.OrderByDescending(o => o.CreateTime).First();
                return new Customer { UserId = last.BuyerId, OrderCount = g.Count(), TotalAmount = g.Sum(o => o.Amount), RealName = last.RealName, Mobile = last.Mobile, AreaName = last.AreaName, Address = last.Address };
            });
            return Ok(Page(list, r.Int("pageindex", 1), r.Int("pagesize", 10)));
        }

        object BuyHistory(Req r)
        {
            var orders = S.ShopOrders(r.User.UserId).Where(o => o.Mobile == r["phone"]).OrderByDescending(o => o.CreateTime).ToList();
            var page = Fill(new PagerModel<List<BuyHistory>, int, double>(), orders.Select(o => new BuyHistory
            {
                OrderId = o.OrderId, CreateTime = o.CreateTime, ProductTitle = S.Product(o.ProductId)?.Title, ProductImg = S.Product(o.ProductId)?.SmallImg
            }), r.Int("pageindex", 1), r.Int("pagesize", 10));
            page.Ready1 = orders.Count;
            page.Ready2 = (double)orders.Sum(o => o.Amount);
            return Ok(page);
        }

        object YaoQing(Req r)
        {
            var month = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            var team = S.Users.Where(u => u.InviterId == r.User.UserId && u.Status == 2).Select(u => new AgentTeam
            {
                AgentUserId = u.UserId, Agent = new Agents { UserId = u.UserId, RealName = u.RealName, Mobile = u.Phone }, Shop = ShopView(u.UserId),
                ThisMonthSaleAmount = (double)S.ShopOrders(u.UserId).Where(o => o.Status >= 2 && o.CreateTime >= month).Sum(o => o.Amount),
            }).ToList();
            var m = Store.Copy(S.YaoQing);
            m.Team = Fill(new PagerModel<List<AgentTeam>, double>(), team, r.Int("pg", 1), 10);
            m.Team.Ready1 = team.Sum(t => t.ThisMonthSaleAmount);
            return Ok(m);
        }
        #endregion

        #region 地址与支付
        Delivery MyDelivery(Req r)
        {
            return S.Deliveries.FirstOrDefault(d => d.PKID == r.Long("pkid") && d.UserId == r.User.UserId);
        }

        object SaveDelivery(Req r)
        {
            if (string.IsNullOrWhiteSpace(r["name"]) || string.IsNullOrWhiteSpace(r["phone"]) || string.IsNullOrWhiteSpace(r["address"]))
                return Fail<long>("请填写收货人、电话和地址", ErrorCode.ERROR_ARGUMENT);
            var d = MyDelivery(r);
            if (d == null && r.Long("pkid") != 0) return Fail<long>("地址不存在", ErrorCode.ERROR_DATA_NO_EXIST);
            if (d == null)
                S.Deliveries.Add(d = new Delivery { PKID = Store.NextId(S.Deliveries.Select(x => x.PKID)), UserId = r.User.UserId });
            d.Name = r["name"];
            d.Phone = r["phone"];
            d.Address = r["address"];
            return Ok((int)d.PKID);
        }

        object PrepayReq(Req r)
        {
            var o = S.Orders.FirstOrDefault(x => x.OrderId == r.Long("orderid") && (x.ShopId == r.User.UserId || x.BuyerId == r.User.UserId));
            if (o == null) return Fail<object>("订单不存在", ErrorCode.ERROR_DATA_NO_EXIST);
            if (o.Status != 1) return Fail<object>("订单已支付", ErrorCode.ERROR_DATA_STATUS);
            // The prepay id is built here from the time and order id rather than being requested
            // from WeChat Pay, so the signed request has no payment order behind it at WeChat.
            var q = new SortedDictionary<string, string>(StringComparer.Ordinal)
            {
                ["appid"] = S.Pay.AppId, ["partnerid"] = S.Pay.PartnerId, ["package"] = "Sign=WXPay", ["noncestr"] = Guid.NewGuid().ToString("N"),
                ["prepayid"] = "wx" + DateTime.Now.ToString("yyyyMMddHHmmss") + o.OrderId, ["timestamp"] = DateTimeOffset.Now.ToUnixTimeSeconds().ToString(),
            };
            var text = string.Join("&", q.Select(x => x.Key + "=" + x.Value)) + "&key=" + S.Pay.Key;
            var sign = Convert.ToHexString(MD5.HashData(Encoding.UTF8.GetBytes(text)));
            return Ok<object>(new { AppId = q["appid"], PartnerId = q["partnerid"], PrepayId = q["prepayid"], PackageValue = q["package"], NonceStr = q["noncestr"], TimeStamp = q["timestamp"], Sign = sign });
        }
        #endregion
    }
}
