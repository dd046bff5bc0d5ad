// Stand-in for Xamarin.Forms.Platform.Android (Forms.Init, FormsApplicationActivity, ExportRenderer): shows pages by creating the registered renderers for their elements.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.OS;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class ExportRendererAttribute : Attribute
    {
        public ExportRendererAttribute(Type handler, Type target)
        {
            Handler = handler;
            Target = target;
        }

        public Type Handler { get; private set; }
        public Type Target { get; private set; }
    }

    public static class Forms
    {
        internal static readonly Dictionary<Type, Type> Renderers = new Dictionary<Type, Type>();

        public static Context Context { get; private set; }

        public static bool IsInitialized { get; private set; }

        // Registers the calling assembly and the Forms assemblies it references (their [assembly: Dependency] and [assembly: ExportRenderer]).
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Init(Context activity, Bundle bundle)
        {
            var app = Assembly.GetCallingAssembly();
            var assemblies = new[] { app }.Concat(app.GetReferencedAssemblies().Select(Assembly.Load)
                .Where(a => a.GetReferencedAssemblies().Any(r => r.Name == typeof(Element).Assembly.GetName().Name))).ToArray();
            Context = activity;
            StandIn.RegisterAssemblies(assemblies);
            foreach (var attr in assemblies.SelectMany(a => a.GetCustomAttributes<ExportRendererAttribute>()))
                Renderers[attr.Handler] = attr.Target;
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform
{
    public partial class Resource
    {
        public partial class String
        {
            public static int ApplicationName;
            public static int Hello;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsApplicationActivity : global::Android.App.Activity
    {
        protected void LoadApplication(Application application)
        {
            global::Xamarin.Forms.Application.Current = application;
            StandIn.PageShown -= Platform.OnPageShown;
            StandIn.PageShown += Platform.OnPageShown;
            if (StandIn.CurrentPage != null)
                Platform.OnPageShown(StandIn.CurrentPage);
        }

        // The back key goes to the pages first; the app closes when none of them takes it.
        public override void OnBackPressed()
        {
            if (!StandIn.Back())
                base.OnBackPressed();
        }

        protected override void OnDestroy()
        {
            StandIn.PageShown -= Platform.OnPageShown;
            base.OnDestroy();
        }
    }

    public partial class Platform
    {
        static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();

        public static IVisualElementRenderer GetRenderer(VisualElement bindable)
        {
            IVisualElementRenderer renderer;
            return renderers.TryGetValue(bindable, out renderer) ? renderer : null;
        }

        // Each element of the shown page gets, once, the renderer registered for its type or its nearest base.
        internal static void OnPageShown(Page page)
        {
            // Renderers are made only when a page is shown, so elements added to the page
            // afterwards get none until it is shown again; Xamarin.Forms creates renderers for
            // children as they are added.
            foreach (var element in new Element[] { page }.Concat(page.Descendants()).OfType<VisualElement>())
            {
                var type = element.GetType();
                while (type != null && !Forms.Renderers.ContainsKey(type))
                    type = type.BaseType;
                if (type == null || GetRenderer(element) != null)
                    continue;
                var renderer = (IVisualElementRenderer)Activator.CreateInstance(Forms.Renderers[type]);
                renderers.Add(element, renderer);
                renderer.SetElement(element);
            }
        }
    }
}
