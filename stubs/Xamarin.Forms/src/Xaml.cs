// Stand-in for Xamarin.Forms (headless): the XAML loader (LoadFromXaml) and the string converters it uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Xamarin.Forms
{
    /// <summary>
    /// Builds an object tree from the XAML resource embedded beside a type and pours it into an
    /// existing object by reflection. LoadFromXaml picks the first manifest resource whose name
    /// ends in "." plus the type name plus ".xaml", and hands its root element to a XamlLoader.
    /// Fill sets attributes and then walks child nodes, using Build to create each child and
    /// SetMember or SetContent to attach it. While an element's children are filled, that element
    /// stays on the ancestors list, so StaticResource lookups search the nearest enclosing
    /// Resources first, then the root's parents, then the application. TypeConversion turns
    /// attribute text into the target property type.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true)]
    public sealed class ContentPropertyAttribute : Attribute
    {
        public ContentPropertyAttribute(string name) { Name = name; }
        public string Name { get; private set; }
    }
}

namespace Xamarin.Forms.Xaml
{
    public class XamlParseException : Exception
    {
        public XamlParseException(string message) : base(message) { }
    }

    public static class Extensions
    {
        public static TXaml LoadFromXaml<TXaml>(this TXaml view, Type callingType)
        {
            var asm = callingType.Assembly;
            var name = asm.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("." + callingType.Name + ".xaml", StringComparison.Ordinal));
            if (name == null)
                throw new XamlParseException("No embedded XAML resource for " + callingType.FullName);
            XDocument doc;
            using (var stream = asm.GetManifestResourceStream(name))
                doc = XDocument.Load(stream);
            new XamlLoader(view, asm).LoadRoot(doc.Root);
            return view;
        }
    }

    class XamlLoader
    {
        const string FormsNs = "http://xamarin.com/schemas/2014/forms";
        const string XNs2009 = "http://schemas.microsoft.com/winfx/2009/xaml";
        const string XNs2006 = "http://schemas.microsoft.com/winfx/2006/xaml";
        readonly object root;
        readonly Assembly assembly;
        readonly List<object> ancestors = new List<object>();

        public XamlLoader(object root, Assembly assembly)
        {
            this.root = root;
            this.assembly = assembly;
        }

        static bool IsX(XNamespace ns) { return ns == XNs2009 || ns == XNs2006; }

        public void LoadRoot(XElement e)
        {
            var scope = new NameScope();
            var element = root as Element;
            if (element != null)
                element.NameScope = scope;
            Fill(root, e, scope);
        }

        object Build(XElement e, NameScope scope)
        {
            if (e.Name.LocalName == "DataTemplate" && e.Name.Namespace == FormsNs)
            {
                var content = e.Elements().FirstOrDefault();
                return new DataTemplate(() => BuildTemplateContent(content));
            }
            var type = ResolveType(e.Name);
            // This stub always takes the Android value, either from the attribute or from the
            // first child element whose name ends in ".Android", whatever device it runs on. The
            // Xamarin.Forms OnPlatform picks the value that matches the running platform.
            if (e.Name.LocalName == "OnPlatform")
                return e.Attribute("Android")?.Value ?? e.Elements().FirstOrDefault(c => c.Name.LocalName.EndsWith(".Android"))?.Value;
            if (!e.HasElements && !e.Attributes().Any(a => !a.IsNamespaceDeclaration && !IsX(a.Name.Namespace)) && !string.IsNullOrWhiteSpace(e.Value)
                && (type.IsValueType || type == typeof(string) || type.GetConstructor(Type.EmptyTypes) == null))
                return TypeConversion.FromString(e.Value.Trim(), type);
            var obj = type == typeof(string) ? "" : Activator.CreateInstance(type);
            Fill(obj, e, scope);
            return obj;
        }

        object BuildTemplateContent(XElement content)
        {
            var loader = new XamlLoader(root, assembly);
            loader.ancestors.AddRange(ancestors);
            var scope = new NameScope();
            var obj = loader.Build(content, scope);
            var element = obj as Element;
            if (element != null)
                element.NameScope = scope;
            return obj;
        }

        void Fill(object obj, XElement e, NameScope scope)
        {
            var type = obj.GetType();
            // as in Xamarin.Forms, every element made from XAML carries its page's name scope, so FindByName works wherever it is moved
            var scoped = obj as Element;
            if (scoped != null && scoped.NameScope == null)
                scoped.NameScope = scope;
            var xname = e.Attribute(XName.Get("Name", XNs2009)) ?? e.Attribute(XName.Get("Name", XNs2006));
            if (xname != null)
            {
                scope.RegisterName(xname.Value, obj);
                var el = obj as Element;
                if (el != null && el.StyleId == null)
                    el.StyleId = xname.Value;
            }
            foreach (var a in e.Attributes())
            {
                if (a.IsNamespaceDeclaration || IsX(a.Name.Namespace))
                    continue;
                SetAttribute(obj, type, a, e);
            }
            ancestors.Add(obj);
            foreach (var node in e.Nodes())
            {
                var child = node as XElement;
                if (child == null)
                {
                    var text = node as XText;
                    if (text != null && !string.IsNullOrWhiteSpace(text.Value))
                        SetContent(obj, text.Value.Trim(), null);
                    continue;
                }
                if (child.Name.LocalName.Contains('.'))
                {
                    var propName = child.Name.LocalName.Substring(child.Name.LocalName.IndexOf('.') + 1);
                    var values = child.Elements().Select(c => new KeyValuePair<string, object>(Key(c), Build(c, scope))).ToList();
                    if (values.Count == 0 && !string.IsNullOrWhiteSpace(child.Value))
                        values.Add(new KeyValuePair<string, object>(null, child.Value.Trim()));
                    SetMember(obj, propName, values, child);
                    continue;
                }
                // This stub skips x:Arguments and x:TypeArguments and still creates the object
                // through its parameterless constructor. In Xamarin.Forms these elements supply
                // the constructor or factory arguments and the generic type arguments.
                if (IsX(child.Name.Namespace) && (child.Name.LocalName == "Arguments" || child.Name.LocalName == "TypeArguments"))
                    continue;
                SetContent(obj, Build(child, scope), Key(child));
            }
            ancestors.Remove(obj);
        }

        static string Key(XElement e) { return (e.Attribute(XName.Get("Key", XNs2009)) ?? e.Attribute(XName.Get("Key", XNs2006)))?.Value; }

        void SetContent(object obj, object value, string key)
        {
            var dict = obj as IDictionary;
            if (dict != null)
            {
                var style = value as Style;
                dict[key ?? style?.TargetType.FullName] = value;
                return;
            }
            var attr = obj.GetType().GetCustomAttribute<ContentPropertyAttribute>(true);
            if (attr == null)
            {
                if (obj is IList)
                {
                    ((IList)obj).Add(value);
                    return;
                }
                throw new XamlParseException("No content property on " + obj.GetType().FullName);
            }
            SetMember(obj, attr.Name, new List<KeyValuePair<string, object>> { new KeyValuePair<string, object>(key, value) }, null);
        }

        void SetMember(object obj, string name, List<KeyValuePair<string, object>> values, XElement at)
        {
            var prop = FindProperty(obj.GetType(), name);
            if (prop == null)
            {
                // an attached property written as a property element (<Grid.Row>...)
                var owner = ResolveType(XName.Get(at.Name.LocalName.Substring(0, at.Name.LocalName.IndexOf('.')), at.Name.NamespaceName));
                SetBindable(obj, FindBindable(owner, name), values[0].Value);
                return;
            }
            var current = prop.CanRead ? prop.GetValue(obj) : null;
            var first = values.Count == 1 ? values[0].Value : null;
            if (current != null && !(current is string) && (current is IEnumerable) && !(first != null && prop.PropertyType.IsInstanceOfType(first) && prop.CanWrite)
                && !(current is View))
            {
                foreach (var v in values)
                    AddTo(current, v.Key, v.Value);
                return;
            }
            SetProperty(obj, prop, first);
        }

        static void AddTo(object collection, string key, object item)
        {
            var dict = collection as IDictionary;
            if (dict != null)
            {
                dict[key ?? (item as Style)?.TargetType.FullName] = item;
                return;
            }
            var add = collection.GetType().GetMethods().First(m => m.Name == "Add" && m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsInstanceOfType(item));
            add.Invoke(collection, new[] { item });
        }

        static PropertyInfo FindProperty(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var p = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (p != null)
                    return p;
            }
            return null;
        }

        static BindableProperty FindBindable(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var f = t.GetField(name + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly);
                if (f != null)
                    return (BindableProperty)f.GetValue(null);
            }
            return null;
        }

        static void SetBindable(object obj, BindableProperty bp, object value)
        {
            var binding = value as BindingBase;
            if (binding != null)
                ((BindableObject)obj).SetBinding(bp, binding);
            else
                ((BindableObject)obj).SetValue(bp, Conv.To(value, bp.ReturnType));
        }

        void SetProperty(object obj, PropertyInfo prop, object value)
        {
            var bp = obj is BindableObject ? FindBindable(obj.GetType(), prop.Name) : null;
            if (value is BindingBase && bp != null)
            {
                ((BindableObject)obj).SetBinding(bp, (BindingBase)value);
                return;
            }
            prop.SetValue(obj, Conv.To(value, prop.PropertyType));
        }

        void SetAttribute(object obj, Type type, XAttribute a, XElement e)
        {
            var name = a.Name.LocalName;
            var dot = name.IndexOf('.');
            if (dot > 0)
            {
                // attached property: Grid.Row="1", AbsoluteLayout.LayoutBounds="0,0,1,1"
                var prefix = a.Name.NamespaceName == "" ? e.GetDefaultNamespace() : a.Name.Namespace;
                var owner = ResolveType(prefix + name.Substring(0, dot));
                var bp = FindBindable(owner, name.Substring(dot + 1));
                SetBindable(obj, bp, Value(a.Value, bp.ReturnType, e));
                return;
            }
            var ev = type.GetEvent(name);
            if (ev != null)
            {
                var method = FindMethod(root.GetType(), a.Value);
                if (method == null)
                    throw new XamlParseException("No method " + a.Value + " on " + root.GetType().FullName);
                ev.AddEventHandler(obj, method.IsStatic ? Delegate.CreateDelegate(ev.EventHandlerType, method) : Delegate.CreateDelegate(ev.EventHandlerType, root, method));
                return;
            }
            var prop = FindProperty(type, name);
            if (prop == null)
                throw new XamlParseException("No property " + name + " on " + type.FullName);
            SetProperty(obj, prop, Value(a.Value, prop.PropertyType, e));
        }

        static MethodInfo FindMethod(Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var m = t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly)
                    .FirstOrDefault(x => x.Name == name && x.GetParameters().Length == 2);
                if (m != null)
                    return m;
            }
            return null;
        }

        object Value(string text, Type type, XElement at)
        {
            if (text.StartsWith("{}"))
                return text.Substring(2);
            if (text.StartsWith("{"))
                return Markup(text, at);
            return TypeConversion.FromString(text, type);
        }

        // {Binding ...}, {StaticResource key}, {x:Static ns:Type.Member}
        object Markup(string text, XElement at)
        {
            var inner = text.Trim().Substring(1, text.Trim().Length - 2).Trim();
            var sp = inner.IndexOfAny(new[] { ' ', ',' });
            var name = sp < 0 ? inner : inner.Substring(0, sp);
            var args = new List<KeyValuePair<string, string>>();
            if (sp >= 0)
                foreach (var part in SplitArgs(inner.Substring(sp + 1)))
                {
                    var eq = IndexAtDepth0(part, '=');
                    args.Add(eq < 0 ? new KeyValuePair<string, string>(null, part.Trim()) : new KeyValuePair<string, string>(part.Substring(0, eq).Trim(), part.Substring(eq + 1).Trim()));
                }
            Func<string, string> arg = k => args.FirstOrDefault(p => p.Key == k).Value ?? (k == null ? null : args.FirstOrDefault(p => p.Key == null).Value);
            Func<string, object> val = s => s == null ? null : s.StartsWith("{") ? Markup(s, at) : (object)Unquote(s);
            var local = name.Contains(':') ? name.Substring(name.IndexOf(':') + 1) : name;
            switch (local)
            {
                case "Binding":
                    var b = new Binding(Unquote(arg("Path")) ?? ".");
                    foreach (var p in args.Where(p => p.Key != null && p.Key != "Path"))
                    {
                        var v = val(p.Value);
                        switch (p.Key)
                        {
                            case "Mode": b.Mode = (BindingMode)Enum.Parse(typeof(BindingMode), (string)v); break;
                            case "Converter": b.Converter = (IValueConverter)v; break;
                            case "ConverterParameter": b.ConverterParameter = v; break;
                            case "StringFormat": b.StringFormat = (string)v; break;
                            case "Source": b.Source = v; break;
                        }
                    }
                    return b;
                case "StaticResource":
                // This stub looks a DynamicResource up once, exactly as it does a StaticResource.
                // In Xamarin.Forms, DynamicResource links the property to the key, so later
                // changes to that resource reach the property.
                case "DynamicResource":
                    return Resource(Unquote(arg("Key")));
                case "Static":
                    var member = arg("Member");
                    var dot = member.LastIndexOf('.');
                    var typeName = member.Substring(0, dot);
                    var prefix = typeName.Contains(':') ? typeName.Substring(0, typeName.IndexOf(':')) : "";
                    var t = ResolveType((prefix == "" ? at.GetDefaultNamespace() : at.GetNamespaceOfPrefix(prefix)) + typeName.Substring(typeName.IndexOf(':') + 1));
                    var m = member.Substring(dot + 1);
                    var f = t.GetField(m, BindingFlags.Public | BindingFlags.Static);
                    return f != null ? f.GetValue(null) : t.GetProperty(m, BindingFlags.Public | BindingFlags.Static).GetValue(null);
                case "Null":
                    return null;
                // Only Binding, StaticResource, DynamicResource, x:Static and x:Null are
                // understood here. Xamarin.Forms also handles other extensions, such as x:Type and
                // x:Reference, which make this stub throw.
                default:
                    throw new XamlParseException("Unknown markup extension " + name);
            }
        }

        object Resource(string key)
        {
            for (var i = ancestors.Count - 1; i >= 0; i--)
            {
                var ve = ancestors[i] as VisualElement;
                if (ve != null && ve.Resources.ContainsKey(key))
                    return ve.Resources[key];
            }
            for (var e = root as Element; e != null; e = e.Parent)
            {
                var ve = e as VisualElement;
                if (ve != null && ve.Resources.ContainsKey(key))
                    return ve.Resources[key];
            }
            return Application.Current.Resources[key];
        }

        static string Unquote(string s)
        {
            if (s != null && s.Length >= 2 && s[0] == '\'' && s[s.Length - 1] == '\'')
                return s.Substring(1, s.Length - 2);
            return s;
        }

        static int IndexAtDepth0(string s, char c)
        {
            var depth = 0;
            var quoted = false;
            for (var i = 0; i < s.Length; i++)
            {
                if (s[i] == '\'') quoted = !quoted;
                else if (!quoted && s[i] == '{') depth++;
                else if (!quoted && s[i] == '}') depth--;
                else if (!quoted && depth == 0 && s[i] == c) return i;
            }
            return -1;
        }

        static IEnumerable<string> SplitArgs(string s)
        {
            while (s.Length > 0)
            {
                var i = IndexAtDepth0(s, ',');
                if (i < 0)
                {
                    if (s.Trim().Length > 0)
                        yield return s;
                    yield break;
                }
                yield return s.Substring(0, i);
                s = s.Substring(i + 1);
            }
        }

        Type ResolveType(XName name)
        {
            var ns = name.NamespaceName;
            var local = name.LocalName;
            if (IsX(name.Namespace))
            {
                switch (local)
                {
                    case "String": return typeof(string);
                    case "Int32": return typeof(int);
                    case "Double": return typeof(double);
                    case "Boolean": return typeof(bool);
                    case "Single": return typeof(float);
                    case "Int64": return typeof(long);
                    case "Decimal": return typeof(decimal);
                    case "Object": return typeof(object);
                }
            }
            if (ns == FormsNs || ns == "")
            {
                var t = typeof(Element).Assembly.GetType("Xamarin.Forms." + local);
                if (t != null)
                    return t;
            }
            if (ns.StartsWith("clr-namespace:"))
            {
                var parts = ns.Substring("clr-namespace:".Length).Split(';');
                var asmName = parts.Skip(1).Select(p => p.Trim()).FirstOrDefault(p => p.StartsWith("assembly="))?.Substring("assembly=".Length);
                var full = parts[0] + "." + local;
                var t = assembly.GetType(full) ?? (asmName == null ? null : Type.GetType(full + ", " + asmName))
                    ?? AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(full)).FirstOrDefault(x => x != null);
                if (t != null)
                    return t;
            }
            throw new XamlParseException("Type " + local + " not found in " + ns);
        }
    }

    // The string converters XAML attributes go through (colours, thickness, layout options, grid lengths, rectangles, enums, numbers ...).
    static class TypeConversion
    {
        static double D(string s) { return double.Parse(s.Trim(), CultureInfo.InvariantCulture); }

        public static object FromString(string s, Type type)
        {
            var t = Nullable.GetUnderlyingType(type) ?? type;
            if (t == typeof(string) || t == typeof(object))
                return s;
            if (t.IsEnum)
                return Enum.Parse(t, s.Trim(), true);
            if (t == typeof(bool))
                return bool.Parse(s.Trim());
            if (t == typeof(double) || t == typeof(float) || t == typeof(decimal))
            {
                double d;
                NamedSize named;
                if (!double.TryParse(s.Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d) && Enum.TryParse(s.Trim(), out named))
                    d = Device.GetNamedSize(named, (Type)null);
                else
                    d = D(s);
                return Convert.ChangeType(d, t, CultureInfo.InvariantCulture);
            }
            if (t.IsPrimitive)
                return Convert.ChangeType(s.Trim(), t, CultureInfo.InvariantCulture);
            if (t == typeof(Color))
            {
                s = s.Trim();
                if (s.StartsWith("#"))
                    return Color.FromHex(s);
                var f = typeof(Color).GetField(s, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
                // An unknown colour name gives Color.Default in this stub. The Xamarin.Forms
                // colour converter throws an InvalidOperationException for text it cannot convert
                // to a Color.
                return f != null ? f.GetValue(null) : Color.Default;
            }
            if (t == typeof(Thickness))
            {
                var p = s.Split(',').Select(D).ToArray();
                return p.Length == 1 ? new Thickness(p[0]) : p.Length == 2 ? new Thickness(p[0], p[1]) : new Thickness(p[0], p[1], p[2], p[3]);
            }
            if (t == typeof(LayoutOptions))
                return typeof(LayoutOptions).GetField(s.Trim().Replace("LayoutOptions.", "")).GetValue(null);
            if (t == typeof(GridLength))
            {
                s = s.Trim();
                if (s.Equals("Auto", StringComparison.OrdinalIgnoreCase))
                    return GridLength.Auto;
                if (s.EndsWith("*"))
                    return new GridLength(s.Length == 1 ? 1 : D(s.TrimEnd('*')), GridUnitType.Star);
                return new GridLength(D(s));
            }
            if (t == typeof(Rectangle))
            {
                var p = s.Split(',').Select(x => x.Trim() == "AutoSize" ? AbsoluteLayout.AutoSize : D(x)).ToArray();
                return new Rectangle(p[0], p[1], p[2], p[3]);
            }
            if (t == typeof(Point))
            {
                var p = s.Split(',').Select(D).ToArray();
                return new Point(p[0], p[1]);
            }
            if (t == typeof(Size))
            {
                var p = s.Split(',').Select(D).ToArray();
                return new Size(p[0], p[1]);
            }
            if (t == typeof(Keyboard))
                return typeof(Keyboard).GetProperty(s.Trim().Replace("Keyboard.", "")).GetValue(null);
            if (t == typeof(Font))
            {
                var font = Font.Default;
                foreach (var part in s.Split(',').Select(x => x.Trim()))
                {
                    double size;
                    NamedSize named;
                    FontAttributes fa;
                    if (double.TryParse(part, NumberStyles.Any, CultureInfo.InvariantCulture, out size)) font = font.WithSize(size);
                    else if (Enum.TryParse(part, out named)) font = font.WithSize(Device.GetNamedSize(named, (Type)null));
                    else if (Enum.TryParse(part, out fa)) font = font.WithAttributes(fa);
                    else font = Font.OfSize(part, font.FontSize).WithAttributes(font.FontAttributes);
                }
                return font;
            }
            if (t == typeof(Uri))
                return new Uri(s, UriKind.RelativeOrAbsolute);
            if (t == typeof(TimeSpan))
                return TimeSpan.Parse(s, CultureInfo.InvariantCulture);
            if (t == typeof(Type))
                return Type.GetType(s);
            var op = t.GetMethods(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == t && m.GetParameters()[0].ParameterType == typeof(string));
            if (op != null)
                return op.Invoke(null, new object[] { s });
            throw new XamlParseException("Cannot convert \"" + s + "\" to " + t.FullName);
        }
    }
}
