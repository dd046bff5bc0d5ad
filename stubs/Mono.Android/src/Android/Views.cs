// Stand-in for Mono.Android (Android.Views): a view tree that keeps what it is given; nothing is measured or drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        public Context Context { get; private set; }
        /// <summary>
        /// Ids start at 0 here, while an Android view starts at View.NO_ID (-1) and
        /// findViewById(NO_ID) returns null. So FindViewById(0) here returns the first view, depth
        /// first, that was never given an id.
        /// </summary>
        public int Id { get; set; }
        public IViewParent Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }
        public bool Enabled { get; set; } = true;
        public bool VerticalScrollBarEnabled { get; set; } = true;
        public bool HorizontalScrollBarEnabled { get; set; } = true;
        public TextAlignment TextAlignment { get; set; }
        public int ScrollX { get; set; }
        public int ScrollY { get; set; }
        public Drawable Background { get; private set; }

        public event EventHandler Click;
        public event EventHandler<KeyEventArgs> KeyPress;

        IOnTouchListener touchListener;

        public void SetOnTouchListener(IOnTouchListener l)
        {
            touchListener = l;
        }

        public void SetBackgroundDrawable(Drawable d)
        {
            Background = d;
        }

        public virtual void SetBackgroundColor(Color color)
        {
            Background = new ColorDrawable(color);
        }

        // Resources carry no pixels here.
        public virtual void SetBackgroundResource(int resid)
        {
        }

        // Drawing order does not matter where nothing is drawn.
        public virtual void BringToFront()
        {
        }

        public void Invalidate()
        {
        }

        protected virtual void OnDraw(Canvas canvas)
        {
        }

        protected virtual void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
        }

        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e)
        {
            return false;
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return FindViewTraversal(id) as T;
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }

        [Register("android/view/View$OnTouchListener", DoNotGenerateAcw = true)]
        public partial interface IOnTouchListener : IJavaObject
        {
            bool OnTouch(View v, MotionEvent e);
        }

        public partial class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled, Keycode keyCode, KeyEvent e)
            {
                Handled = handled;
                KeyCode = keyCode;
                Event = e;
            }

            public bool Handled { get; set; }
            public Keycode KeyCode { get; private set; }
            public KeyEvent Event { get; private set; }
        }
    }

    [Register("android/view/ViewParent", DoNotGenerateAcw = true)]
    public partial interface IViewParent : IJavaObject
    {
        IViewParent Parent { get; }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public partial class ViewGroup : View, IViewParent
    {
        readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int ChildCount { get { return children.Count; } }

        public View GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public virtual void AddView(View child)
        {
            // Android throws IllegalStateException when the child already has a parent. This adds
            // the child anyway and repoints its Parent, so one view can sit in two child lists.
            children.Add(child);
            child.Parent = this;
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
                view.Parent = null;
        }

        public virtual void RemoveAllViews()
        {
            foreach (var child in children)
                child.Parent = null;
            children.Clear();
        }

        internal override View FindViewTraversal(int id)
        {
            return base.FindViewTraversal(id) ?? children.Select(c => c.FindViewTraversal(id)).FirstOrDefault(v => v != null);
        }

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }
            public int Height { get; set; }
        }

        [Register("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw = true)]
        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    // Builds views from the layout files the app embeds (Resources/layout/<name>.axml), found by the id's name in the app's Resource.Layout.
    [Register("android/view/LayoutInflater", DoNotGenerateAcw = true)]
    public partial class LayoutInflater : Java.Lang.Object
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        Context context;

        public static LayoutInflater From(Context context)
        {
            return new LayoutInflater { context = context };
        }

        public View Inflate(int resource, ViewGroup root)
        {
            var name = ResourceName("Layout", resource);
            var stream = name == null ? null : AppResources.Open("layout." + name + ".axml") ?? AppResources.Open("layout." + name + ".xml");
            // Android reports a missing layout with Resources.NotFoundException; here it is an
            // InvalidOperationException.
            if (stream == null)
                throw new InvalidOperationException("Resource not found: layout " + resource);
            XDocument doc;
            using (stream)
                doc = XDocument.Load(stream);
            var view = Create(doc.Root);
            if (root != null)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        View Create(XElement e)
        {
            var type = ViewType(e.Name.LocalName);
            var ctor = type.GetConstructor(new[] { typeof(Context), typeof(IAttributeSet) });
            // The attribute set is always null here. Unlike Android's inflater, no XML attribute
            // other than android:id reaches the view, and no LayoutParameters are built from
            // layout_width or layout_height. These views keep LayoutParameters null unless their
            // own constructor sets them.
            var view = ctor != null ? (View)ctor.Invoke(new object[] { context, null }) : (View)Activator.CreateInstance(type, context);
            var id = (string)e.Attribute(android + "id");
            if (id != null)
                view.Id = ResourceId("Id", id.Substring(id.IndexOf('/') + 1));
            // Android treats tags such as include, merge and requestFocus specially. Here every
            // element, these included, is looked up as a view type, and an element with children
            // must make a ViewGroup or the cast throws.
            foreach (var child in e.Elements())
                ((ViewGroup)view).AddView(Create(child));
            return view;
        }

        // Framework views by their simple name; the app's own by namespace.Class or namespace.Outer_Inner, case aside.
        static Type ViewType(string tag)
        {
            if (!tag.Contains("."))
                return new[] { "Android.Widget.", "Android.Views.", "Android.Webkit." }.Select(ns => typeof(View).Assembly.GetType(ns + tag)).First(t => t != null);
            return AppTypes().First(t => typeof(View).IsAssignableFrom(t) && t.Namespace != null &&
                (string.Equals(t.FullName.Replace('+', '.'), tag, StringComparison.OrdinalIgnoreCase) ||
                 string.Equals(t.Namespace + "." + t.FullName.Substring(t.Namespace.Length + 1).Replace('+', '_'), tag, StringComparison.OrdinalIgnoreCase)));
        }

        static IEnumerable<Type> AppTypes()
        {
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(a =>
            {
                try { return a.GetTypes(); }
                catch (ReflectionTypeLoadException ex) { return ex.Types.Where(t => t != null); }
            });
        }

        static IEnumerable<Type> ResourceClasses(string kind)
        {
            return AppTypes().Where(t => t.Name == kind && t.DeclaringType != null && t.DeclaringType.Name == "Resource");
        }

        static string ResourceName(string kind, int value)
        {
            return ResourceClasses(kind).SelectMany(t => t.GetFields(BindingFlags.Public | BindingFlags.Static))
                .Where(f => f.FieldType == typeof(int) && (int)f.GetValue(null) == value).Select(f => f.Name).FirstOrDefault();
        }

        static int ResourceId(string kind, string name)
        {
            var field = ResourceClasses(kind).Select(t => t.GetField(name)).FirstOrDefault(f => f != null);
            return field == null ? 0 : (int)field.GetValue(null);
        }
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed partial class MotionEvent : Java.Lang.Object
    {
        public MotionEventActions Action { get; set; }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
    }

    [Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
    public partial class KeyEvent : Java.Lang.Object
    {
        public KeyEvent(KeyEventActions action, Keycode code)
        {
            Action = action;
            KeyCode = code;
        }

        public KeyEventActions Action { get; private set; }
        public Keycode KeyCode { get; private set; }
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
        Multiple = 2,
    }

    public enum Keycode
    {
        Back = 4,
        Enter = 66,
        Del = 67,
    }

    [Flags]
    public enum GravityFlags
    {
        NoGravity = 0,
        CenterHorizontal = 1,
        Left = 3,
        Right = 5,
        CenterVertical = 16,
        Center = 17,
        Top = 48,
        Bottom = 80,
        Start = 8388611,
        End = 8388613,
    }

    public enum TextAlignment
    {
        Inherit = 0,
        Gravity = 1,
        TextStart = 2,
        TextEnd = 3,
        Center = 4,
        ViewStart = 5,
        ViewEnd = 6,
    }
}

namespace Android.Views.InputMethods
{
    public enum ImeAction
    {
        ImeNull = 0,
        None = 1,
        Go = 2,
        Search = 3,
        Send = 4,
        Next = 5,
        Done = 6,
    }
}

namespace Android.Views.Animations
{
    [Register("android/view/animation/Animation", DoNotGenerateAcw = true)]
    public abstract partial class Animation : Java.Lang.Object
    {
    }
}

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}
