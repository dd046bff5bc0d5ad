/*
 * Supplies binding helpers for countdown product lists. Value converters pick a list's first start
 * time or shorten titles to fit a column, and a bindable product wrapper makes StartTime and JJKS
 * notify the UI. A static ticker decrements StartTime every second. CountDownTask.RegisterTask
 * stores one collection and starts a timer that runs until no item has StartTime above zero; any
 * collection change restarts it if it has stopped. ListViewItem is a two-product cell that sizes
 * its images from the display width and raises Click1 or Click2 with the tapped product's id.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using ValreVik.Models;
using ValreVik.UIComponents;
using Cynovio.Syledex.AppModel;
using Cynovio.Syledex.AppModel.PageModel;
using Xamarin.Forms;
using static D;
using ValreVik.UIHome;
using ValreVik.UIPartial;

namespace ValreVik.UIHome
{
    public class CountDownValueConverter2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Returns the StartTime of the first element, which must be an ActivityProduct; null
            // or empty input gives the int 0 rather than a long.
            var bindableList = value as System.Collections.IEnumerable;

            if (bindableList == null)
                return 0;  // or another suitable default value

            foreach (var listItem in bindableList)
                return ((ActivityProduct)listItem).StartTime; // or any other appropriate value out of your list

            return 0; // or another suitable default value
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return null;
        }
    }

    public class TitleValueConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return "";
            }

            // Titles longer than 15 characters keep their first 15 plus "...", so a 20-character
            // title becomes 18 characters; 15 or fewer pass unchanged.
            int columnCount = 17;
            string list = value.ToString();
            if (list.Length > columnCount - 2)
            {
                list = list.Substring(0, columnCount - 2) + "...";
            }
            return list;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return "";
        }
    }

    public class TitleValueConverter2 : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value == null)
            {
                return "";
            }

            // The limit follows the screen: a display width of 374 gives (374 - 30) / 2 = 172 and
            // 172 / 7 = 24 columns, so titles over 21 characters are cut to 21 plus "...".
            double coloWidth = (D.Device.GetDisplayWidth() - 30) / 2;

            int columnCount = (int)(coloWidth / 7);
            string list = value.ToString();
            if (list.Length > columnCount - 3)
            {
                list = list.Substring(0, columnCount - 3) + "...";
            }

            return list;

        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            return "";
        }
    }
}

namespace ValreVik.UIHome
{
    /// <summary>
    /// Copy of a ProductActivity for countdown binding; only JJKS and StartTime raise
    /// PropertyChanged, so later changes to the other properties do not reach bound views.
    /// </summary>
    public class CountDownActivityProduct : BindableObject
    {
        private bool jjks = false;
        public bool JJKS
        {
            get
            {
                return jjks;
            }
            set
            {
                jjks = value;
                OnPropertyChanged("JJKS");
            }

        }
        public bool InProgress { get; set; }

        public bool MaskIsVisible
        {
            get;
            set;
        }

        public long EndTime
        {
            get;
            set;

        }

        public string Image
        {
            get;
            set;

        }

        public bool IsSellOut
        {
            get;
            set;

        }

        public int ProductId
        {
            get;
            set;

        }

        public string SubTitle
        {
            get;
            set;

        }

        private long _startTime;
        public long StartTime
        {
            get
            {
                return _startTime;
            }
            set
            {
                _startTime = value;
                OnPropertyChanged("StartTime");
            }

        }

        public string Title
        {
            get;
            set;

        }

        public CountDownActivityProduct(ProductActivity a, bool maskvisible, bool inp, bool jjks)
        {
            EndTime = a.EndTime;
            Image = a.Image;
            IsSellOut = a.IsSellOut;
            ProductId = a.ProductId;
            StartTime = a.StartTime;
            SubTitle = a.SubTitle;
            Title = a.Title;
            MaskIsVisible = maskvisible;
            // A sold-out product always shows the mask and has JJKS false, whatever maskvisible
            // and jjks say.
            if (a.IsSellOut)
            {
                MaskIsVisible = a.IsSellOut;
                JJKS = false;
            }
            else
            {
                JJKS = jjks;
            }
            InProgress = inp;
        }

    }
}

namespace ValreVik.UIPartial
{
    /// <summary>
    /// Static fields make this shared by the whole app: one registered collection and at most one
    /// running timer.
    /// </summary>
    public class CountDownTask
    {
        static System.Collections.Specialized.INotifyCollectionChanged _rootCollection;
        static bool IsRunning = false;

        static ObservableCollection<ValreVik.UIHome.CountDownActivityProduct> _itmes;
        /// <summary>
        /// Items must not be null, because UpdateCountDown reads its Count. Subscribing to
        /// CollectionChanged lets later changes restart a stopped countdown.
        /// </summary>
        public static void RegisterTask(ObservableCollection<ValreVik.UIHome.CountDownActivityProduct> Items)
        {
            _itmes = Items;
            _rootCollection = _itmes;
            if (_rootCollection != null)
            {
                //注册事件 目的是为了当这个对象改变的时候触发 自定义事件 用来动态改变 看下面的定义
                _rootCollection.CollectionChanged += OnCollectionChanged;
            }

            UpdateCountDown();
        }

        static void OnCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            UpdateCountDown();
        }

        static void UpdateCountDown()
        {

            if (_itmes.Count <= 0) { return; }

            // IsRunning prevents a second timer when RegisterTask and CollectionChanged both call
            // in; it is cleared only when the timer stops.
            if (IsRunning) { return; }
            IsRunning = true;

            // The callback runs once a second, and returning false stops the timer. Example:
            // StartTime values 2 and 0 tick to 1, then 0, and on the third tick Check finds none
            // positive and stops.
            Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(1), () =>
            {
                if (!Check())
                {
                    IsRunning = false;
                    return false;
                }
                for (var i = 0; _itmes.Count > i; i++)
                {

                    if (_itmes[i].StartTime > 0)
                    {
                        _itmes[i].StartTime = _itmes[i].StartTime - 1;
                    }
                }
                return true;
            });
        }

        /// <summary>
        /// True while any item still has StartTime above zero; an empty collection gives false.
        /// </summary>
        static bool Check()
        {
            foreach (var x in _itmes)
            {
                if (x.StartTime > 0)
                {
                    return true;
                }

            }
            return false;
        }
    }
    public partial class ListViewItem : FastCell
    {
        MyListViewData itemData;
        public event EventHandler<ButtonClickEventArgs> Click1;
        public event EventHandler<ButtonClickEventArgs> Click2;

        public ListViewItem()
            : base()
        {
            // On iOS the view is built and sized in the constructor; InitializeCell does the same
            // work.
            if (Xamarin.Forms.Device.OS == TargetPlatform.iOS)
            {
                InitializeComponent();
                double coloWidth = (D.Device.GetDisplayWidth() - 30) / 3;
                mainfastImage1.HeightRequest = coloWidth;
                mainfastImage2.HeightRequest = coloWidth;
            }
        }
        protected override void InitializeCell()
        {
            InitializeComponent();
            // Each image is a third of the display width less 30, so 390 gives 120.
            double coloWidth = (D.Device.GetDisplayWidth() - 30) / 3;
            mainfastImage1.HeightRequest = coloWidth;
            mainfastImage2.HeightRequest = coloWidth;
        }

        protected override void SetupCell(bool isRecycled)
        {
        }

        void OnListViewPorduct1Click(object sender, EventArgs e)
        {
            var sl = (StackLayout)sender;
            // The animation sets the same gray on every step for 250 ms, and the finished callback
            // restores white, giving a brief tap flash; sender must be a StackLayout or the cast
            // throws.
            sl.Animate("ColorChanging", new Animation((p) =>
            {
                sl.BackgroundColor = Color.FromHex("#E5E5E5");
            }, 0, 1), 0, 250, null, (double d, bool b) =>
            {
                sl.BackgroundColor = Color.White;
            });
            var itemData = BindingContext as MyListViewData;
            // The flash runs even when BindingContext is not a MyListViewData, but no click event
            // is raised then.
            if (itemData == null) { return; }
            if (Click1 != null)
            {
                Click1(this, new ButtonClickEventArgs(itemData.ProductId));
            }
        }

        void OnListViewPorduct2Click(object sender, EventArgs e)
        {
            var sl = (StackLayout)sender;
            sl.Animate("ColorChanging", new Animation((p) =>
            {
                sl.BackgroundColor = Color.FromHex("#E5E5E5");
            }, 0, 1), 0, 250, null, (double d, bool b) =>
            {
                sl.BackgroundColor = Color.White;
            });
            var itemData = BindingContext as MyListViewData;
            if (itemData == null) { return; }
            // Same as the first handler but reports ProductId2.
            if (Click2 != null)
            {
                Click2(this, new ButtonClickEventArgs(itemData.ProductId2));
            }
        }

    }
}
