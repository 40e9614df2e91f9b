// Stand-in for Android.Util (Mono.Android). Log writes to System.Diagnostics.Debug; DisplayMetrics is a phone's.
using System;
using Android.Runtime;

namespace Android.Util
{
  public partial interface IAttributeSet : IJavaObject, Java.Interop.IJavaPeerable { }

  public partial class Pair : Java.Lang.Object
  {
    public Pair(Java.Lang.Object first, Java.Lang.Object second) { First = first; Second = second; }
    protected Pair(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    public Java.Lang.Object First { get; }
    public Java.Lang.Object Second { get; }
  }

  public sealed partial class Log : Java.Lang.Object
  {
    Log() { }

    static int Write(string level, string tag, string msg)
    {
      System.Diagnostics.Debug.WriteLine(level + "/" + tag + ": " + msg);
      // Always 0 here; Android's Log methods return the number of bytes written.
      return 0;
    }

    public static int Debug(string tag, string msg) => Write("D", tag, msg);
    public static int Info(string tag, string msg) => Write("I", tag, msg);
    public static int Warn(string tag, string msg) => Write("W", tag, msg);
    public static int Error(string tag, string msg) => Write("E", tag, msg);
    public static int Verbose(string tag, string msg) => Write("V", tag, msg);
  }

  public partial class DisplayMetrics : Java.Lang.Object
  {
    // The display of the stand-in: 1080 x 1920 pixels at density 3 (480 dpi).
    internal static DisplayMetrics Phone { get; } = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 3, ScaledDensity = 3, DensityDpi = DisplayMetricsDensity.Xxhigh, Xdpi = 480, Ydpi = 480 };

    public DisplayMetrics() { }

    public int WidthPixels { get; set; }
    public int HeightPixels { get; set; }
    public float Density { get; set; }
    public float ScaledDensity { get; set; }
    public DisplayMetricsDensity DensityDpi { get; set; }
    public float Xdpi { get; set; }
    public float Ydpi { get; set; }

    public void SetTo(DisplayMetrics o)
    {
      WidthPixels = o.WidthPixels; HeightPixels = o.HeightPixels; Density = o.Density; ScaledDensity = o.ScaledDensity;
      DensityDpi = o.DensityDpi; Xdpi = o.Xdpi; Ydpi = o.Ydpi;
    }
  }

  public enum DisplayMetricsDensity { Low = 120, Medium = 160, Default = 160, Tv = 213, High = 240, Xhigh = 320, Xxhigh = 480, Xxxhigh = 640 }

  public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

  public partial class TypedValue : Java.Lang.Object
  {
    public static float ApplyDimension([GeneratedEnum] ComplexUnitType unit, float value, DisplayMetrics metrics)
    {
      switch (unit)
      {
        case ComplexUnitType.Dip: return value * metrics.Density;
        case ComplexUnitType.Sp: return value * metrics.ScaledDensity;
        case ComplexUnitType.Pt: return value * metrics.Xdpi / 72;
        case ComplexUnitType.In: return value * metrics.Xdpi;
        case ComplexUnitType.Mm: return value * metrics.Xdpi / 25.4f;
        default: return value;
      }
    }
  }

  public sealed partial class Size : Java.Lang.Object
  {
    public Size(int width, int height) { Width = width; Height = height; }
    public int Width { get; }
    public int Height { get; }
  }
}
