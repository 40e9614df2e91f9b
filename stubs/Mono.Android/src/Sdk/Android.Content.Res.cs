// Stand-in for Android.Content.Res (Mono.Android): Resources answers ids from the app's Resource class and a
// phone-sized display; AssetManager opens the files of an assets folder of the program's.
using System;
using System.IO;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
  public partial class Resources : Java.Lang.Object
  {
    public static Resources System { get; } = new Resources();

    Resources() { }
    protected Resources(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    public DisplayMetrics DisplayMetrics { get; } = DisplayMetrics.Phone;
    public Configuration Configuration { get; } = new Configuration();

    // The id of the app's Resource.<Type>.<name> field; 0 when there is none, as on Android.
    public int GetIdentifier(string name, string defType, string defPackage)
      => Android.Views.LayoutInflater.ResourceValue(char.ToUpperInvariant(defType[0]) + defType.Substring(1), name) ?? 0;

    // The strings of res/values are not read here: a string resource answers with its name.
    public string GetString(int id)
      => Android.Views.LayoutInflater.ResourceName("String", id) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));

    public int GetDimensionPixelSize(int id) => 0;
    public Android.Graphics.Color GetColor(int id) => Android.Graphics.Color.Black;
    // A drawable of the app's res/drawable: an <animation-list> gives an AnimationDrawable (its frames' images are
    // not here); anything else a plain drawable.
    public Android.Graphics.Drawables.Drawable GetDrawable(int id)
    {
      string name = Android.Views.LayoutInflater.ResourceName("Drawable", id);
      string file = Path.Combine(AppContext.BaseDirectory, "res", "drawable", name + ".xml");
      if (name == null || !File.Exists(file))
        return new Android.Graphics.Drawables.ColorDrawable();
      var root = global::System.Xml.Linq.XDocument.Load(file).Root;
      global::System.Xml.Linq.XNamespace android = "http://schemas.android.com/apk/res/android";
      return root.Name.LocalName == "animation-list"
        ? new Android.Graphics.Drawables.AnimationDrawable { OneShot = (bool?)root.Attribute(android + "oneshot") ?? false }
        : new Android.Graphics.Drawables.ColorDrawable();
    }

    public sealed partial class Theme : Java.Lang.Object
    {
      Theme() { }
    }

    public partial class NotFoundException : Java.Lang.RuntimeException
    {
      public NotFoundException(string name) : base(name) { }
    }
  }

  public partial class Configuration : Java.Lang.Object
  {
    public Configuration() { }
    public Java.Util.Locale Locale { get; set; } = Java.Util.Locale.Default;
    public Orientation Orientation { get; set; } = Orientation.Portrait;
  }

  public enum Orientation { Undefined = 0, Portrait = 1, Landscape = 2 }

  public sealed partial class AssetManager : Java.Lang.Object
  {
    // Stand-in hook: the folder that holds the app's assets (the program's output folder's Assets unless set).
    public static string Folder { get; set; } = Path.Combine(AppContext.BaseDirectory, "Assets");

    internal static AssetManager Instance { get; } = new AssetManager();

    AssetManager() { }

    public Stream Open(string fileName)
    {
      string path = Path.Combine(Folder, fileName);
      if (!File.Exists(path))
        throw new Java.IO.FileNotFoundException(fileName);
      return File.OpenRead(path);
    }
  }

  public partial class ColorStateList : Java.Lang.Object
  {
    readonly int[][] mStates;
    readonly int[] mColors;

    public ColorStateList(int[][] states, int[] colors) { mStates = states; mColors = colors; }

    public Android.Graphics.Color DefaultColor => new Android.Graphics.Color(mColors.Length > 0 ? mColors[mColors.Length - 1] : 0);

    public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(new[] { new int[0] }, new int[] { color });

    // The colour of the first state set that the given states satisfy.
    public int GetColorForState(int[] stateSet, Android.Graphics.Color defaultColor)
    {
      for (int i = 0; i < mStates.Length; i++)
        if (Array.TrueForAll(mStates[i], s => s < 0 ? Array.IndexOf(stateSet, -s) < 0 : Array.IndexOf(stateSet, s) >= 0))
          return mColors[i];
      return defaultColor;
    }
  }
}
