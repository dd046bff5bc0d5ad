using System;
using System.ComponentModel.DataAnnotations;
using System.Net.Mail;
using System.Xml.Serialization;

namespace Cynovio.Syledex.AppModel
{
    /// <summary>
    /// 商品
    /// </summary>
    public class Product
    {
        /// <summary>
        /// 商品Id
        /// </summary>	
		public int ProductId{get;set;}
        /// <summary>
        /// 标题
        /// </summary>	
		public string Title{get;set;}
         /// <summary>
         /// 活动ID
         /// </summary>	
        [Obsolete]
        public int ActivityId { get; set; }
        /// <summary>
        /// 精品一店标题
        /// </summary>
        public string BusinessTitle { get; set; }
        /// <summary>
        /// 主图
        /// </summary>	
		public string BigImg{get;set;}
        /// <summary>
        /// 小主图
        /// </summary>	
		public string SmallImg{get;set;}
        /// <summary>
        /// 品牌
        /// </summary>	
		public string BrandName{get;set;}
        /// <summary>
        /// 关键词
        /// </summary>	
		public string KeyWords{get;set;}
        /// <summary>
        /// 品牌LOGO
        /// </summary>	
		public string BrandLogo{get;set;}
        /// <summary>
        /// 原价
        /// </summary>	
        [Obsolete]
		public decimal OriginalPrice{get;set;}
        /// <summary>
        /// 特卖价格
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 特卖成本价
        /// </summary>	
        [Obsolete]
		public decimal CostPirce{get;set;}
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>	
        public DateTime EndTime { get; set; }
        /// <summary>
        /// 上架时间
        /// </summary>	
		public DateTime CreateTime{get;set;}
        /// <summary>
        /// 特卖内容
        /// </summary>	
		public string ProductContent{get;set;}
        /// <summary>
        /// 状态1:已下架 2:在售 3:售罄
        /// </summary>	
		public int Status{get;set;}
        /// <summary>
        /// 下单笔数
        /// </summary>	
		public int OrderCount{get;set;}
        /// <summary>
        /// 下单人数
        /// </summary>	
		public int OrderUserCount{get;set;}
        /// <summary>
        /// 实际支付笔数
        /// </summary>	
		public int PayCount{get;set;}
        /// <summary>
        /// 实际支付人数
        /// </summary>	
		public int PayUserCount{get;set;}
        /// <summary>
        /// 已发货订单数量
        /// </summary>
		public int DeliverCount{get;set;}
        /// <summary>
        /// 取消订单量
        /// </summary>	
		public int CloseOrderCount{get;set;}
        /// <summary>
        /// 已发货人数
        /// </summary>	
		public int DelierUserCount{get;set;}
        /// <summary>
        /// 浏览人数
        /// </summary>	
        [Obsolete]
        public int ViewCount { get; set; }
        /// <summary>
        /// 供应商Id
        /// </summary>	
		public long SupplierId{get;set;}
        /// <summary>
        /// 供应商名称
        /// </summary>		
        public string SupplierName { get; set; }
        /// <summary>
        /// 供应商货号
        /// </summary>	
		public string SupplierCode{get;set;}
        /// <summary>
        /// 供应商所在城市
        /// </summary>
        public string SupplierCityName { get; set; }
        /// <summary>
        /// 操作人
        /// </summary>	
		public string OptUser{get;set;}
        /// <summary>
        /// 操作描述
        /// </summary>	
		public string OptDesc{get;set;}
        /// <summary>
        /// 备注
        /// </summary>	
		public string Remark{get;set;}
        /// <summary>
        /// 是否删除
        /// </summary>	
		public bool IsDelete{get;set;}
        /// <summary>
        /// 虚拟数据增加开始时间
        /// </summary>	
		public int CountJobStartHour{get;set;}
        /// <summary>
        /// 虚拟数据增加结束时间
        /// </summary>	
		public int CountJobEndHour{get;set;}
        /// <summary>
        /// 虚拟数据增加，最后执行时间
        /// </summary>	
		public DateTime? CountJobLastTime{get;set;}
        /// <summary>
        /// 虚拟数据增加时间间隔
        /// </summary>	
		public int CountJobInterval{get;set;}
        /// <summary>
        /// 虚拟数据增加数量
        /// </summary>	
		public int CountJobAddCount{get;set;}
        /// <summary>
        /// 虚拟总量
        /// </summary>	
        public int CountJobVirtualCount { get; set; }
        /// <summary>
        /// 首页推荐图
        /// </summary>	
		public string RecommendImg{get;set;}
        /// <summary>
        /// 首页推荐
        /// </summary>	
		public bool IsRecommend{get;set;}
        /// <summary>
        /// 首页推荐时间
        /// </summary>	
        public Nullable<DateTime> RecommendTime { get; set; }
        /// <summary>
        /// 购买人群标签
        /// </summary>	
        [Obsolete]
        public string UserLable { get; set; }
        /// <summary>
        /// 浮动文案
        /// </summary>	
        [Obsolete]
        public string FloatCopyWriter { get; set; }
        /// <summary>
        /// 是否售罄
        /// </summary>	
        public bool IsSellOut { get; set; }
        /// <summary>
        /// 售罄时间
        /// </summary>	
        public DateTime? SellOutTime { get; set; }
        /// <summary>
        /// 系统标签
        /// </summary>	
        public string SystemLabel { get; set; }
        /// <summary>
        /// 活动库存
        /// </summary>	
        public int TotalCount { get; set; }
        /// <summary>
        /// 首次上架时间
        /// </summary>
        public DateTime? FirstOnSaleTime { get; set; }
        /// <summary>
        /// 代理价格
        /// </summary>	
        public decimal AgentPrice { get; set; }
        /// <summary>
        /// 是否加入代理
        /// </summary>	
        public bool JoinAgent { get; set; }
        /// <summary>
        /// 是否自动续期
        /// </summary>	
        public bool AutoRenewal { get; set; }
        /// <summary>
        /// 移动端详细介绍
        /// </summary>
        public String MobileContent { get; set; }
        /// <summary>
        /// 扩展信息
        /// </summary>
        public ProductExpandInfos ExpandInfos { get; set; }
        /// <summary>
        /// 计算Size尺寸
        /// </summary>
        public string Size { get; set; }


        /// <summary>
        /// 虚拟库存
        /// </summary>
        public int VirtualStock { get; set; }


    }
}
