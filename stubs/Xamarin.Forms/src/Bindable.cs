// Stand-in for Xamarin.Forms (headless): bindable properties, bindings, commands.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Xamarin.Forms
{
    public enum BindingMode { Default, TwoWay, OneWay, OneWayToSource }

    public sealed class BindableProperty
    {
        public delegate bool ValidateValueDelegate(BindableObject bindable, object value);
        public delegate bool ValidateValueDelegate<in TPropertyType>(BindableObject bindable, TPropertyType value);
        public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);
        public delegate void BindingPropertyChangedDelegate<in TPropertyType>(BindableObject bindable, TPropertyType oldValue, TPropertyType newValue);
        public delegate void BindingPropertyChangingDelegate(BindableObject bindable, object oldValue, object newValue);
        public delegate void BindingPropertyChangingDelegate<in TPropertyType>(BindableObject bindable, TPropertyType oldValue, TPropertyType newValue);
        public delegate object CoerceValueDelegate(BindableObject bindable, object value);
        public delegate TPropertyType CoerceValueDelegate<TPropertyType>(BindableObject bindable, TPropertyType value);
        public delegate object CreateDefaultValueDelegate(BindableObject bindable);
        public delegate TPropertyType CreateDefaultValueDelegate<in TDeclarer, TPropertyType>(TDeclarer bindable);

        public string PropertyName { get; private set; }
        public Type ReturnType { get; private set; }
        public Type DeclaringType { get; private set; }
        public object DefaultValue { get; private set; }
        public BindingMode DefaultBindingMode { get; private set; }
        public bool IsReadOnly { get; private set; }
        internal ValidateValueDelegate Validate;
        internal BindingPropertyChangedDelegate Changed;
        internal BindingPropertyChangingDelegate Changing;
        internal CoerceValueDelegate Coerce;
        internal CreateDefaultValueDelegate DefaultCreator;

        public static readonly object UnsetValue = new object();

        public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null, BindingMode defaultBindingMode = BindingMode.OneWay,
            ValidateValueDelegate validateValue = null, BindingPropertyChangedDelegate propertyChanged = null, BindingPropertyChangingDelegate propertyChanging = null,
            CoerceValueDelegate coerceValue = null, CreateDefaultValueDelegate defaultValueCreator = null)
        {
            if (defaultValue == null && returnType.IsValueType)
                defaultValue = Activator.CreateInstance(returnType);
            return new BindableProperty { PropertyName = propertyName, ReturnType = returnType, DeclaringType = declaringType, DefaultValue = defaultValue,
                DefaultBindingMode = defaultBindingMode == BindingMode.Default ? BindingMode.OneWay : defaultBindingMode, Validate = validateValue, Changed = propertyChanged,
                Changing = propertyChanging, Coerce = coerceValue, DefaultCreator = defaultValueCreator };
        }

        public static BindableProperty Create<TDeclarer, TPropertyType>(Expression<Func<TDeclarer, TPropertyType>> getter, TPropertyType defaultValue, BindingMode defaultBindingMode = BindingMode.OneWay,
            ValidateValueDelegate<TPropertyType> validateValue = null, BindingPropertyChangedDelegate<TPropertyType> propertyChanged = null,
            BindingPropertyChangingDelegate<TPropertyType> propertyChanging = null, CoerceValueDelegate<TPropertyType> coerceValue = null,
            CreateDefaultValueDelegate<TDeclarer, TPropertyType> defaultValueCreator = null) where TDeclarer : BindableObject
        {
            return Typed(((MemberExpression)getter.Body).Member.Name, typeof(TDeclarer), defaultValue, defaultBindingMode, validateValue, propertyChanged, propertyChanging, coerceValue,
                defaultValueCreator == null ? null : b => defaultValueCreator((TDeclarer)b));
        }

        public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue, BindingMode defaultBindingMode = BindingMode.OneWay,
            ValidateValueDelegate validateValue = null, BindingPropertyChangedDelegate propertyChanged = null, BindingPropertyChangingDelegate propertyChanging = null,
            CoerceValueDelegate coerceValue = null, CreateDefaultValueDelegate defaultValueCreator = null)
        {
            return Create(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, validateValue, propertyChanged, propertyChanging, coerceValue, defaultValueCreator);
        }

        static BindableProperty Typed<T>(string name, Type declarer, T defaultValue, BindingMode mode, ValidateValueDelegate<T> validate, BindingPropertyChangedDelegate<T> changed,
            BindingPropertyChangingDelegate<T> changing, CoerceValueDelegate<T> coerce, CreateDefaultValueDelegate creator)
        {
            return Create(name, typeof(T), declarer, defaultValue, mode,
                validate == null ? null : (b, v) => validate(b, (T)v),
                changed == null ? null : (b, o, n) => changed(b, (T)o, (T)n),
                changing == null ? null : (b, o, n) => changing(b, (T)o, (T)n),
                coerce == null ? null : (b, v) => coerce(b, (T)v), creator);
        }

        // Brings a value to the property's type the way XF's TryConvert does (implicit numeric/IConvertible, op_Implicit, type converters for strings).
        internal object ConvertValue(object value)
        {
            if (value == null || ReturnType.IsInstanceOfType(value))
                return value;
            return Conv.To(value, ReturnType);
        }
    }

    internal static class Conv
    {
        public static object To(object value, Type type)
        {
            if (value == null)
                return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value))
                return value;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (value is string s && target != typeof(object))
                return Xaml.TypeConversion.FromString(s, target);
            if (target == typeof(string))
                return value.ToString();
            var implicitOp = Find(target, value.GetType(), target) ?? Find(value.GetType(), value.GetType(), target);
            if (implicitOp != null)
                return implicitOp.Invoke(null, new[] { value });
            if (target.IsEnum)
                return Enum.ToObject(target, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target))
                return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
            // A value that no step converts comes back unchanged, so SetValue stores it with the
            // wrong type; Xamarin.Forms instead logs a warning and leaves the property as it was.
            return value;
        }

        static MethodInfo Find(Type on, Type from, Type to)
        {
            // Explicit operators are accepted as well as implicit ones; Xamarin.Forms uses only
            // implicit operators, so an explicit-only conversion succeeds here and not there.
            foreach (var m in on.GetMethods(BindingFlags.Public | BindingFlags.Static))
                if ((m.Name == "op_Implicit" || m.Name == "op_Explicit") && m.ReturnType == to && m.GetParameters()[0].ParameterType.IsAssignableFrom(from))
                    return m;
            return null;
        }
    }

    public abstract class BindableObject : INotifyPropertyChanged
    {
        readonly Dictionary<BindableProperty, object> values = new Dictionary<BindableProperty, object>();
        readonly Dictionary<BindableProperty, BindingBase> bindings = new Dictionary<BindableProperty, BindingBase>();
        internal bool InheritedContext = true;

        public static readonly BindableProperty BindingContextProperty = BindableProperty.Create("BindingContext", typeof(object), typeof(BindableObject), null, BindingMode.OneWay, null,
            (b, o, n) => b.ContextChanged());

        public event PropertyChangedEventHandler PropertyChanged;
        public event PropertyChangingEventHandler PropertyChanging;
        public event EventHandler BindingContextChanged;

        public object BindingContext
        {
            get { return GetValue(BindingContextProperty); }
            set { InheritedContext = false; SetValue(BindingContextProperty, value); }
        }

        public object GetValue(BindableProperty property)
        {
            object v;
            if (values.TryGetValue(property, out v))
                return v;
            if (property.DefaultCreator != null)
                return values[property] = property.DefaultCreator(this);
            return property.DefaultValue;
        }

        public void SetValue(BindableProperty property, object value)
        {
            SetValueCore(property, value, true);
        }

        internal void SetValueCore(BindableProperty property, object value, bool toSource)
        {
            value = property.ConvertValue(value);
            if (property.Validate != null && !property.Validate(this, value))
                throw new ArgumentException("Value was an invalid value for " + property.PropertyName, nameof(value));
            if (property.Coerce != null)
                value = property.Coerce(this, value);
            var old = GetValue(property);
            if (values.ContainsKey(property) && Equals(old, value))
                return;
            if (!values.ContainsKey(property) && Equals(old, value))
            {
                values[property] = value;
                return;
            }
            property.Changing?.Invoke(this, old, value);
            OnPropertyChanging(property.PropertyName);
            values[property] = value;
            property.Changed?.Invoke(this, old, value);
            OnPropertyChanged(property.PropertyName);
            BindingBase b;
            if (toSource && bindings.TryGetValue(property, out b))
                b.PushBack(this, property, value);
        }

        public void SetBinding(BindableProperty targetProperty, BindingBase binding)
        {
            // A null binding gets past this point and fails with a NullReferenceException in Apply
            // after the old binding is already gone; Xamarin.Forms throws ArgumentNullException
            // before changing anything.
            RemoveBinding(targetProperty);
            bindings[targetProperty] = binding;
            binding.Apply(this, targetProperty);
        }

        public void RemoveBinding(BindableProperty property)
        {
            BindingBase b;
            if (bindings.TryGetValue(property, out b))
            {
                b.Detach();
                bindings.Remove(property);
            }
        }

        public static void SetInheritedBindingContext(BindableObject bindable, object value)
        {
            if (!bindable.InheritedContext)
                return;
            bindable.SetValue(BindingContextProperty, value);
        }

        void ContextChanged()
        {
            foreach (var pair in new List<KeyValuePair<BindableProperty, BindingBase>>(bindings))
                pair.Value.Apply(this, pair.Key);
            OnBindingContextChanged();
        }

        protected virtual void OnBindingContextChanged()
        {
            BindingContextChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanging([CallerMemberName] string propertyName = null)
        {
            PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));
        }
    }

    public static class BindableObjectExtensions
    {
        public static void SetBinding(this BindableObject self, BindableProperty targetProperty, string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null, string stringFormat = null)
        {
            self.SetBinding(targetProperty, new Binding(path, mode, converter, null, stringFormat));
        }
    }

    public interface IValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
        object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class BindingBase
    {
        public BindingMode Mode { get; set; }
        public string StringFormat { get; set; }
        internal abstract void Apply(BindableObject target, BindableProperty property);
        internal abstract void PushBack(BindableObject target, BindableProperty property, object value);
        internal abstract void Detach();
    }

    public sealed class Binding : BindingBase
    {
        public const string SelfPath = ".";
        // the objects on the path we listen to, with the handler we hooked
        readonly List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>> hooks = new List<KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>>();
        bool pushing;

        public Binding() { Path = SelfPath; }

        public Binding(string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null, object converterParameter = null, string stringFormat = null, object source = null)
        {
            Path = path;
            Mode = mode;
            Converter = converter;
            ConverterParameter = converterParameter;
            StringFormat = stringFormat;
            Source = source;
        }

        /// <summary>
        /// Path, Mode and the other settings can be changed after the binding is applied and take
        /// effect on the next Apply; Xamarin.Forms throws InvalidOperationException for such a
        /// change.
        /// </summary>
        public string Path { get; set; }
        public object Source { get; set; }
        public IValueConverter Converter { get; set; }
        public object ConverterParameter { get; set; }

        string[] Parts => string.IsNullOrEmpty(Path) || Path == SelfPath ? new string[0] : Path.Split('.');

        BindingMode EffectiveMode(BindableProperty p) => Mode == BindingMode.Default ? p.DefaultBindingMode : Mode;

        internal override void Apply(BindableObject target, BindableProperty property)
        {
            Detach();
            var mode = EffectiveMode(property);
            var source = Source ?? target.BindingContext;
            var parts = Parts;
            object current = source;
            for (var i = 0; i < parts.Length && current != null; i++)
            {
                if (mode != BindingMode.OneWayToSource && current is INotifyPropertyChanged npc)
                {
                    var name = parts[i];
                    PropertyChangedEventHandler h = (s, e) =>
                    {
                        if (!pushing && (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name))
                            Apply(target, property);
                    };
                    npc.PropertyChanged += h;
                    hooks.Add(new KeyValuePair<INotifyPropertyChanged, PropertyChangedEventHandler>(npc, h));
                }
                current = Read(current, parts[i]);
            }
            if (mode == BindingMode.OneWayToSource)
            {
                PushBack(target, property, target.GetValue(property));
                return;
            }
            if (source == null)
                return;
            object value = current;
            if (Converter != null)
                value = Converter.Convert(value, property.ReturnType, ConverterParameter, CultureInfo.CurrentUICulture);
            if (StringFormat != null)
                value = string.Format(StringFormat, value);
            // as XF: a value that can't be converted to the property's type only logs a warning
            try { value = property.ConvertValue(value); }
            catch (Exception) { return; }
            // Reached only when the conversion succeeded; when it throws, this stub logs nothing
            // and the target keeps its previous value, whereas Xamarin.Forms writes a warning to
            // its log.
            target.SetValueCore(property, value, false);
        }

        internal override void PushBack(BindableObject target, BindableProperty property, object value)
        {
            var mode = EffectiveMode(property);
            if (mode != BindingMode.TwoWay && mode != BindingMode.OneWayToSource)
                return;
            var parts = Parts;
            if (parts.Length == 0)
                return;
            object current = Source ?? target.BindingContext;
            for (var i = 0; i < parts.Length - 1 && current != null; i++)
                current = Read(current, parts[i]);
            if (current == null)
                return;
            var prop = current.GetType().GetProperty(parts[parts.Length - 1]);
            if (prop == null || !prop.CanWrite)
                return;
            if (Converter != null)
                value = Converter.ConvertBack(value, prop.PropertyType, ConverterParameter, CultureInfo.CurrentUICulture);
            pushing = true;
            try { prop.SetValue(current, Conv.To(value, prop.PropertyType)); }
            finally { pushing = false; }
        }

        internal override void Detach()
        {
            foreach (var h in hooks)
                h.Key.PropertyChanged -= h.Value;
            hooks.Clear();
        }

        static object Read(object obj, string name)
        {
            var idx = name.IndexOf('[');
            if (idx >= 0)
            {
                var key = name.Substring(idx + 1, name.Length - idx - 2);
                if (idx > 0)
                    obj = Read(obj, name.Substring(0, idx));
                if (obj == null)
                    return null;
                if (obj is System.Collections.IList list)
                    return list[int.Parse(key)];
                var indexer = obj.GetType().GetProperty("Item");
                return indexer?.GetValue(obj, new object[] { Conv.To(key, indexer.GetIndexParameters()[0].ParameterType) });
            }
            var p = obj.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
            if (p != null)
                return p.GetValue(obj);
            // Public fields are read too; Xamarin.Forms binds only to properties, so a path that
            // ends on a field yields a value here but not there.
            var f = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance);
            return f?.GetValue(obj);
        }
    }

    public class Command : ICommand
    {
        readonly Action<object> execute;
        readonly Func<object, bool> canExecute;

        /// <summary>
        /// A null execute is accepted by these constructors and fails only when Execute runs;
        /// Xamarin.Forms throws ArgumentNullException in the constructor.
        /// </summary>
        public Command(Action execute) : this(o => execute()) { }
        public Command(Action<object> execute) { this.execute = execute; }
        public Command(Action execute, Func<bool> canExecute) : this(o => execute(), o => canExecute()) { }
        public Command(Action<object> execute, Func<object, bool> canExecute) { this.execute = execute; this.canExecute = canExecute; }

        public event EventHandler CanExecuteChanged;
        public bool CanExecute(object parameter) { return canExecute == null || canExecute(parameter); }
        public void Execute(object parameter) { execute(parameter); }
        public void ChangeCanExecute() { CanExecuteChanged?.Invoke(this, EventArgs.Empty); }
    }
}
