// Stand-in for Xamarin.Forms (headless): Device, DependencyService, MessagingCenter, animations that finish at once.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Device
    {
        /// <summary>
        /// Always Android here; Xamarin.Forms reports the platform that is actually running.
        /// </summary>
        public static TargetPlatform OS => TargetPlatform.Android;
        public static TargetIdiom Idiom { get; set; } = TargetIdiom.Phone;

        /// <summary>
        /// Always returns the Android argument, so OnPlatform(1, 2, 3) gives 2 on any host;
        /// Xamarin.Forms picks the argument for the running platform.
        /// </summary>
        public static T OnPlatform<T>(T iOS, T Android, T WinPhone) { return Android; }

        /// <summary>
        /// Runs Android, or Default when Android is null, on any host.
        /// </summary>
        public static void OnPlatform(Action iOS = null, Action Android = null, Action WinPhone = null, Action Default = null)
        {
            (Android ?? Default)?.Invoke();
        }

        public static void BeginInvokeOnMainThread(Action action) { StandIn.Post(action); }

        /// <summary>
        /// Only records the URI; Xamarin.Forms hands it to the platform to open.
        /// </summary>
        public static void OpenUri(Uri uri) { lock (StandIn.OpenedUris) StandIn.OpenedUris.Add(uri); }

        // A real timer; each tick runs on the UI loop, and the timer stops when the callback answers false.
        public static void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            Timer timer = null;
            var busy = 0;
            TimerCallback tick = _ =>
            {
                if (Interlocked.Exchange(ref busy, 1) == 1)
                    return;
                StandIn.Post(() =>
                {
                    if (!callback())
                    {
                        timer.Dispose();
                        lock (StandIn.Timers)
                            StandIn.Timers.Remove(timer);
                    }
                    else
                        Interlocked.Exchange(ref busy, 0);
                });
            };
            timer = new Timer(tick, null, interval, interval);
            lock (StandIn.Timers)
                StandIn.Timers[timer] = Tuple.Create(interval, tick);
        }

        /// <summary>
        /// Fixed sizes, with the element type ignored; Xamarin.Forms asks the platform, so its
        /// values vary by device.
        /// </summary>
        public static double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes = false)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                default: return 14;
            }
        }

        public static double GetNamedSize(NamedSize size, Element targetElement) { return GetNamedSize(size, targetElement?.GetType()); }
    }

    public enum DependencyFetchTarget { GlobalInstance, NewInstance }

    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class DependencyAttribute : Attribute
    {
        public DependencyAttribute(Type implementorType) { Implementor = implementorType; }
        internal Type Implementor { get; private set; }
    }

    public static class DependencyService
    {
        static readonly List<Type> types = new List<Type>();
        static readonly Dictionary<Type, object> globals = new Dictionary<Type, object>();

        public static T Get<T>(DependencyFetchTarget fetchTarget = DependencyFetchTarget.GlobalInstance) where T : class
        {
            lock (types)
            {
                var impl = types.LastOrDefault(t => typeof(T).IsAssignableFrom(t));
                if (impl == null)
                    return null;
                if (fetchTarget == DependencyFetchTarget.NewInstance)
                    return (T)Activator.CreateInstance(impl);
                object o;
                if (!globals.TryGetValue(impl, out o))
                    globals[impl] = o = Activator.CreateInstance(impl);
                return (T)o;
            }
        }

        public static void Register<T>() where T : class { Register(typeof(T)); }
        /// <summary>
        /// T is dropped and only TImpl is registered; Xamarin.Forms maps T to TImpl.
        /// </summary>
        public static void Register<T, TImpl>() where T : class where TImpl : class, T { Register(typeof(TImpl)); }

        internal static void Register(Type t)
        {
            lock (types)
                if (!types.Contains(t))
                    types.Add(t);
        }
    }

    public static class MessagingCenter
    {
        class Subscription
        {
            public string Key;
            /// <summary>
            /// Held strongly, unlike the weak references Xamarin.Forms keeps, so a subscriber that
            /// never unsubscribes stays reachable.
            /// </summary>
            public object Subscriber;
            public object Source;
            public Action<object, object> Callback;
        }

        static readonly List<Subscription> subscriptions = new List<Subscription>();

        static string Key(string message, Type sender, Type args) { return message + "|" + sender.FullName + "|" + args?.FullName; }

        public static void Send<TSender, TArgs>(TSender sender, string message, TArgs args) where TSender : class { Send(Key(message, typeof(TSender), typeof(TArgs)), sender, args); }
        public static void Send<TSender>(TSender sender, string message) where TSender : class { Send(Key(message, typeof(TSender), null), sender, null); }

        static void Send(string key, object sender, object args)
        {
            List<Subscription> list;
            lock (subscriptions)
                list = subscriptions.Where(s => s.Key == key).ToList();
            foreach (var s in list)
                if (s.Source == null || s.Source == sender)
                    s.Callback(sender, args);
        }

        public static void Subscribe<TSender, TArgs>(object subscriber, string message, Action<TSender, TArgs> callback, TSender source = null) where TSender : class
        {
            Add(Key(message, typeof(TSender), typeof(TArgs)), subscriber, source, (s, a) => callback((TSender)s, (TArgs)a));
        }

        public static void Subscribe<TSender>(object subscriber, string message, Action<TSender> callback, TSender source = null) where TSender : class
        {
            Add(Key(message, typeof(TSender), null), subscriber, source, (s, a) => callback((TSender)s));
        }

        static void Add(string key, object subscriber, object source, Action<object, object> callback)
        {
            lock (subscriptions)
                subscriptions.Add(new Subscription { Key = key, Subscriber = subscriber, Source = source, Callback = callback });
        }

        public static void Unsubscribe<TSender, TArgs>(object subscriber, string message) where TSender : class { Remove(Key(message, typeof(TSender), typeof(TArgs)), subscriber); }
        public static void Unsubscribe<TSender>(object subscriber, string message) where TSender : class { Remove(Key(message, typeof(TSender), null), subscriber); }

        static void Remove(string key, object subscriber)
        {
            lock (subscriptions)
                subscriptions.RemoveAll(s => s.Key == key && s.Subscriber == subscriber);
        }
    }

    public class Easing
    {
        readonly Func<double, double> easingFunc;
        public Easing(Func<double, double> easingFunc) { this.easingFunc = easingFunc; }
        public double Ease(double v) { return easingFunc(v); }
        public static implicit operator Easing(Func<double, double> func) { return new Easing(func); }

        public static readonly Easing Linear = new Easing(x => x);
        public static readonly Easing CubicIn = new Easing(x => x * x * x);
        public static readonly Easing CubicInOut = new Easing(x => x < 0.5f ? Math.Pow(x * 2.0f, 3.0f) / 2.0f : (Math.Pow((x - 1) * 2.0f, 3.0f) + 2.0f) / 2.0f);
    }

    public interface IAnimatable
    {
        void BatchBegin();
        void BatchCommit();
    }

    public partial class VisualElement : IAnimatable { }

    // Runs to its end at once: every callback gets its final value, then the finished actions run.
    public class Animation : System.Collections.IEnumerable
    {
        readonly List<Animation> children = new List<Animation>();
        readonly Action<double> step;
        readonly double start, end;
        readonly Action finished;
        double beginAt, finishAt = 1;

        public Animation() { }

        /// <summary>
        /// Easing is ignored, and the callback only ever gets end, never intermediate or eased
        /// values.
        /// </summary>
        public Animation(Action<double> callback, double start = 0.0f, double end = 1.0f, Easing easing = null, Action finished = null)
        {
            step = callback;
            this.start = start;
            this.end = end;
            this.finished = finished;
        }

        public System.Collections.IEnumerator GetEnumerator() { return children.GetEnumerator(); }

        public void Add(double beginAt, double finishAt, Animation animation)
        {
            animation.beginAt = beginAt;
            animation.finishAt = finishAt;
            children.Add(animation);
        }

        public void Commit(IAnimatable owner, string name, uint rate = 16, uint length = 250, Easing easing = null, Action<double, bool> finished = null, Func<bool> repeat = null)
        {
            RunToEnd();
            finished?.Invoke(1, false);
        }

        internal void RunToEnd()
        {
            step?.Invoke(end);
            foreach (var c in children.OrderBy(c => c.finishAt))
                c.RunToEnd();
            finished?.Invoke();
        }
    }

    public static class AnimationExtensions
    {
        public static void Animate(this IAnimatable self, string name, Animation animation, uint rate = 16, uint length = 250, Easing easing = null,
            Action<double, bool> finished = null, Func<bool> repeat = null)
        {
            animation.Commit(self, name, rate, length, easing, finished, repeat);
        }
    }

    public static class ViewExtensions
    {
        /// <summary>
        /// Each method sets its final value at once and returns this task with false, the result
        /// Xamarin.Forms gives for an animation that was not cancelled.
        /// </summary>
        static readonly Task<bool> done = Task.FromResult(false);

        public static Task<bool> TranslateTo(this VisualElement view, double x, double y, uint length = 250, Easing easing = null)
        {
            view.TranslationX = x;
            view.TranslationY = y;
            return done;
        }

        public static Task<bool> FadeTo(this VisualElement view, double opacity, uint length = 250, Easing easing = null) { view.Opacity = opacity; return done; }
        public static Task<bool> ScaleTo(this VisualElement view, double scale, uint length = 250, Easing easing = null) { view.Scale = scale; return done; }
        public static Task<bool> RotateTo(this VisualElement view, double rotation, uint length = 250, Easing easing = null) { view.Rotation = rotation; return done; }
        public static Task<bool> LayoutTo(this VisualElement view, Rectangle bounds, uint length = 250, Easing easing = null) { view.SetBounds(bounds); return done; }
        public static void Layout(this VisualElement view, Rectangle bounds) { view.SetBounds(bounds); }
    }
}
