// Stand-in for the okhttp3 Java library's value types that Com.Dordario.Ext's okhttp3 interface bindings name (Request,
// Response, Cookie, HttpUrl, Handshake, Protocol, Route); their bindings are missing. Nothing here does HTTP.
using System;
using Android.Runtime;

namespace Okhttp3
{
  /// <summary>
  /// No constants such as HTTP_1_1 or HTTP_2 exist here, unlike okhttp3's Protocol enum.
  /// </summary>
  [Register("okhttp3/Request", DoNotGenerateAcw = true)]
  public sealed class Request : Java.Lang.Object
  {
    internal Request(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("okhttp3/Response", DoNotGenerateAcw = true)]
  public sealed class Response : Java.Lang.Object
  {
    internal Response(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("okhttp3/Cookie", DoNotGenerateAcw = true)]
  public sealed class Cookie : Java.Lang.Object
  {
    internal Cookie(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("okhttp3/HttpUrl", DoNotGenerateAcw = true)]
  public sealed class HttpUrl : Java.Lang.Object
  {
    internal HttpUrl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("okhttp3/Handshake", DoNotGenerateAcw = true)]
  public sealed class Handshake : Java.Lang.Object
  {
    internal Handshake(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("okhttp3/Route", DoNotGenerateAcw = true)]
  public sealed class Route : Java.Lang.Object
  {
    internal Route(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("okhttp3/Protocol", DoNotGenerateAcw = true)]
  public sealed class Protocol : Java.Lang.Enum
  {
    internal Protocol(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
