// Stand-in for Java.Security.Cert (Mono.Android): the certificate type Com.Dordario.Ext's okhttp3 TLS binding names.
using System;
using Android.Runtime;

namespace Java.Security.Cert
{
  [Register("java/security/cert/X509Certificate", DoNotGenerateAcw = true)]
  public abstract partial class X509Certificate : Java.Lang.Object
  {
    protected X509Certificate(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
