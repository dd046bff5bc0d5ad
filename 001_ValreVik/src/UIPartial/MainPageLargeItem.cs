using System;
using System.CodeDom.Compiler;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Xamarin.Forms;

namespace ValreVik.UIPartial
{
    public class MainPageLargeItem : StackLayout
    {
        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private MainPageClassHeader myHeader;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private Image myImage;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private Label productInfoLabel;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private Label price;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private XLabel marketPrice;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private Label countMark;

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private Label myCount;

        public event EventHandler<ButtonClickEventArgs> Click;

        public bool HeaderVisible
        {
            get { return myHeader.IsVisible; }
            set { myHeader.IsVisible = value; }
        }

        public View HeaderRightContent
        {
            get { return myHeader.HeaderRightContent; }
            set { myHeader.HeaderRightContent = value; }
        }

        public string HeaderTitle
        {
            get { return myHeader.HeaderTitle; }
            set { myHeader.HeaderTitle = value; }
        }

        public Color HeaderColor
        {
            get { return myHeader.HeaderColor; }
            set { myHeader.HeaderColor = value; }
        }

        public string CountMark
        {
            get { return countMark.Text; }
            set { countMark.Text = value; }
        }


        public static readonly BindableProperty ProductIDProperty = BindableProperty.Create<MainPageLargeItem, int>(p => p.ProductID, 0,
            BindingMode.TwoWay, null, null, null, null);

        public int ProductID
        {
            get { return (int)GetValue(ProductIDProperty); }
            set { SetValue(ProductIDProperty, value); }
        }

        public static readonly BindableProperty ImageUrlProperty = BindableProperty.Create<MainPageLargeItem, string>(p => p.ImageUrl, string.Empty,
            BindingMode.TwoWay, null, OnImageUrlChanged, null, null);

        private static void OnImageUrlChanged(BindableObject bindable, string oldValue, string newValue)
        {
            MainPageLargeItem item = (MainPageLargeItem)bindable;
            item.myImage.Source = newValue;
        }

        public string ImageUrl
        {
            get { return (string)GetValue(ImageUrlProperty); }
            set { SetValue(ImageUrlProperty, value); }
        }

        public static readonly BindableProperty ProductInfoProperty = BindableProperty.Create<MainPageLargeItem, string>(p => p.ProductInfo, string.Empty,
            BindingMode.TwoWay, null, OnProductInfoChanged, null, null);

        private static void OnProductInfoChanged(BindableObject bindable, string oldValue, string newValue)
        {
            MainPageLargeItem item = (MainPageLargeItem)bindable;
            item.productInfoLabel.Text = newValue;
        }

        public string ProductInfo
        {
            get { return (string)GetValue(ProductInfoProperty); }
            set { SetValue(ProductInfoProperty, value); }
        }

        public static readonly BindableProperty PriceProperty = BindableProperty.Create<MainPageLargeItem, decimal>(p => p.Price, 0,
            BindingMode.TwoWay, null, OnPriceChanged, null, null);

        private static void OnPriceChanged(BindableObject bindable, decimal oldValue, decimal newValue)
        {
            MainPageLargeItem item = (MainPageLargeItem)bindable;
            item.price.Text = "￥" + newValue;
        }

        public decimal Price
        {
            get { return (decimal)GetValue(PriceProperty); }
            set { SetValue(PriceProperty, value); }
        }

        public static readonly BindableProperty MarketPriceProperty = BindableProperty.Create<MainPageLargeItem, decimal>(p => p.MarketPrice, -1,
            BindingMode.TwoWay, null, OnMarketPriceChanged, null, null);

        private static void OnMarketPriceChanged(BindableObject bindable, decimal oldValue, decimal newValue)
        {
            MainPageLargeItem item = (MainPageLargeItem)bindable;
            if (newValue != 0)
            {
                item.marketPrice.IsVisible = true;
                item.marketPrice.Text = "￥" + newValue;
            }
            else
                item.marketPrice.IsVisible = false;
        }

        public decimal MarketPrice
        {
            get { return (decimal)GetValue(MarketPriceProperty); }
            set { SetValue(MarketPriceProperty, value); }
        }

        public static readonly BindableProperty CountProperty = BindableProperty.Create<MainPageLargeItem, int>(p => p.Count, 999999,
            BindingMode.TwoWay, null, OnCountChanged, null, null);

        private static void OnCountChanged(BindableObject bindable, int oldValue, int newValue)
        {
            MainPageLargeItem item = (MainPageLargeItem)bindable;
            item.countMark.IsVisible = true;
            item.myCount.IsVisible = true;
            if (newValue == 0)
            {
                var model = (ActivityProduct)item.BindingContext;
                if (model.SaledCount != 0)
                {
                    item.CountMark = "已售";
                    item.myCount.Text = model.SaledCount.ToString();
                }
                else if (model.RemainCount != 0)
                {
                    item.CountMark = "剩余";
                    item.myCount.Text = model.RemainCount.ToString();
                }
                else
                {
                    item.countMark.IsVisible = false;
                    item.myCount.IsVisible = false;
                }
            }
            else
                item.myCount.Text = newValue.ToString();
        }

        public int Count
        {
            get { return (int)GetValue(CountProperty); }
            set { SetValue(CountProperty, value); }
        }

        public MainPageLargeItem()
        {
            this.InitializeComponent();
            double displayWidth = D.Device.GetDisplayWidth();
            myImage.HeightRequest = (displayWidth - 24) * 0.43333333333333335;
            myImage.OnClick(() =>
            {
                if (Click != null)
                {
                    var e = new ButtonClickEventArgs(this.ProductID);
                    Click(this, e);
                }
            }, true);
            productInfoLabel.OnClick(() =>
            {
                if (Click != null)
                {
                    var e = new ButtonClickEventArgs(this.ProductID);
                    Click(this, e);
                }
            }, true);
        }

        [GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "0.0.0.0")]
        private void InitializeComponent()
        {
            global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml<MainPageLargeItem>(this, typeof(MainPageLargeItem));
            myHeader = global::Xamarin.Forms.NameScopeExtensions.FindByName<MainPageClassHeader>((Element)this, "myHeader");
            myImage = global::Xamarin.Forms.NameScopeExtensions.FindByName<Image>((Element)this, "myImage");
            productInfoLabel = global::Xamarin.Forms.NameScopeExtensions.FindByName<Label>((Element)this, "productInfoLabel");
            price = global::Xamarin.Forms.NameScopeExtensions.FindByName<Label>((Element)this, "price");
            marketPrice = global::Xamarin.Forms.NameScopeExtensions.FindByName<XLabel>((Element)this, "marketPrice");
            countMark = global::Xamarin.Forms.NameScopeExtensions.FindByName<Label>((Element)this, "countMark");
            myCount = global::Xamarin.Forms.NameScopeExtensions.FindByName<Label>((Element)this, "myCount");
        }
    }
}
