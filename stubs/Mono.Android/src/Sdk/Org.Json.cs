// Stand-in for Org.Json (Mono.Android).
using System;
using Android.Runtime;

namespace Org.Json
{
  public partial class JSONObject : Java.Lang.Object
  {
    /// <summary>
    /// Empty body here, while Mono.Android's constructor creates the Java JSONObject.
    /// </summary>
    public JSONObject() { }
    protected JSONObject(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
