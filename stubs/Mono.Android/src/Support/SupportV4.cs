// Stand-in for the Xamarin.Android.Support.v4 binding (ViewPager, PagerAdapter, SwipeRefreshLayout): keeps what it is given; no pages are laid out or swiped.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    [Register("android/support/v4/view/ViewPager", DoNotGenerateAcw = true)]
    public partial class ViewPager : ViewGroup
    {
        public const int ScrollStateIdle = 0;
        public const int ScrollStateDragging = 1;
        public const int ScrollStateSettling = 2;

        public ViewPager(Context context) : base(context)
        {
        }

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public PagerAdapter Adapter { get; set; }
        /// <summary>
        /// Setting this only stores the index; the real ViewPager moves to that page and calls the
        /// listener's OnPageSelected, which never happens in this stub.
        /// </summary>
        public int CurrentItem { get; set; }

        IOnPageChangeListener pageChangeListener;

        public void SetOnPageChangeListener(IOnPageChangeListener listener)
        {
            pageChangeListener = listener;
        }

        [Register("android/support/v4/view/ViewPager$OnPageChangeListener", DoNotGenerateAcw = true)]
        public partial interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }
    }

    [Register("android/support/v4/view/PagerAdapter", DoNotGenerateAcw = true)]
    public abstract partial class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public abstract bool IsViewFromObject(Android.Views.View view, Java.Lang.Object @object);

        public virtual Java.Lang.Object InstantiateItem(ViewGroup container, int position)
        {
            return null;
        }

        public virtual void DestroyItem(Android.Views.View container, int position, Java.Lang.Object @object)
        {
        }

        public virtual void SetPrimaryItem(Android.Views.View container, int position, Java.Lang.Object @object)
        {
        }
    }
}

namespace Android.Support.V4.Widget
{
    [Register("android/support/v4/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
    public partial class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context) : base(context)
        {
        }
    }
}
