// Stand-in for the shop's backend: the web pages the app opens in its WebView, plain HTML with the links that lead on.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Cynovio.Syledex.AppModel;

namespace MallServer
{
    public partial class Api
    {
        static readonly string[] OrderStatus = { "全部", "待付款", "待发货", "已发货", "已完成" };

        void AddPages()
        {
            routes["/agent/product"] = P(Shelf);
            routes["/agent/order"] = P(OrderList);
            routes["/agent/order/details"] = P(r => OrderDetail(r, S.Orders.FirstOrDefault(o => o.OrderId == r.Long("orderid") && (o.ShopId == r.User.UserId || o.BuyerId == r.User.UserId))));
            routes["/agent/shop/saleroom"] = P(SaleRoom);
            routes["/product"] = P(r => Html("商品库", S.OnSale().Where(p => p.JoinAgent).Select(p => Link("{host}/official/productdetail?productid=" + p.ProductId, p.Title + " 分销价￥" + p.AgentPrice + " 零售价￥" + p.Price)).ToArray()));
            routes["/agent/message"] = P(r => Html("消息中心", Messages(r, -1).Select(m => Link("hybrid://ValreVik.UICommunity.PostDetailPage?msgid=" + m.MsgId, m.Title)).ToArray()));
            routes["/official/productdetail"] = P(ProductDetail);
            // the delivery pages redirect once as they load (the app's pages skip the Navigating that raises on Android)
            routes["/user/delivery"] = r => new Uri("/user/delivery/index" + r.Query, UriKind.Relative);
            routes["/user/delivery/index"] = P(DeliveryList);
            routes["/user/delivery/select"] = r => new Uri("/user/delivery/select/index" + r.Query, UriKind.Relative);
            routes["/user/delivery/select/index"] = P(DeliverySelect);
            routes["/shopcart/submit"] = P(Submit);
            routes["/shopcart/settlesuccess"] = P(r => OrderDetail(r, S.Orders.FirstOrDefault(o => o.OrderId == r.Long("orderid") && o.BuyerId == r.User.UserId), "下单成功"));
            prefixes["/s/"] = ShopPage;
            prefixes["/shopcart/settle/"] = P(Settle);
            prefixes["/pay/index/"] = P(r => OrderDetail(r, S.Orders.FirstOrDefault(o => o.OrderId == IdInPath(r) && (o.ShopId == r.User.UserId || o.BuyerId == r.User.UserId)), "去付款"));
        }

        Func<Req, object> P(Func<Req, object> f)
        {
            return r => r.User == null || r.User.Status != 2 ? Html("请先登录", Text("登录已失效，请重新登录。"), Link("hybrid://ValreVik.back", "返回")) : f(r);
        }

        static string Html(string title, params string[] body)
        {
            return "<!DOCTYPE html>\n<html><head><meta charset=\"utf-8\"><title>" + E(title) + "</title></head><body>\n<h1>" + E(title) + "</h1>\n"
                + string.Join("\n", body) + "\n</body></html>";
        }

        static string E(object s) { return WebUtility.HtmlEncode(s == null ? "" : s.ToString()); }
        static string Text(string s) { return "<p>" + E(s) + "</p>"; }
        static string Link(string href, string text) { return "<p><a href=\"" + href + "\">" + E(text) + "</a></p>"; }
        // the first number in the path: /pay/index/{id}, /s/{id}/productdetail
        static long IdInPath(Req r) { return r.Path.Split('/').Select(x => { long id; return long.TryParse(x, out id) ? id : 0; }).FirstOrDefault(id => id != 0); }

        object ShopPage(Req r)
        {
            var shop = S.Shop(IdInPath(r));
            if (shop == null) return Html("店铺不存在", Link("hybrid://ValreVik.back", "返回"));
            if (r.Path.EndsWith("/productdetail"))
            {
                var item = S.MyProducts(shop.AgentUserId).FirstOrDefault(x => x.ProductId == r.Long("productid") && x.Status == 1);
                return ProductDetail(r, item == null ? null : S.Product(item.ProductId), item);
            }
            var own = r.User != null && r.User.UserId == shop.AgentUserId;
            var body = new List<string> { Text("店主微信: " + shop.WeiXin), Link("tel:" + shop.Mobile, "联系店主 " + shop.Mobile) };
            if (own) body.AddRange(new[] { Link("hybrid://ValreVik.UIShop.ShopEditPage", "装修店铺"), Link("hybrid://ValreVik.UIShop.ShopQrcodePage", "店铺二维码"), Link("hybrid://ValreVik.UIShop.ShopProductMngPage", "货架管理") });
            foreach (var sp in S.MyProducts(shop.AgentUserId).Where(x => x.Status == 1 && S.Product(x.ProductId) != null))
            {
                body.Add(Link("{host}/official/productdetail?productid=" + sp.ProductId, S.Product(sp.ProductId).Title + " ￥" + sp.AgentShopPrice));
                if (own) body.Add(Link("hybrid://ValreVik.UIShop.ShareProductPage?shopproductid=" + sp.PKID, "分享"));
            }
            return Html(shop.ShopName, body.ToArray());
        }

        object Shelf(Req r)
        {
            var body = S.MyProducts(r.User.UserId).Where(x => S.Product(x.ProductId) != null)
                .Select(x => Link("hybrid://ValreVik.UIShop.ShareProductPage?shopproductid=" + x.PKID, S.Product(x.ProductId).Title + " 店铺售价￥" + x.AgentShopPrice)).ToList();
            body.Add(Link("{host}/product", "去商品库添加商品"));
            return Html("货架管理", body.ToArray());
        }

        object OrderList(Req r)
        {
            var status = r.Int("status");
            var kw = r["keyword"] ?? "";
            var body = Enumerable.Range(0, OrderStatus.Length).Select(i => Link("{host}/agent/order?status=" + i + "&_target=self", OrderStatus[i])).ToList();
            foreach (var o in S.ShopOrders(r.User.UserId).Where(o => (status == 0 || o.Status == status) && (o.RealName + o.Mobile).Contains(kw)).OrderByDescending(o => o.CreateTime))
            {
                body.Add(Link("{host}/agent/order/details?orderid=" + o.OrderId, o.OrderId + " " + o.RealName + " ￥" + o.Amount + " " + OrderStatus[o.Status]));
                if (o.Status == 1) body.Add(Link("{host}/pay/index/" + o.OrderId + "?payway=2", "微信支付"));
            }
            return Html("订单管理", body.ToArray());
        }

        object OrderDetail(Req r, Order o, string title = "订单详情")
        {
            if (o == null) return Html("订单不存在", Link("hybrid://ValreVik.back", "返回"));
            var p = S.Product(o.ProductId);
            var body = new List<string>
            {
                Text("订单号: " + o.OrderId), Text("状态: " + OrderStatus[o.Status]), Text((p == null ? "" : p.Title) + " " + o.Size + " ×" + o.Count + " ￥" + o.Amount),
                Text("收货人: " + o.RealName + " " + o.Address), Link("tel:" + o.Mobile, o.Mobile),
            };
            if (o.Status == 1) body.Add(Link("{host}/pay/index/" + o.OrderId + "?payway=2", "微信支付"));
            body.Add(Link("{host}/agent/order?status=0", "全部订单"));
            return Html(title, body.ToArray());
        }

        object SaleRoom(Req r)
        {
            var shop = ShopView(r.User.UserId);
            return Html("我的收益", Text("销售额: ￥" + shop.SaleAmount), Text("收益: ￥" + shop.InCome), Text("可提现: ￥" + shop.EnableWithraw),
                Link("{host}/agent/order?status=0", "查看订单"));
        }

        object ProductDetail(Req r)
        {
            return ProductDetail(r, S.Product(r.Long("productid")), null);
        }

        // the official product page, or a shop's page of it (sp: with the shop's price); the links need a login
        object ProductDetail(Req r, Product p, AgentShopProducts sp)
        {
            if (p == null) return Html("商品不存在", Link("hybrid://ValreVik.back", "返回"));
            var body = new List<string> { Text(p.BusinessTitle), Text(sp == null ? "零售价: ￥" + p.Price + " 分销价: ￥" + p.AgentPrice : "店铺售价: ￥" + sp.AgentShopPrice), Text("规格: " + p.Size) };
            if (p.ExpandInfos != null && p.ExpandInfos.SizePrice != null)
                body.AddRange(p.ExpandInfos.SizePrice.Select(s => Text("规格: " + s.Size + " ￥" + s.Price)));
            if (r.User == null || r.User.Status != 2) return Html(p.Title, body.ToArray());
            body.Add(Link("{host}/shopcart/settle/" + p.ProductId + "?count=1&token=" + r.Session.Token, "立即购买"));
            var mine = S.MyProducts(r.User.UserId).FirstOrDefault(x => x.ProductId == p.ProductId);
            if (mine != null) body.Add(Link("hybrid://ValreVik.UIShop.ShareProductPage?shopproductid=" + mine.PKID, "分享到社交平台"));
            else if (p.JoinAgent) body.Add(Link("hybrid://ValreVik.UIShop.ShareProductPage?shopproductid=-" + p.ProductId, "加入我的店铺"));
            return Html(p.Title, body.ToArray());
        }

        object DeliveryList(Req r)
        {
            var body = S.Deliveries.Where(d => d.UserId == r.User.UserId)
                .Select(d => Link("{host}/user/delivery/edit?pkid=" + d.PKID, d.Name + " " + d.Phone + " " + d.Address)).ToList();
            body.Add(Link("{host}/user/delivery/add", "添加收货地址"));
            return Html("收货地址管理", body.ToArray());
        }

        object DeliverySelect(Req r)
        {
            var mine = S.Deliveries.Where(d => d.UserId == r.User.UserId).ToList();
            var chosen = mine.FirstOrDefault(d => d.PKID == r.Long("choose"));
            if (chosen != null)
            {
                r.User.DefaultDelivery = chosen.PKID;
                return Html("选择收货地址", Text("已选择: " + chosen.Name + " " + chosen.Address), Link("hybrid://ValreVik.back", "返回"));
            }
            var q = "{host}/user/delivery/select?user=" + r["user"] + "&pkid=" + r["pkid"] + "&defalutdelivery=" + r["defalutdelivery"] + "&_target=self&choose=";
            var body = mine.Select(d => Link(q + d.PKID, (d.PKID == r.User.DefaultDelivery ? "[默认] " : "") + d.Name + " " + d.Phone + " " + d.Address)).ToList();
            body.Add(Link("hybrid://ValreVik.UIDelivery.DeliveryEditPage", "新增收货地址"));
            body.Add(Link("hybrid://ValreVik.UIDelivery.DeliveryMngPage", "管理收货地址"));
            return Html("选择收货地址", body.ToArray());
        }

        Delivery ChosenDelivery(Req r)
        {
            var mine = S.Deliveries.Where(d => d.UserId == r.User.UserId).ToList();
            return mine.FirstOrDefault(d => d.PKID == r.User.DefaultDelivery) ?? mine.FirstOrDefault();
        }

        object Settle(Req r)
        {
            var p = S.OnSale().FirstOrDefault(x => x.ProductId == IdInPath(r));
            if (p == null) return Html("商品已下架", Link("hybrid://ValreVik.back", "返回"));
            var count = Math.Max(1, r.Int("count", 1));
            var d = ChosenDelivery(r);
            var body = new List<string> { Text(p.Title + " ×" + count + " ￥" + p.AgentPrice * count) };
            body.Add(d == null ? Text("请先添加收货地址") : Text("收货人: " + d.Name + " " + d.Phone + " " + d.Address));
            body.Add(Link("hybrid://ValreVik.UIDelivery.DeliverySelectPage?user=" + r.User.UserId + "&pkid=" + (d == null ? 0 : d.PKID) + "&defalutdelivery=" + r.User.DefaultDelivery, "选择收货地址"));
            if (d != null) body.Add(Link("{host}/shopcart/submit?productid=" + p.ProductId + "&count=" + count + "&_target=self", "提交订单"));
            return Html("确认订单", body.ToArray());
        }

        object Submit(Req r)
        {
            var p = S.OnSale().FirstOrDefault(x => x.ProductId == r.Long("productid"));
            var d = ChosenDelivery(r);
            if (p == null || d == null) return Html("下单失败", Text(p == null ? "商品已下架" : "请先添加收货地址"), Link("hybrid://ValreVik.back", "返回"));
            var o = new Order
            {
                OrderId = Store.NextId(S.Orders.Select(x => x.OrderId)), ShopId = r.User.UserId, BuyerId = r.User.UserId, RealName = d.Name, Mobile = d.Phone,
                Address = d.Address, ProductId = p.ProductId, Size = p.Size, Count = Math.Max(1, r.Int("count", 1)), Price = p.AgentPrice, AgentPrice = p.AgentPrice,
                Status = 1, CreateTime = DateTime.Now,
            };
            S.Orders.Add(o);
            return OrderDetail(r, o, "下单成功");
        }
    }
}
