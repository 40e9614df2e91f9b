// Stand-in for the Android Support libraries V4/V7 (Xamarin.Android.Support.*) that BraroVex.Droid names: ContextCompat,
// ResourcesCompat, DrawableCompat and SwitchCompat, beside the AndroidX names that MELBEVAN.Droid uses.
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Support.V4.Content
{
  public partial class ContextCompat : Java.Lang.Object
  {
    public static Drawable GetDrawable(Context context, int id) => context.Resources.GetDrawable(id);
  }
}

namespace Android.Support.V4.Content.Res
{
  public sealed partial class ResourcesCompat : Java.Lang.Object
  {
    /// <summary>
    /// The theme is ignored here, unlike ResourcesCompat.
    /// </summary>
    public static Drawable GetDrawable(Resources res, int id, Resources.Theme theme) => res.GetDrawable(id);
  }
}

namespace Android.Support.V4.Graphics.Drawable
{
  public sealed partial class DrawableCompat : Java.Lang.Object
  {
    public static Android.Graphics.Drawables.Drawable Wrap(Android.Graphics.Drawables.Drawable drawable) => drawable;
    public static void SetTintList(Android.Graphics.Drawables.Drawable drawable, ColorStateList tint) => drawable.SetTintList(tint);
  }
}

namespace Android.Support.V7.Widget
{
  public partial class SwitchCompat : Android.Widget.CompoundButton
  {
    public SwitchCompat(Context context) : base(context) { }
    protected SwitchCompat(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public int ThumbResource { get; private set; }
    public int TrackResource { get; private set; }
    public Drawable ThumbDrawable { get; set; }
    public Drawable TrackDrawable { get; set; }

    /// <summary>
    /// Only the id is stored here; SwitchCompat also loads the drawable, which ThumbDrawable does
    /// not get.
    /// </summary>
    public void SetThumbResource(int resId) => ThumbResource = resId;
    public void SetTrackResource(int resId) => TrackResource = resId;
  }
}
