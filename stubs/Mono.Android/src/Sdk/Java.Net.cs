// Stand-in for Java.Net (Mono.Android): the types Com.Dordario.Ext's okhttp3 bindings name. No networking happens here.
using System;
using Android.Runtime;

namespace Java.Net
{
  [Register("java/net/InetAddress", DoNotGenerateAcw = true)]
  public partial class InetAddress : Java.Lang.Object
  {
    protected InetAddress(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("java/net/Socket", DoNotGenerateAcw = true)]
  public partial class Socket : Java.Lang.Object
  {
    protected Socket(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
