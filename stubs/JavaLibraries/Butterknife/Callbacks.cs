// Stand-in for the Butterknife Java library's nested Callback enums (OnItemSelected$Callback,
// OnPageChange$Callback, OnTextChanged$Callback) that Com.Dordario.Ext's annotation bindings return; their bindings are missing.
using System;
using Android.Runtime;

namespace Butterknife
{
  [Register("butterknife/OnItemSelected$Callback", DoNotGenerateAcw = true)]
  public sealed class OnItemSelectedCallback : Java.Lang.Enum
  {
    internal OnItemSelectedCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("butterknife/OnPageChange$Callback", DoNotGenerateAcw = true)]
  public sealed class OnPageChangeCallback : Java.Lang.Enum
  {
    internal OnPageChangeCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }

  [Register("butterknife/OnTextChanged$Callback", DoNotGenerateAcw = true)]
  public sealed class OnTextChangedCallback : Java.Lang.Enum
  {
    internal OnTextChangedCallback(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}
