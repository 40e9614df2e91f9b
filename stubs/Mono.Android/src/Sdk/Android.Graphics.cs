// Stand-in for Android.Graphics (Mono.Android): plain value holders (colours, points, rectangles, paths, paints,
// bitmaps of a size); nothing is drawn, so every Canvas call does nothing.
using System;
using System.Globalization;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
  public partial struct Color
  {
    readonly int mArgb;

    public Color(int argb) { mArgb = argb; }
    public Color(byte r, byte g, byte b) : this(r, g, b, (byte)255) { }
    public Color(byte r, byte g, byte b, byte a) { mArgb = (a << 24) | (r << 16) | (g << 8) | b; }
    public Color(int r, int g, int b) : this(r, g, b, 255) { }
    public Color(int r, int g, int b, int a) : this((byte)r, (byte)g, (byte)b, (byte)a) { }

    public byte A => (byte)(mArgb >> 24);
    public byte R => (byte)(mArgb >> 16);
    public byte G => (byte)(mArgb >> 8);
    public byte B => (byte)mArgb;

    public int ToArgb() => mArgb;

    public static Color Argb(int alpha, int red, int green, int blue) => new Color(red, green, blue, alpha);
    public static Color Rgb(int red, int green, int blue) => new Color(red, green, blue);
    public static int GetAlphaComponent(int color) => (color >> 24) & 0xff;

    // "#RRGGBB" or "#AARRGGBB", as Android parses them.
    public static Color ParseColor(string colorString)
    {
      // Android also accepts colour names such as "red" or "gray", which throw here. Text with
      // non-hex digits raises a .NET FormatException from long.Parse here, rather than Android's
      // IllegalArgumentException.
      if (colorString == null || !colorString.StartsWith("#") || (colorString.Length != 7 && colorString.Length != 9))
        throw new Java.Lang.IllegalArgumentException("Unknown color");
      long value = long.Parse(colorString.Substring(1), NumberStyles.HexNumber);
      if (colorString.Length == 7)
        value |= 0xff000000;
      return new Color(unchecked((int)value));
    }

    public static implicit operator int(Color c) => c.mArgb;

    public static Color Transparent => new Color(0);
    public static Color Black => new Color(unchecked((int)0xff000000));
    public static Color White => new Color(unchecked((int)0xffffffff));
    public static Color Gray => new Color(unchecked((int)0xff888888));
    public static Color Red => new Color(unchecked((int)0xffff0000));
    public static Color Pink => new Color(unchecked((int)0xffffc0cb));

    public override string ToString() => "Color [A=" + A + ", R=" + R + ", G=" + G + ", B=" + B + "]";
  }

  public partial class Bitmap : Java.Lang.Object
  {
    protected Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    Bitmap(int width, int height, Config config) { Width = width; Height = height; GetConfig = config; }

    public int Width { get; }
    public int Height { get; }
    public Config GetConfig { get; }
    public int Density { get; set; } = 480;
    public bool IsRecycled { get; private set; }

    public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(width, height, config);
    /// <summary>
    /// The colours are ignored, so the bitmap holds no pixels. Android copies them into the new
    /// bitmap.
    /// </summary>
    public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config) => new Bitmap(width, height, config);
    public static Bitmap CreateBitmap(Bitmap source) => new Bitmap(source.Width, source.Height, source.GetConfig);
    public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height) => new Bitmap(width, height, source.GetConfig);
    public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter) => new Bitmap(dstWidth, dstHeight, src.GetConfig);

    /// <summary>
    /// Leaves the array untouched. Android fills it with the bitmap's pixels.
    /// </summary>
    public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height) { }
    public void Recycle() => IsRecycled = true;
    public byte[] GetNinePatchChunk() => null;

    // Writes an empty image of the format (no pixels are kept).
    public bool Compress(CompressFormat format, int quality, Stream stream)
    {
      // A single zero byte is written here, not a PNG or JPEG as Android writes.
      stream.WriteByte(0);
      return true;
    }

    public sealed partial class Config : Java.Lang.Object
    {
      Config() { }
      public static Config Argb4444 { get; } = new Config();
      public static Config Argb8888 { get; } = new Config();
      public static Config Rgb565 { get; } = new Config();
      public static Config Alpha8 { get; } = new Config();
    }

    public sealed partial class CompressFormat : Java.Lang.Object
    {
      CompressFormat() { }
      public static CompressFormat Png { get; } = new CompressFormat();
      public static CompressFormat Jpeg { get; } = new CompressFormat();
    }
  }

  // Images of the app's resources and streams: a blank 1 x 1 bitmap (no images are decoded here).
  public partial class BitmapFactory : Java.Lang.Object
  {
    public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id) => Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
    /// <summary>
    /// The options are ignored here: InJustDecodeBounds still yields a bitmap and
    /// OutWidth/OutHeight stay unset. Android returns null and fills them in.
    /// </summary>
    public static Bitmap DecodeResource(Android.Content.Res.Resources res, int id, Options opts) => DecodeResource(res, id);
    public static System.Threading.Tasks.Task<Bitmap> DecodeResourceAsync(Android.Content.Res.Resources res, int id) => System.Threading.Tasks.Task.FromResult(DecodeResource(res, id));
    public static Bitmap DecodeStream(Stream stream) => stream == null ? null : Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
    public static Bitmap DecodeFile(string pathName) => File.Exists(pathName) ? Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888) : null;

    public partial class Options : Java.Lang.Object
    {
      public bool InJustDecodeBounds { get; set; }
      public bool InScaled { get; set; }
      public int InSampleSize { get; set; }
      public int OutWidth { get; set; }
      public int OutHeight { get; set; }
    }
  }

  public partial class Canvas : Java.Lang.Object
  {
    public Canvas() { }
    public Canvas(Bitmap bitmap) { Width = bitmap.Width; Height = bitmap.Height; }
    protected Canvas(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public int Width { get; }
    public int Height { get; }
    int mSaveCount;

    public void SetBitmap(Bitmap bitmap) { }
    public int Save() => ++mSaveCount;
    /// <summary>
    /// Android throws when restores outnumber saves. Here the count just goes below zero.
    /// </summary>
    public void Restore() => mSaveCount--;
    public void Rotate(float degrees) { }
    public void Rotate(float degrees, float px, float py) { }
    public void Translate(float dx, float dy) { }
    public void Scale(float sx, float sy) { }
    /// <summary>
    /// Every clip reports true here. Android returns false when the resulting clip is empty.
    /// </summary>
    public bool ClipPath(Path path) => true;
    public bool ClipPath(Path path, Region.Op op) => true;
    public bool ClipRect(Rect rect) => true;
    public bool ClipRect(RectF rect) => true;
    public bool ClipRect(float left, float top, float right, float bottom) => true;
    public bool ClipRect(int left, int top, int right, int bottom) => true;
    public void DrawColor(Color color) { }
    public void DrawColor(Color color, PorterDuff.Mode mode) { }
    public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) { }
    public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
    public void DrawBitmap(Bitmap bitmap, Rect src, RectF dst, Paint paint) { }
    public void DrawBitmap(Bitmap bitmap, Matrix matrix, Paint paint) { }
    public void DrawLine(float startX, float startY, float stopX, float stopY, Paint paint) { }
    public void DrawOval(RectF oval, Paint paint) { }
    public void DrawPath(Path path, Paint paint) { }
    public void DrawRect(Rect r, Paint paint) { }
    public void DrawRect(RectF rect, Paint paint) { }
    public void DrawRect(float left, float top, float right, float bottom, Paint paint) { }
    public void DrawRoundRect(RectF rect, float rx, float ry, Paint paint) { }
    public void DrawText(string text, float x, float y, Paint paint) { }
    public void DrawText(string text, int start, int end, float x, float y, Paint paint) { }
  }

  public partial class Paint : Java.Lang.Object
  {
    public Paint() { }
    public Paint([GeneratedEnum] PaintFlags flags) { AntiAlias = (flags & PaintFlags.AntiAlias) != 0; }
    public Paint(Paint paint)
    {
      // Dither, FilterBitmap, Shader and ColorFilter are not copied here. Android's copy
      // constructor copies every setting of the paint.
      Color = paint.Color; TextSize = paint.TextSize; StrokeWidth = paint.StrokeWidth; AntiAlias = paint.AntiAlias;
      Typeface = paint.Typeface; mStyle = paint.mStyle; TextAlign = paint.TextAlign;
    }
    protected Paint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    Style mStyle = Style.Fill;

    public Color Color { get; set; } = Color.Black;
    public int Alpha { get => Color.A; set => Color = new Color(Color.R, Color.G, Color.B, value); }
    public bool AntiAlias { get; set; }
    public bool Dither { get; set; }
    public bool FilterBitmap { get; set; }
    public float TextSize { get; set; } = 12;
    public float StrokeWidth { get; set; }
    public Align TextAlign { get; set; } = Align.Left;
    public Typeface Typeface { get; private set; } = Typeface.Default;
    public Shader Shader { get; private set; }
    public ColorFilter ColorFilter { get; private set; }

    public void SetStyle(Style style) => mStyle = style;
    public Typeface SetTypeface(Typeface typeface) => Typeface = typeface;
    public Shader SetShader(Shader shader) => Shader = shader;
    /// <summary>
    /// This and SetPathEffect return their argument without keeping it. Android stores both on the
    /// paint.
    /// </summary>
    public Xfermode SetXfermode(Xfermode xfermode) => xfermode;
    public PathEffect SetPathEffect(PathEffect effect) => effect;
    public ColorFilter SetColorFilter(ColorFilter filter) => ColorFilter = filter;

    // Text is measured as if each character were half as wide as the text is high; there is no font here.
    public float MeasureText(string text) => text == null ? 0 : text.Length * TextSize * 0.5f;
    public float Ascent() => -TextSize * 0.8f;
    public float Descent() => TextSize * 0.2f;

    public FontMetrics GetFontMetrics() => new FontMetrics { Top = -TextSize * 0.9f, Ascent = Ascent(), Descent = Descent(), Bottom = TextSize * 0.25f };

    public sealed partial class Style : Java.Lang.Object
    {
      Style() { }
      public static Style Fill { get; } = new Style();
      public static Style Stroke { get; } = new Style();
      public static Style FillAndStroke { get; } = new Style();
    }

    public sealed partial class Align : Java.Lang.Object
    {
      Align() { }
      public static Align Left { get; } = new Align();
      public static Align Center { get; } = new Align();
      public static Align Right { get; } = new Align();
    }

    public partial class FontMetrics : Java.Lang.Object
    {
      public float Top { get; set; }
      public float Ascent { get; set; }
      public float Descent { get; set; }
      public float Bottom { get; set; }
      public float Leading { get; set; }
    }
  }

  [Flags]
  public enum PaintFlags { AntiAlias = 1, FilterBitmap = 2, Dither = 4 }

  public partial class Typeface : Java.Lang.Object
  {
    protected Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    Typeface(TypefaceStyle style, string name) { Style = style; Name = name; }

    public TypefaceStyle Style { get; }
    public string Name { get; }
    public bool IsBold => (Style & TypefaceStyle.Bold) != 0;
    public bool IsItalic => (Style & TypefaceStyle.Italic) != 0;

    public static Typeface Default { get; } = new Typeface(TypefaceStyle.Normal, "sans-serif");
    public static Typeface DefaultBold { get; } = new Typeface(TypefaceStyle.Bold, "sans-serif");
    public static Typeface SansSerif { get; } = new Typeface(TypefaceStyle.Normal, "sans-serif");
    public static Typeface Monospace { get; } = new Typeface(TypefaceStyle.Normal, "monospace");

    public static Typeface Create(Typeface family, [GeneratedEnum] TypefaceStyle style) => new Typeface(style, family?.Name ?? Default.Name);
    public static Typeface Create(string familyName, [GeneratedEnum] TypefaceStyle style) => new Typeface(style, familyName);
    /// <summary>
    /// No asset is read or checked here. Android throws when the font asset cannot be found.
    /// </summary>
    public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path) => new Typeface(TypefaceStyle.Normal, path);
    public static Typeface CreateFromFile(string path) => new Typeface(TypefaceStyle.Normal, path);
  }

  [Flags]
  public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }

  public enum Format { Opaque = -1, Translucent = -3, Transparent = -2 }

  public partial class Point : Java.Lang.Object
  {
    public Point() { }
    public Point(int x, int y) { X = x; Y = y; }
    protected Point(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    public int X { get; set; }
    public int Y { get; set; }
    public void Set(int x, int y) { X = x; Y = y; }
    public void Offset(int dx, int dy) { X += dx; Y += dy; }
  }

  public partial class PointF : Java.Lang.Object
  {
    public PointF() { }
    public PointF(float x, float y) { X = x; Y = y; }
    public PointF(Point p) { X = p.X; Y = p.Y; }
    protected PointF(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    public float X { get; set; }
    public float Y { get; set; }
    public void Set(float x, float y) { X = x; Y = y; }
  }

  public partial class Rect : Java.Lang.Object
  {
    public Rect() { }
    public Rect(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    public Rect(Rect r) : this(r.Left, r.Top, r.Right, r.Bottom) { }
    protected Rect(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    public int Left { get; set; }
    public int Top { get; set; }
    public int Right { get; set; }
    public int Bottom { get; set; }
    public int Width() => Right - Left;
    public int Height() => Bottom - Top;
    public int CenterX() => (Left + Right) / 2;
    public int CenterY() => (Top + Bottom) / 2;
    public void Set(int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    public void Offset(int dx, int dy) { Left += dx; Right += dx; Top += dy; Bottom += dy; }
    public bool Contains(int x, int y) => x >= Left && x < Right && y >= Top && y < Bottom;
  }

  public partial class RectF : Java.Lang.Object
  {
    public RectF() { }
    public RectF(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    public RectF(Rect r) : this(r.Left, r.Top, r.Right, r.Bottom) { }
    public RectF(RectF r) : this(r.Left, r.Top, r.Right, r.Bottom) { }
    public float Left { get; set; }
    public float Top { get; set; }
    public float Right { get; set; }
    public float Bottom { get; set; }
    public float Width() => Right - Left;
    public float Height() => Bottom - Top;
    public float CenterX() => (Left + Right) / 2;
    public float CenterY() => (Top + Bottom) / 2;
    public void Set(float left, float top, float right, float bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }
    public void Offset(float dx, float dy) { Left += dx; Right += dx; Top += dy; Bottom += dy; }
    public void Inset(float dx, float dy) { Left += dx; Right -= dx; Top += dy; Bottom -= dy; }
    public bool Contains(float x, float y) => x >= Left && x < Right && y >= Top && y < Bottom;
  }

  public partial class Path : Java.Lang.Object
  {
    public Path() { }
    /// <summary>
    /// The source path is not copied, so the new path is empty even when src is not. Android copies
    /// its contours.
    /// </summary>
    public Path(Path src) { }

    public bool IsEmpty { get; private set; } = true;

    public void Reset() => IsEmpty = true;
    public void MoveTo(float x, float y) => IsEmpty = false;
    public void LineTo(float x, float y) => IsEmpty = false;
    public void AddCircle(float x, float y, float radius, Direction dir) => IsEmpty = false;
    public void Close() { }

    public sealed partial class Direction : Java.Lang.Object
    {
      Direction() { }
      public static Direction Cw { get; } = new Direction();
      public static Direction Ccw { get; } = new Direction();
    }
  }

  public partial class Region : Java.Lang.Object
  {
    public Region() { }

    public sealed partial class Op : Java.Lang.Object
    {
      Op() { }
      public static Op Difference { get; } = new Op();
      public static Op Intersect { get; } = new Op();
      public static Op Union { get; } = new Op();
      public static Op Replace { get; } = new Op();
    }
  }

  public partial class Matrix : Java.Lang.Object
  {
    public Matrix() { }
    /// <summary>
    /// Every Matrix call does nothing here, so the matrix stays the identity. Android composes the
    /// transforms.
    /// </summary>
    public void SetScale(float sx, float sy) { }
    public void PostScale(float sx, float sy) { }
    public void PostTranslate(float dx, float dy) { }
    public void PostRotate(float degrees) { }
  }

  public partial class Outline : Java.Lang.Object
  {
    public Outline() { }
    /// <summary>
    /// The outline setters store nothing here. Android uses the shape for shadows and clipping.
    /// </summary>
    public void SetRect(int left, int top, int right, int bottom) { }
    public void SetRect(Rect rect) { }
    public void SetRoundRect(int left, int top, int right, int bottom, float radius) { }
    public void SetOval(int left, int top, int right, int bottom) { }
  }

  public partial class PorterDuff : Java.Lang.Object
  {
    public sealed partial class Mode : Java.Lang.Object
    {
      Mode() { }
      public static Mode Clear { get; } = new Mode();
      public static Mode DstIn { get; } = new Mode();
      public static Mode Multiply { get; } = new Mode();
      public static Mode SrcAtop { get; } = new Mode();
      public static Mode SrcIn { get; } = new Mode();
      public static Mode SrcOver { get; } = new Mode();
    }
  }

  public partial class Xfermode : Java.Lang.Object { }

  public partial class PorterDuffXfermode : Xfermode
  {
    public PorterDuffXfermode(PorterDuff.Mode mode) { }
  }

  public partial class ColorFilter : Java.Lang.Object { }

  public partial class PorterDuffColorFilter : ColorFilter
  {
    public PorterDuffColorFilter(Color color, PorterDuff.Mode mode) { Color = color; Mode = mode; }
    public Color Color { get; }
    public PorterDuff.Mode Mode { get; }
  }

  public partial class ColorMatrix : Java.Lang.Object
  {
    public ColorMatrix() { }
    public ColorMatrix(float[] src) { }
    public void SetSaturation(float sat) { }
  }

  public partial class PathEffect : Java.Lang.Object { }

  public partial class DashPathEffect : PathEffect
  {
    public DashPathEffect(float[] intervals, float phase) { }
  }

  public partial class Shader : Java.Lang.Object
  {
    public Shader() { }

    public sealed partial class TileMode : Java.Lang.Object
    {
      TileMode() { }
      public static TileMode Clamp { get; } = new TileMode();
      public static TileMode Repeat { get; } = new TileMode();
      public static TileMode Mirror { get; } = new TileMode();
    }
  }

  public partial class LinearGradient : Shader
  {
    public LinearGradient(float x0, float y0, float x1, float y1, int[] colors, float[] positions, Shader.TileMode tile) { }
    public LinearGradient(float x0, float y0, float x1, float y1, Color color0, Color color1, Shader.TileMode tile) { }
  }

  public partial class BitmapShader : Shader
  {
    public BitmapShader(Bitmap bitmap, Shader.TileMode tileX, Shader.TileMode tileY) { }
  }

  public partial class ComposeShader : Shader
  {
    public ComposeShader(Shader shaderA, Shader shaderB, PorterDuff.Mode mode) { }
    public ComposeShader(Shader shaderA, Shader shaderB, Xfermode mode) { }
  }
}
