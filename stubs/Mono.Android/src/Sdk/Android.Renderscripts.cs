// Stand-in for Android.Renderscripts (Mono.Android): the blur runs nowhere; the bitmap stays as it is.
namespace Android.Renderscripts
{
  public partial class RenderScript : Java.Lang.Object
  {
    RenderScript() { }
    public static RenderScript Create(Android.Content.Context ctx) => new RenderScript();
    public void Destroy() { }
  }

  public partial class Element : Java.Lang.Object
  {
    internal Element() { }
  }

  public partial class Type : Java.Lang.Object { }

  public partial class Allocation : Java.Lang.Object
  {
    Allocation() { }
    public Element Element { get; } = new Element();
    public Type Type { get; } = new Type();
    public static Allocation CreateFromBitmap(RenderScript rs, Android.Graphics.Bitmap b) => new Allocation();
    public static Allocation CreateTyped(RenderScript rs, Type type) => new Allocation();
    public void CopyTo(Android.Graphics.Bitmap b) { }
    public void CopyFrom(Android.Graphics.Bitmap b) { }
    public void Destroy() { }
  }

  public sealed partial class ScriptIntrinsicBlur : Java.Lang.Object
  {
    ScriptIntrinsicBlur() { }
    public static ScriptIntrinsicBlur Create(RenderScript rs, Element e) => new ScriptIntrinsicBlur();
    /// <summary>
    /// Any radius is accepted here; Android throws unless it is above 0 and at most 25.
    /// </summary>
    public void SetRadius(float radius) { }
    public void SetInput(Allocation ain) { }
    public void ForEach(Allocation aout) { }
    public void Destroy() { }
  }
}
