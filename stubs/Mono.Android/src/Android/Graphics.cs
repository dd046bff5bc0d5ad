// Stand-in for Mono.Android (Android.Graphics, Android.Text): nothing is drawn; bitmaps only read their size from the image header.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
    public partial struct Color
    {
        public static readonly Color White = new Color(255, 255, 255);
        public static readonly Color Black = new Color(0, 0, 0);
        public static readonly Color Red = new Color(255, 0, 0);
        public static readonly Color Transparent = new Color(0, 0, 0, 0);

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            R = (byte)r;
            G = (byte)g;
            B = (byte)b;
            A = (byte)a;
        }

        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public byte A { get; set; }

        public int ToArgb()
        {
            return (A << 24) | (R << 16) | (G << 8) | B;
        }

        public static implicit operator int(Color c)
        {
            return c.ToArgb();
        }
    }

    [Flags]
    public enum PaintFlags
    {
        AntiAlias = 1,
        UnderlineText = 8,
        StrikeThruText = 16,
    }

    [Register("android/graphics/Paint", DoNotGenerateAcw = true)]
    public partial class Paint : Java.Lang.Object
    {
        public bool AntiAlias { get; set; }
        public Color Color { get; set; }
        public PaintFlags Flags { get; set; }
        public float TextSize { get; set; } = 12f;
        public Typeface Typeface { get; private set; }

        public Typeface SetTypeface(Typeface typeface)
        {
            Typeface = typeface;
            return typeface;
        }

        // Glyphs are taken as square for CJK and half as wide for the rest.
        public float MeasureText(string text)
        {
            float width = 0;
            foreach (var c in text ?? "")
                width += c >= 0x2E80 ? TextSize : TextSize / 2;
            return width;
        }
    }

    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public partial class Typeface : Java.Lang.Object
    {
        public static readonly Typeface Default = new Typeface();

        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path)
        {
            // Both arguments are ignored and this never fails, unlike Android, which loads the
            // font file from the assets and throws when it is missing.
            return new Typeface();
        }
    }

    [Register("android/graphics/Canvas", DoNotGenerateAcw = true)]
    public partial class Canvas : Java.Lang.Object
    {
        public void DrawCircle(float cx, float cy, float radius, Paint paint)
        {
        }
    }

    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        public int Width { get; internal set; }
        public int Height { get; internal set; }
    }

    [Register("android/graphics/BitmapFactory", DoNotGenerateAcw = true)]
    public partial class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts)
        {
            var bytes = new byte[length];
            Array.Copy(data, offset, bytes, 0, length);
            int width, height;
            bool ok = ReadSize(bytes, out width, out height);
            if (opts != null)
            {
                opts.OutWidth = ok ? width : -1;
                opts.OutHeight = ok ? height : -1;
                if (opts.InJustDecodeBounds)
                    return null;
            }
            // A bitmap here carries only its size, with no pixels.
            return ok ? new Bitmap { Width = width, Height = height } : null;
        }

        // Width and height from a PNG, GIF or JPEG header.
        static bool ReadSize(byte[] b, out int width, out int height)
        {
            // Only PNG, GIF and JPEG headers are read. Other formats that Android decodes, such as
            // WebP or BMP, give false and so a null bitmap.
            width = height = 0;
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                width = (b[16] << 24) | (b[17] << 16) | (b[18] << 8) | b[19];
                height = (b[20] << 24) | (b[21] << 16) | (b[22] << 8) | b[23];
                return true;
            }
            if (b.Length >= 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F')
            {
                width = b[6] | (b[7] << 8);
                height = b[8] | (b[9] << 8);
                return true;
            }
            if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < b.Length && b[i] == 0xFF)
                {
                    int marker = b[i + 1];
                    int len = (b[i + 2] << 8) | b[i + 3];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        height = (b[i + 5] << 8) | b[i + 6];
                        width = (b[i + 7] << 8) | b[i + 8];
                        return true;
                    }
                    i += 2 + len;
                }
            }
            return false;
        }

        [Register("android/graphics/BitmapFactory$Options", DoNotGenerateAcw = true)]
        public partial class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }
    }
}

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract partial class Drawable : Java.Lang.Object
    {
    }
}

namespace Android.Text
{
    [Register("android/text/TextPaint", DoNotGenerateAcw = true)]
    public partial class TextPaint : Android.Graphics.Paint
    {
    }

    [Register("android/text/Layout", DoNotGenerateAcw = true)]
    public abstract partial class Layout : Java.Lang.Object
    {
        [Register("android/text/Layout$Alignment", DoNotGenerateAcw = true)]
        public sealed partial class Alignment : Java.Lang.Enum
        {
            public static readonly Alignment AlignNormal = new Alignment();
            public static readonly Alignment AlignCenter = new Alignment();
            public static readonly Alignment AlignOpposite = new Alignment();

            Alignment() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
            }
        }
    }

    // Breaks the text into lines no wider than width (explicit new lines kept) and stacks them.
    [Register("android/text/StaticLayout", DoNotGenerateAcw = true)]
    public partial class StaticLayout : Layout
    {
        public StaticLayout(string source, TextPaint paint, int width, Alignment align, float spacingmult, float spacingadd, bool includepad)
        {
            // align and includepad are ignored in this stub, while Android uses them to place and
            // pad the lines.
            int lines = 0;
            foreach (var paragraph in (source ?? "").Split('\n'))
            {
                lines++;
                float x = 0;
                foreach (var c in paragraph)
                {
                    float w = paint.MeasureText(c.ToString());
                    if (x + w > width && x > 0)
                    {
                        lines++;
                        x = 0;
                    }
                    x += w;
                }
            }
            LineCount = lines;
            Width = width;
            Height = (int)Math.Round(lines * (paint.TextSize * 1.17f * spacingmult + spacingadd));
        }

        public int LineCount { get; private set; }
        public int Width { get; private set; }
        public int Height { get; private set; }
    }
}
