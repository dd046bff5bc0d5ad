// Stand-in for Xamarin.Forms (headless): value types and enums (Color, Thickness, LayoutOptions, GridLength, Rectangle, Font, Keyboard ...).
using System;
using System.Globalization;

namespace Xamarin.Forms
{
    /// <summary>
    /// Defines the layout and drawing value types and enums that views and the XAML converters pass
    /// around. Color keeps each channel clamped to 0–1; Default is a separate flagged value whose
    /// channels are all -1, so it never equals any real colour. FromHex accepts 3, 4, 6 or 8 hex
    /// digits, with the alpha digits leading in the 4 and 8 forms; any other length gives Default.
    /// Font and Keyboard values are built only through their static members and the With* copies.
    /// </summary>
    public enum TextAlignment { Start, Center, End }
    public enum StackOrientation { Vertical, Horizontal }
    public enum LayoutAlignment { Start, Center, End, Fill }
    public enum GridUnitType { Absolute, Star, Auto }
    public enum Aspect { AspectFit, AspectFill, Fill }
    public enum ScrollOrientation { Vertical, Horizontal, Both }
    public enum ScrollToPosition { MakeVisible, Start, Center, End }
    public enum TargetPlatform { Other, iOS, Android, WinPhone, Windows }
    public enum TargetIdiom { Unsupported, Phone, Tablet, Desktop }
    public enum NamedSize { Default, Micro, Small, Medium, Large }

    [Flags]
    public enum FontAttributes { None = 0, Bold = 1, Italic = 2 }

    [Flags]
    public enum AbsoluteLayoutFlags
    {
        None = 0, XProportional = 1, YProportional = 2, WidthProportional = 4, HeightProportional = 8,
        PositionProportional = 3, SizeProportional = 12, All = ~0
    }

    public struct Color
    {
        readonly bool isDefault;
        public Color(double r, double g, double b, double a) { R = Clamp(r); G = Clamp(g); B = Clamp(b); A = Clamp(a); isDefault = false; }
        Color(bool isDefault) { R = G = B = A = -1; this.isDefault = isDefault; }

        public double R { get; }
        public double G { get; }
        public double B { get; }
        public double A { get; }
        public bool IsDefault => isDefault;

        static double Clamp(double v) { return v < 0 ? 0 : v > 1 ? 1 : v; }

        public static Color FromRgba(int r, int g, int b, int a) { return new Color(r / 255.0, g / 255.0, b / 255.0, a / 255.0); }
        public static Color FromRgb(int r, int g, int b) { return FromRgba(r, g, b, 255); }

        public static Color FromHex(string hex)
        {
            hex = hex.Replace("#", "");
            Func<int, int, int> part = (i, n) => int.Parse(n == 1 ? new string(hex[i], 2) : hex.Substring(i, 2), NumberStyles.HexNumber);
            switch (hex.Length)
            {
                case 3: return FromRgb(part(0, 1), part(1, 1), part(2, 1));
                case 4: return FromRgba(part(1, 1), part(2, 1), part(3, 1), part(0, 1));
                case 6: return FromRgb(part(0, 2), part(2, 2), part(4, 2));
                case 8: return FromRgba(part(2, 2), part(4, 2), part(6, 2), part(0, 2));
                default: return Default;
            }
        }

        public override bool Equals(object obj)
        {
            if (!(obj is Color))
                return false;
            var o = (Color)obj;
            return o.isDefault == isDefault && o.R == R && o.G == G && o.B == B && o.A == A;
        }

        public override int GetHashCode() { return (R, G, B, A, isDefault).GetHashCode(); }
        public static bool operator ==(Color a, Color b) { return a.Equals(b); }
        public static bool operator !=(Color a, Color b) { return !a.Equals(b); }
        public override string ToString() { return isDefault ? "[Color: Default]" : string.Format(CultureInfo.InvariantCulture, "[Color: A={0}, R={1}, G={2}, B={3}]", A, R, G, B); }

        public static readonly Color Default = new Color(true);
        public static readonly Color Accent = FromRgb(0x33, 0xb5, 0xe5);
        public static readonly Color Transparent = new Color(0, 0, 0, 0);
        public static readonly Color Aqua = FromRgb(0, 255, 255);
        public static readonly Color Black = FromRgb(0, 0, 0);
        public static readonly Color Blue = FromRgb(0, 0, 255);
        public static readonly Color Fuchsia = FromRgb(255, 0, 255);
        public static readonly Color Gray = FromRgb(128, 128, 128);
        public static readonly Color Green = FromRgb(0, 128, 0);
        public static readonly Color Lime = FromRgb(0, 255, 0);
        public static readonly Color Maroon = FromRgb(128, 0, 0);
        public static readonly Color Navy = FromRgb(0, 0, 128);
        public static readonly Color Olive = FromRgb(128, 128, 0);
        public static readonly Color Orange = FromRgb(255, 165, 0);
        public static readonly Color Pink = FromRgb(255, 102, 255);
        public static readonly Color Purple = FromRgb(128, 0, 128);
        public static readonly Color Red = FromRgb(255, 0, 0);
        public static readonly Color Silver = FromRgb(192, 192, 192);
        public static readonly Color Teal = FromRgb(0, 128, 128);
        public static readonly Color White = FromRgb(255, 255, 255);
        public static readonly Color Yellow = FromRgb(255, 255, 0);
    }

    public struct Thickness
    {
        public Thickness(double uniformSize) : this(uniformSize, uniformSize, uniformSize, uniformSize) { }
        public Thickness(double horizontalSize, double verticalSize) : this(horizontalSize, verticalSize, horizontalSize, verticalSize) { }
        public Thickness(double left, double top, double right, double bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
        public double Left { get; set; }
        public double Top { get; set; }
        public double Right { get; set; }
        public double Bottom { get; set; }
        public double HorizontalThickness => Left + Right;
        public double VerticalThickness => Top + Bottom;
        public static implicit operator Thickness(double uniformSize) { return new Thickness(uniformSize); }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{0},{1},{2},{3}", Left, Top, Right, Bottom); }
    }

    public struct LayoutOptions
    {
        public LayoutOptions(LayoutAlignment alignment, bool expands) { Alignment = alignment; Expands = expands; }
        public LayoutAlignment Alignment { get; set; }
        public bool Expands { get; set; }
        public static readonly LayoutOptions Start = new LayoutOptions(LayoutAlignment.Start, false);
        public static readonly LayoutOptions Center = new LayoutOptions(LayoutAlignment.Center, false);
        public static readonly LayoutOptions End = new LayoutOptions(LayoutAlignment.End, false);
        public static readonly LayoutOptions Fill = new LayoutOptions(LayoutAlignment.Fill, false);
        public static readonly LayoutOptions StartAndExpand = new LayoutOptions(LayoutAlignment.Start, true);
        public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true);
        public static readonly LayoutOptions EndAndExpand = new LayoutOptions(LayoutAlignment.End, true);
        public static readonly LayoutOptions FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);
    }

    public struct GridLength
    {
        public GridLength(double value) : this(value, GridUnitType.Absolute) { }
        /// <summary>
        /// This stub accepts any value, including negative numbers and NaN, whereas the
        /// Xamarin.Forms GridLength constructor throws an ArgumentException for a value below zero
        /// or not a number.
        /// </summary>
        public GridLength(double value, GridUnitType type) { Value = value; GridUnitType = type; }
        public double Value { get; }
        public GridUnitType GridUnitType { get; }
        public bool IsAbsolute => GridUnitType == GridUnitType.Absolute;
        public bool IsAuto => GridUnitType == GridUnitType.Auto;
        public bool IsStar => GridUnitType == GridUnitType.Star;
        public static readonly GridLength Auto = new GridLength(1, GridUnitType.Auto);
        public static implicit operator GridLength(double absoluteValue) { return new GridLength(absoluteValue); }
    }

    public struct Point
    {
        public Point(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
        public static readonly Point Zero = new Point();
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{{X={0} Y={1}}}", X, Y); }
    }

    public struct Size
    {
        public Size(double width, double height) { Width = width; Height = height; }
        public double Width { get; set; }
        public double Height { get; set; }
        public static readonly Size Zero = new Size();
    }

    public struct Rectangle
    {
        public Rectangle(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
        public double X { get; set; }
        public double Y { get; set; }
        public double Width { get; set; }
        public double Height { get; set; }
        public override string ToString() { return string.Format(CultureInfo.InvariantCulture, "{{X={0} Y={1} Width={2} Height={3}}}", X, Y, Width, Height); }
    }

    public struct Font
    {
        public string FontFamily { get; private set; }
        public double FontSize { get; private set; }
        public NamedSize NamedSize { get; private set; }
        public FontAttributes FontAttributes { get; private set; }
        public bool IsDefault => FontFamily == null && FontSize == 0 && NamedSize == NamedSize.Default && FontAttributes == FontAttributes.None;
        public static Font Default => default(Font);
        public static Font OfSize(string name, double size) { return new Font { FontFamily = name, FontSize = size }; }
        public Font WithSize(double size) { var f = this; f.FontSize = size; return f; }
        public Font WithAttributes(FontAttributes attributes) { var f = this; f.FontAttributes = attributes; return f; }
    }

    public class Keyboard
    {
        readonly string name;
        Keyboard(string name) { this.name = name; }
        public static Keyboard Default { get; } = new Keyboard("Default");
        public static Keyboard Email { get; } = new Keyboard("Email");
        public static Keyboard Text { get; } = new Keyboard("Text");
        public static Keyboard Url { get; } = new Keyboard("Url");
        public static Keyboard Numeric { get; } = new Keyboard("Numeric");
        public static Keyboard Telephone { get; } = new Keyboard("Telephone");
        public static Keyboard Chat { get; } = new Keyboard("Chat");
        public override string ToString() { return name; }
    }
}
