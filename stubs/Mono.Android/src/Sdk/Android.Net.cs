// Stand-in for Android.Net and Android.Net.Wifi (Mono.Android): Uri keeps the text it was parsed from.
using System;
using Android.Runtime;

namespace Android.Net
{
  public abstract partial class Uri : Java.Lang.Object
  {
    protected Uri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    protected Uri() { }

    public abstract string Scheme { get; }
    public abstract string SchemeSpecificPart { get; }
    public abstract string Fragment { get; }
    public abstract string Host { get; }
    public abstract string Path { get; }
    public abstract string GetQueryParameter(string key);

    public static Uri Parse(string uriString) => new StringUri(uriString);
    public static Uri FromParts(string scheme, string ssp, string fragment) => new StringUri(scheme + ":" + ssp + (fragment == null ? "" : "#" + fragment));

    sealed class StringUri : Uri
    {
      readonly string mText;
      public StringUri(string text) { mText = text; }

      int Colon => mText.IndexOf(':');
      public override string Scheme => Colon > 0 ? mText.Substring(0, Colon) : null;
      public override string SchemeSpecificPart { get { string s = mText.Substring(Colon + 1); int h = s.IndexOf('#'); return h < 0 ? s : s.Substring(0, h); } }
      public override string Fragment { get { int h = mText.IndexOf('#'); return h < 0 ? null : mText.Substring(h + 1); } }
      System.Uri Net => System.Uri.TryCreate(mText, UriKind.Absolute, out var u) ? u : null;
      public override string Host => Net?.Host;
      public override string Path => Net?.AbsolutePath;

      public override string GetQueryParameter(string key)
      {
        // Android throws UnsupportedOperationException for opaque URIs such as mailto:. This stub
        // reads a query from any text after '?'.
        int q = mText.IndexOf('?');
        if (q < 0)
          return null;
        foreach (string pair in mText.Substring(q + 1).Split('#')[0].Split('&'))
        {
          string[] kv = pair.Split(new[] { '=' }, 2);
          if (System.Uri.UnescapeDataString(kv[0]) == key)
            return kv.Length > 1 ? System.Uri.UnescapeDataString(kv[1].Replace('+', ' ')) : "";
        }
        return null;
      }

      public override string ToString() => mText;
    }
  }
}

namespace Android.Net.Wifi
{
  public partial class ScanResult : Java.Lang.Object
  {
    protected ScanResult(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
