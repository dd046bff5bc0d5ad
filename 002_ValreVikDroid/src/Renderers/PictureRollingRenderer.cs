/*
 * Drives an auto-advancing image carousel for PictureRolling. A ViewPager from the MyViewPager
 * layout shows one ImageView per image URL, with a row of dots beneath it. When Images or
 * NavigationUrl change, or on any property change while no adapter is set, the views and dots are
 * rebuilt and a wrapping ImageAdapter is installed at item 9999. ImageHandler posts itself a
 * delayed message that advances the pager each period. PageChangeListener pauses that timer while
 * the user drags, restarts it on idle, reports the selected position and recolors the dots.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using ValreVik.Droid.Renderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using ValreVik.UIComponents;
using MonoDroidToolkit.ImageLoader;

[assembly: ExportRenderer(typeof(PictureRolling), typeof(PictureRollingRenderer))]
namespace ValreVik.Droid.Renderers
{
    public class PictureRollingRenderer : ViewRenderer<Xamarin.Forms.View, FrameLayout>
    {

        MyViewPager viewPager;
        ImageHandler handler;
        /// <summary>
        /// Holds one ImageView per image. ImageAdapter holds this same list instance, so the list
        /// is cleared and refilled rather than replaced.
        /// </summary>
        List<ImageView> viewlist;
        /// <summary>
        /// Holds the dots in image order. The same instance is shared with PageChangeListener,
        /// which indexes into it by pager position.
        /// </summary>
        private List<Android.Views.View> dotListView;
        private LinearLayout _linearLayout;
        private Xamarin.Forms.Point IndicatorPosition;
        /// <summary>
        /// Static, so the loader created by the first renderer serves every carousel in the
        /// process.
        /// </summary>
        private static ImageLoader _imageLoader;

        PictureRolling _pictureScrolling;
        FrameLayout MainFrameLayout;
        PageChangeListener pcl;

        public PictureRollingRenderer()
        {
            viewlist = new List<ImageView>();
            dotListView = new List<Android.Views.View>();

            if (_imageLoader == null)
            {
                _imageLoader = new ImageLoader(global::Android.App.Application.Context, 64, 40);
            }

        }
        /// <summary>
        /// Inflates the layout and finds the dot row (viewGroup) and the pager (vp). No images are
        /// read here; the element's lists are consumed only in OnElementPropertyChanged.
        /// </summary>
        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.View> e)
        {
            base.OnElementChanged(e);

            var layoutInflater = LayoutInflater.From(Context);
            MainFrameLayout = (FrameLayout)layoutInflater.Inflate(Resource.Layout.MyViewPager, null);

            _linearLayout = MainFrameLayout.FindViewById<LinearLayout>(Resource.Id.viewGroup);
            viewPager = MainFrameLayout.FindViewById<MyViewPager>(Resource.Id.vp);

            SetNativeControl(MainFrameLayout);
        }
        protected override void OnElementPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);

            if (sender == null) return;
            _pictureScrolling = (PictureRolling)this.Element;
            // Nothing is built until Images has at least one entry and NavigationUrl is set.
            // NavigationUrl is indexed in step with Images, so it needs at least as many entries.
            if (_pictureScrolling.Images == null || _pictureScrolling.NavigationUrl == null || _pictureScrolling.Images.Count <= 0) return;
            try
            {
                // Apart from changes to the two lists, any property change rebuilds the carousel
                // while no adapter is set. This means the first property change after both lists
                // exist builds it, even if neither list itself changed.
                if (e.PropertyName == PictureRolling.ImagesProperty.PropertyName || e.PropertyName == PictureRolling.NavigationUrlProperty.PropertyName || (viewPager.Adapter == null && _pictureScrolling.Images != null && _pictureScrolling.NavigationUrl != null))
                {
                    viewlist.Clear();
                    dotListView.Clear();
                    _linearLayout.RemoveAllViews();
                    int index = 0;
                    //为每张图片创建一个ImageView，并添加到集合中
                    foreach (var image in _pictureScrolling.Images)
                    {
                        var str = image;
                        ImageView imageview = new ImageView(base.Context);
                        var navurl = _pictureScrolling.NavigationUrl[index];
                        // navurl is declared inside the loop, so each click handler captures the
                        // URL at its own index.
                        imageview.Click += (s, args) => { _pictureScrolling.ImageClick(navurl); };
                        SetImageUrl(str, imageview);
                        viewlist.Add(imageview);

                        //添加圆点
                        var imgDot = GetRoundPoint();
                        // Highlights the dot for the starting item. With 3 images, 9999 % 3 = 0,
                        // so the first dot turns red, matching the view ImageAdapter places at
                        // position 9999.
                        if (index == (1000 * 10 - 1) % _pictureScrolling.Images.Count) imgDot.ChangeColor(Android.Graphics.Color.Red);
                        dotListView.Add(imgDot);
                        _linearLayout.AddView(imgDot);

                        index++;
                    }

                    // A single image gets no dots, and ImageAdapter then reports a count of 1, so
                    // the pager cannot move.
                    if (_pictureScrolling.Images.Count == 1)
                    {
                        _linearLayout.RemoveAllViews();
                    }


                    // With two images each one gets a second ImageView, giving views A, B, A, B.
                    // With only two views, the pages on both sides of the current one would map to
                    // the same view, which cannot sit in two places at once. The dot list stays at
                    // two entries, and PageChangeListener takes the position modulo that count.
                    if (_pictureScrolling.Images.Count == 2)
                    {
                        for (int i = 0; i < _pictureScrolling.Images.Count; i++)
                        {
                            ImageView imageview = new ImageView(base.Context);
                            var navurl = _pictureScrolling.NavigationUrl[i];
                            imageview.Click += (s, args) => { _pictureScrolling.ImageClick(navurl); };
                            SetImageUrl(_pictureScrolling.Images[i], imageview);
                            viewlist.Add(imageview);

                        }
                    }

                    if (viewlist.Count <= 0) return;
                    IndicatorPosition = _pictureScrolling.IndicatorPosition;

                    //设置适配器
                    viewPager.Adapter = new ImageAdapter(viewlist);
                    // Starting at 9999 leaves pages on both sides of the current one, so the user
                    // can swipe backward as well as forward. InstantiateItem folds every position
                    // back onto viewlist.
                    viewPager.CurrentItem = 1000 * 10 - 1;



                    if (handler == null)
                    {
                        // The handler and listener are built on the first rebuild only. Msg_dalay
                        // is static, so each new handler's WaitTime becomes the period for every
                        // carousel.
                        handler = new ImageHandler(new WeakReference<PictureRollingRenderer>(this), _pictureScrolling.WaitTime);
                    }
                    if (pcl == null)
                    {
                        pcl = new PageChangeListener(handler, dotListView);
                        viewPager.SetOnPageChangeListener(pcl);
                    }


                    // Each rebuild queues another update. HandleMessage removes pending updates
                    // before acting, so duplicates collapse the next time any message is handled.
                    handler.SendEmptyMessageDelayed(ImageHandler.Msg_Update_Image, ImageHandler.Msg_dalay);
                }

            }
            catch (Exception ex)
            {
                var msg = ex.Message;
            }

        }

        /// <summary>
        /// Shows the pic_defult1 drawable at once, then lets the shared loader replace it with the
        /// downloaded image. A null URL leaves the ImageView untouched.
        /// </summary>
        private void SetImageUrl(string imageUrl, ImageView imageview)
        {
            if (imageUrl != null)
            {
                //默认图片
                imageview.SetImageResource(Resource.Drawable.pic_defult1);

                _imageLoader.DisplayImage(imageUrl, imageview);
            }

        }

        private RoundCircle GetRoundPoint()
        {
            var dot = new RoundCircle(base.Context, Android.Graphics.Color.White);
            return dot;
        }

        #region 适配器相关
        /// <summary>
        /// Dragging sends Msg_Keep_Silent, whose only effect in HandleMessage is clearing queued
        /// updates, which pauses the carousel. Returning to idle queues the next update after one
        /// period.
        /// </summary>
        class PageChangeListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
        {
            ImageHandler handler;
            private List<Android.Views.View> dotListView;

            public PageChangeListener(ImageHandler h, List<Android.Views.View> listview)
            {
                handler = h;
                dotListView = listview;
            }
            public void OnPageScrollStateChanged(int state)
            {
                switch (state)
                {
                    case ViewPager.ScrollStateDragging://拖拽
                        handler.SendEmptyMessage(ImageHandler.Msg_Keep_Silent);
                        break;
                    case ViewPager.ScrollStateIdle:
                        handler.SendEmptyMessageDelayed(ImageHandler.Msg_Update_Image, ImageHandler.Msg_dalay);
                        break;
                }
            }

            public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {

            }

            public void OnPageSelected(int position)
            {
                // The pager position is sent to the handler so the next timed advance continues
                // from the page the user reached.
                handler.SendMessage(Android.OS.Message.Obtain(handler, ImageHandler.Msg_Page_Changed, position, 0));
                // Maps a pager position to a dot. For example, position 10001 with 3 dots gives
                // index 2.
                var index = position % dotListView.Count;
                if (position < 0) index = dotListView.Count + index;
                for (int i = 0; i < dotListView.Count; i++)
                {
                    var imgDot = dotListView[i] as RoundCircle;
                    if (i == index)
                    {
                        imgDot.ChangeColor(Android.Graphics.Color.Red);
                    }
                    else
                    {
                        imgDot.ChangeColor(Android.Graphics.Color.White);
                    }
                }

            }


        }

        /// <summary>
        /// Count is Int32.MaxValue unless there is exactly one view, and every position is folded
        /// onto the list by modulo.
        /// </summary>
        class ImageAdapter : PagerAdapter
        {
            List<ImageView> viewlist;
            public ImageAdapter(List<ImageView> imagelist)
            {
                viewlist = imagelist;
            }

            public override Java.Lang.Object InstantiateItem(ViewGroup container, int position)
            {
                // With four views, position 10002 maps to 10002 % 4 = 2. A view still attached
                // from an earlier position is detached first, because an Android view can have
                // only one parent.
                position %= viewlist.Count;
                if (position < 0)
                {
                    position = viewlist.Count + position;
                }
                var imageview = viewlist[position];
                var vp = imageview.Parent;

                if (vp != null)
                {
                    ViewGroup parent = (ViewGroup)vp;

                    //从当前container中删除view
                    parent.RemoveView(imageview);

                }
                //添加view
                container.AddView(imageview);
                //返回view
                return imageview;
            }

            public override bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object)
            {
                return view == @object;
            }
            public override int Count
            {
                get
                {
                    if (viewlist.Count == 1) return 1;
                    return Int32.MaxValue;
                }

            }
            /// <summary>
            /// Nothing is removed here. Views stay in the container until InstantiateItem detaches
            /// them for another position.
            /// </summary>
            public override void DestroyItem(Android.Views.View container, int position, Java.Lang.Object @object)
            {
            }

            public override void SetPrimaryItem(Android.Views.View container, int position, Java.Lang.Object @object)
            {
                base.SetPrimaryItem(container, position, @object);
            }

        }
        #endregion

        //多线程，处理图片的定时切换，防止内存溢出的
        class ImageHandler : Handler
        {
            /// <summary>
            /// Holding the renderer through a WeakReference means queued messages do not keep it
            /// alive. The delay goes into the static Msg_dalay, which is shared by all handlers.
            /// </summary>
            public ImageHandler(System.WeakReference<PictureRollingRenderer> wk, long dalay)
            {
                weakReference = wk;
                Msg_dalay = dalay;
            }

            //该常量用于标志要处理的消息
            /**
             * 更新图片
             */
            public const int Msg_Update_Image = 1;
            /**
             * 暂停轮播
             */
            public const int Msg_Keep_Silent = 2;
            /**
             * 恢复轮播
             */
            public const int Msg_Break_Silent = 3;
            /**
             * 来个消息，轮播到第几个图片了
             */
            public const int Msg_Page_Changed = 4;

            /**
             * 轮播周期
             */
            public static long Msg_dalay = 3000;

            //当前应轮播到的图片的坐标 
            int currentItem = 1000 * 10 - 1;

            //`WeakReference`是一个泛型类，可以避免发生内存泄漏。

            WeakReference<PictureRollingRenderer> weakReference;

            //处理消息
            //首先先判断消息队列中是否有轮播的消息，有的的话移除它，因为轮播图切换的消息在消息队列里天天循环这的，
            //若这里不切断它，会导致消息的泛滥，导致线程非常繁忙，从而导致很多事件会堵塞，影响性能。
            public override void HandleMessage(Android.OS.Message msg)
            {
                base.HandleMessage(msg);
                PictureRollingRenderer pictureRollingRenderer;
                weakReference.TryGetTarget(out pictureRollingRenderer);
                // Once the renderer has been collected, messages are ignored and nothing is
                // rescheduled.
                if (pictureRollingRenderer == null) return;
                // Every message first cancels pending updates, so only the update being handled or
                // a new idle or rebuild event schedules the next one.
                if (pictureRollingRenderer.handler.HasMessages(Msg_Update_Image))
                {
                    pictureRollingRenderer.handler.RemoveMessages(Msg_Update_Image);
                }
                switch (msg.What)
                {
                    case Msg_Update_Image:
                        // currentItem follows the pager. After a swipe to 10005, Msg_Page_Changed
                        // sets it to 10005, so the next tick moves to 10006.
                        currentItem++;
                        pictureRollingRenderer.viewPager.CurrentItem = currentItem;
                        pictureRollingRenderer.handler.SendEmptyMessageDelayed(Msg_Update_Image, Msg_dalay);
                        break;
                    case Msg_Break_Silent:
                        pictureRollingRenderer.handler.SendEmptyMessageDelayed(Msg_Update_Image, Msg_dalay);
                        break;
                    case Msg_Page_Changed:
                        currentItem = msg.Arg1;
                        break;
                }
            }
        }

        //圆点
        class RoundCircle : Android.Views.View
        {
            /// <summary>
            /// Each dot is a 32 by 32 pixel view. OnDraw paints a circle of radius 8 at (16, 16) in
            /// CurrentColor.
            /// </summary>
            public RoundCircle(Android.Content.Context context, Android.Graphics.Color color) : base(context)
            {
                CurrentColor = color;
                var p = new LinearLayout.LayoutParams(-2, -2);
                LayoutParameters = new LinearLayout.LayoutParams(32, 32);
            }

            private Android.Graphics.Paint paint;
            private Android.Graphics.Color CurrentColor = Android.Graphics.Color.White;

            /// <summary>
            /// Invalidate makes the next draw pass repaint the circle in the stored color.
            /// </summary>
            public void ChangeColor(Android.Graphics.Color color)
            {
                CurrentColor = color;
                var canvas = new Android.Graphics.Canvas();
                this.OnDraw(canvas);
                this.Invalidate();
            }

            protected override void OnDraw(Android.Graphics.Canvas canvas)
            {
                if (paint == null)
                {
                    paint = new Android.Graphics.Paint();
                }

                this.paint.AntiAlias = true;
                this.paint.Color = CurrentColor;
                canvas.DrawCircle(16, 16, 8, this.paint);
                base.OnDraw(canvas);
            }

        }


        /// <summary>
        /// While a finger is down on the pager, the nearest SwipeRefreshLayout ancestor is disabled
        /// so it cannot start a refresh; Up or Cancel enables it again. OnTouch returns false, so
        /// the pager still handles the touch itself.
        /// </summary>
        public class MyViewPager : ViewPager, Android.Views.View.IOnTouchListener
        {
            public MyViewPager(Context context) : base(context) { this.SetOnTouchListener(this); }
            public MyViewPager(Context context, IAttributeSet attrs) : base(context, attrs) { this.SetOnTouchListener(this); }


            /// <summary>
            /// Returns the first ancestor above the given parent that is a SwipeRefreshLayout, or
            /// null at the root. The starting parent itself is never tested.
            /// </summary>
            private IViewParent getRealParent(IViewParent view)
            {
                if (view.Parent != null && view.Parent is SwipeRefreshLayout)
                {
                    return view.Parent;
                }
                if (view.Parent == null)
                {
                    return null;
                }
                return getRealParent(view.Parent);
            }

            bool Android.Views.View.IOnTouchListener.OnTouch(Android.Views.View v, MotionEvent e)
            {
                if (this.Parent != null)
                {
                    IViewParent view = getRealParent(this.Parent);
                    if (view is SwipeRefreshLayout)
                    {
                        SwipeRefreshLayout srl = (SwipeRefreshLayout)view;
                        srl.Enabled = false;
                        // Down, Move and any other action leave refresh disabled; only Up and
                        // Cancel turn it back on.
                        switch (e.Action)
                        {
                            case MotionEventActions.Down:
                            case MotionEventActions.Move:
                            default:
                                break;
                            case MotionEventActions.Cancel:
                            case MotionEventActions.Up:
                                srl.Enabled = true;
                                break;
                        }
                    }
                }

                return false;
            }
        }
    }
}
