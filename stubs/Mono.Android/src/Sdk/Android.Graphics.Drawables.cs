// Stand-in for Android.Graphics.Drawables (Mono.Android): drawables keep what the code sets on them (colours,
// corners, strokes, layers, frames); nothing is drawn.
using System;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics.Drawables
{
  public abstract partial class Drawable : Java.Lang.Object
  {
    protected Drawable() { }
    protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public Rect Bounds { get; private set; } = new Rect();
    public virtual int Alpha { get; set; } = 255;
    public ColorStateList TintList { get; private set; }
    public Color? Tint { get; private set; }
    public ColorFilter ColorFilter { get; private set; }

    public virtual Drawable Current => this;
    public virtual Drawable Mutate() => this;
    public void SetBounds(int left, int top, int right, int bottom) => Bounds = new Rect(left, top, right, bottom);
    public virtual void SetTint(int tintColor) => Tint = new Color(tintColor);
    public virtual void SetTintList(ColorStateList tint) => TintList = tint;
    public virtual void SetColorFilter(Color color, PorterDuff.Mode mode) => ColorFilter = new PorterDuffColorFilter(color, mode);
    public virtual void SetColorFilter(ColorFilter colorFilter) => ColorFilter = colorFilter;
    public void ClearColorFilter() => ColorFilter = null;
    public virtual void Draw(Canvas canvas) { }
  }

  public partial class ColorDrawable : Drawable
  {
    public ColorDrawable() { }
    public ColorDrawable(Color color) { Color = color; }

    public Color Color { get; set; }
  }

  public partial class BitmapDrawable : Drawable
  {
    public BitmapDrawable(Resources res, Bitmap bitmap) { Bitmap = bitmap; }
    public BitmapDrawable(Bitmap bitmap) { Bitmap = bitmap; }

    public Bitmap Bitmap { get; }

    public void SetTargetDensity(int density) { }
    public void SetTargetDensity(Android.Util.DisplayMetrics metrics) { }
    public void SetTileModeXY(Shader.TileMode xmode, Shader.TileMode ymode) { }
  }

  public partial class NinePatchDrawable : Drawable
  {
    public NinePatchDrawable(Bitmap bitmap, byte[] chunk, Rect padding, string srcName) { }
    protected NinePatchDrawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  public partial class GradientDrawable : Drawable
  {
    public GradientDrawable() { }
    public GradientDrawable(Orientation orientation, int[] colors) { GradientOrientation = orientation; Colors = colors; }

    public Color Color { get; private set; }
    public int[] Colors { get; private set; }
    public float CornerRadius { get; private set; }
    public float[] CornerRadii { get; private set; }
    public int StrokeWidth { get; private set; }
    public Color StrokeColor { get; private set; }
    public ShapeType Shape { get; private set; }
    public GradientType GradientType { get; private set; }
    public float GradientRadius { get; private set; }
    public Orientation GradientOrientation { get; private set; }

    public void SetColor(int argb) => Color = new Color(argb);
    /// <summary>
    /// Only the list's default colour is kept here. Android keeps the whole ColorStateList and
    /// changes the fill as the drawable's state changes.
    /// </summary>
    public void SetColor(ColorStateList colorStateList) => Color = colorStateList.DefaultColor;
    public void SetColors(int[] colors) => Colors = colors;
    public void SetCornerRadius(float radius) => CornerRadius = radius;
    public void SetCornerRadii(float[] radii) => CornerRadii = radii;
    public void SetStroke(int width, Color color) { StrokeWidth = width; StrokeColor = color; }
    /// <summary>
    /// The dash width and gap are dropped here, so the stroke is stored as solid. Android draws it
    /// dashed.
    /// </summary>
    public void SetStroke(int width, Color color, float dashWidth, float dashGap) => SetStroke(width, color);
    public void SetShape(ShapeType shape) => Shape = shape;
    public void SetGradientType(GradientType gradient) => GradientType = gradient;
    public void SetGradientRadius(float gradientRadius) => GradientRadius = gradientRadius;
    /// <summary>
    /// Does nothing in this stub. Android moves the centre of radial and sweep gradients.
    /// </summary>
    public void SetGradientCenter(float x, float y) { }
    public void SetOrientation(Orientation orientation) => GradientOrientation = orientation;

    public sealed partial class Orientation : Java.Lang.Object
    {
      Orientation() { }
      public static Orientation TopBottom { get; } = new Orientation();
      public static Orientation BottomTop { get; } = new Orientation();
      public static Orientation LeftRight { get; } = new Orientation();
      public static Orientation RightLeft { get; } = new Orientation();
      public static Orientation TlBr { get; } = new Orientation();
      public static Orientation BlTr { get; } = new Orientation();
    }
  }

  public enum ShapeType { Rectangle = 0, Oval = 1, Line = 2, Ring = 3 }

  public enum GradientType { LinearGradient = 0, RadialGradient = 1, SweepGradient = 2 }

  public partial class LayerDrawable : Drawable
  {
    readonly Drawable[] mLayers;

    public LayerDrawable(Drawable[] layers) { mLayers = layers; }

    public int NumberOfLayers => mLayers.Length;
    public Drawable GetDrawable(int index) => mLayers[index];
    /// <summary>
    /// The inset, gravity and size setters of layers store nothing here. Android applies them when
    /// it lays out the layers.
    /// </summary>
    public void SetLayerInset(int index, int l, int t, int r, int b) { }
    public void SetLayerGravity(int index, Android.Views.GravityFlags gravity) { }
    public void SetLayerSize(int index, int w, int h) { }
    public void SetLayerWidth(int index, int w) { }
    public void SetLayerHeight(int index, int h) { }
  }

  // Start/Stop only say whether it runs.
  public partial class AnimationDrawable : Drawable
  {
    public AnimationDrawable() { }

    public bool OneShot { get; set; }
    public bool IsRunning { get; private set; }

    public void Start() => IsRunning = true;
    public void Stop() => IsRunning = false;
  }
}
