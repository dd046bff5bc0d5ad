// Stand-in for Xamarin.Forms (headless): the host plumbing (UI loop, visible page, pending dialog, touches) that a platform or a test drives.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

[assembly: InternalsVisibleTo("Xamarin.Forms.Platform.Android")]

namespace Xamarin.Forms.Internals
{
    public class Dialog
    {
        readonly TaskCompletionSource<string> answer = new TaskCompletionSource<string>();
        internal Task<string> Task => answer.Task;
        public Page Page { get; internal set; }
        public string Title { get; internal set; }
        public string Message { get; internal set; }
        public string[] Buttons { get; internal set; }

        public void Answer(string button)
        {
            lock (StandIn.Dialogs)
                StandIn.Dialogs.Remove(this);
            answer.TrySetResult(button);
        }
    }

    // The UI loop: one queue of work that the host thread runs.
    class UiContext : SynchronizationContext
    {
        readonly Queue<Tuple<SendOrPostCallback, object>> queue = new Queue<Tuple<SendOrPostCallback, object>>();
        internal int Operations;
        internal Thread Thread;

        public override void Post(SendOrPostCallback d, object state)
        {
            lock (queue)
            {
                queue.Enqueue(Tuple.Create(d, state));
                Monitor.PulseAll(queue);
            }
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == Thread)
            {
                d(state);
                return;
            }
            using (var done = new ManualResetEventSlim())
            {
                Post(s => { try { d(s); } finally { done.Set(); } }, state);
                done.Wait();
            }
        }

        public override void OperationStarted() { Interlocked.Increment(ref Operations); }

        public override void OperationCompleted()
        {
            Interlocked.Decrement(ref Operations);
            lock (queue)
                Monitor.PulseAll(queue);
        }

        public override SynchronizationContext CreateCopy() { return this; }

        internal bool RunOne()
        {
            Tuple<SendOrPostCallback, object> work;
            lock (queue)
            {
                if (queue.Count == 0)
                    return false;
                work = queue.Dequeue();
            }
            var old = Current;
            SetSynchronizationContext(this);
            try { work.Item1(work.Item2); }
            finally { SetSynchronizationContext(old); }
            return true;
        }

        internal bool Empty { get { lock (queue) return queue.Count == 0; } }

        internal void Wait(int ms)
        {
            lock (queue)
                if (queue.Count == 0)
                    Monitor.Wait(queue, ms);
        }
    }

    public static class StandIn
    {
        static readonly UiContext ui = new UiContext();
        static List<Page> shown = new List<Page>();
        internal static readonly List<Dialog> Dialogs = new List<Dialog>();
        internal static readonly Dictionary<Timer, Tuple<TimeSpan, TimerCallback>> Timers = new Dictionary<Timer, Tuple<TimeSpan, TimerCallback>>();

        public static event Action<Page> PageShown;
        public static List<Uri> OpenedUris { get; } = new List<Uri>();
        // How many rows of a list fit the screen: those rows raise ItemAppearing once materialised.
        public static int VisibleRows { get; set; } = 10;

        public static void RegisterAssemblies(params Assembly[] assemblies)
        {
            foreach (var a in assemblies)
                foreach (var d in a.GetCustomAttributes<DependencyAttribute>())
                    DependencyService.Register(d.Implementor);
        }

        public static void Install()
        {
            ui.Thread = Thread.CurrentThread;
            SynchronizationContext.SetSynchronizationContext(ui);
        }

        internal static void Post(Action action) { ui.Post(s => action(), null); }

        public static void Pump()
        {
            while (ui.RunOne()) { }
        }

        public static bool RunUntilIdle(int timeoutMs = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (true)
            {
                Pump();
                if (ui.Operations <= 0 || PendingDialog != null)
                {
                    if (ui.Empty)
                        return true;
                    continue;
                }
                var left = timeoutMs - (int)watch.ElapsedMilliseconds;
                if (left <= 0)
                    return false;
                ui.Wait(Math.Min(left, 50));
            }
        }

        // The host's clock: `elapsed` has passed, so every running timer whose interval fits in it ticks now (once).
        public static void Elapse(TimeSpan elapsed)
        {
            // Real timers fire on the clock by themselves; here none fires until the host calls
            // this, so a 1 s timer given 5 s ticks once, not five times.
            List<TimerCallback> due;
            lock (Timers)
                due = Timers.Values.Where(t => t.Item1 <= elapsed).Select(t => t.Item2).ToList();
            foreach (var tick in due)
                tick(null);
        }

        public static Dialog PendingDialog { get { lock (Dialogs) return Dialogs.FirstOrDefault(); } }

        /// <summary>
        /// Unlike a real Forms alert, nothing is drawn: the dialog just waits in Dialogs until the
        /// host calls Answer, which sets the task's result.
        /// </summary>
        internal static Task<string> ShowDialog(Page page, string title, string message, string[] buttons)
        {
            var d = new Dialog { Page = page, Title = title, Message = message, Buttons = buttons };
            lock (Dialogs)
                Dialogs.Add(d);
            return d.Task;
        }

        static List<Page> Modals => Application.Current?.ModalPages ?? new List<Page>();

        public static Page CurrentPage => shown.LastOrDefault();

        // The pages on screen, outermost first (top modal or main page, then each container's shown page).
        static List<Page> Chain()
        {
            var chain = new List<Page>();
            for (var p = Modals.LastOrDefault() ?? Application.Current?.MainPage; p != null; p = p.Shown)
                chain.Add(p);
            return chain;
        }

        // Called after anything that may change what is on screen: sends Disappearing/Appearing and PageShown.
        internal static void Refresh()
        {
            var now = Chain();
            var before = shown;
            if (now.SequenceEqual(before))
                return;
            shown = now;
            foreach (var p in before.AsEnumerable().Reverse().Where(p => !now.Contains(p)))
                p.SendDisappearing();
            foreach (var p in now.Where(p => !before.Contains(p)))
                p.SendAppearing();
            if (now.LastOrDefault() != before.LastOrDefault() && now.Count > 0)
                PageShown?.Invoke(now.Last());
        }

        internal static Task PushModal(Page page)
        {
            // Completes at once, with no renderer or animation behind it, whereas the real push
            // completes once the platform has shown the page.
            Application.Current.ModalPages.Add(page);
            page.Parent = Application.Current;
            Refresh();
            return Task.FromResult(true);
        }

        internal static Task<Page> PopModal()
        {
            var page = Modals.LastOrDefault();
            if (page == null)
                return Task.FromResult<Page>(null);
            Modals.Remove(page);
            Refresh();
            page.Parent = null;
            return Task.FromResult(page);
        }

        // The Android back key: the top page first, then the modal stack; false when the app would close.
        public static bool Back()
        {
            var top = Modals.LastOrDefault() ?? Application.Current?.MainPage;
            if (top == null)
                return false;
            if (top.SendBackButtonPressed())
                return true;
            if (Modals.Count > 0)
            {
                PopModal();
                return true;
            }
            return false;
        }

        // A touch on the element: the first thing at or above it that takes touches gets it.
        public static void Tap(Element e)
        {
            for (var x = e; x != null; x = x.Parent)
            {
                var ve = x as VisualElement;
                if (ve != null && !ve.IsEnabled)
                    return;
                if (x is Button)
                {
                    ((Button)x).SendClicked();
                    return;
                }
                var v = x as View;
                var taps = v?.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                if (taps != null && taps.Count > 0)
                {
                    foreach (var t in taps)
                        t.SendTapped(v);
                    return;
                }
                var cell = x as Cell;
                if (cell != null && cell.Parent is ListView)
                {
                    ((ListView)cell.Parent).NotifyRowTapped(cell);
                    return;
                }
            }
        }
    }
}
