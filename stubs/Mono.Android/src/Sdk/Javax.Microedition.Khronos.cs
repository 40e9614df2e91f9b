// Stand-in for Javax.Microedition.Khronos.Egl / .Opengles (Mono.Android): types only; no GL here.
using System;
using Android.Runtime;

namespace Javax.Microedition.Khronos.Egl
{
  public abstract partial class EGLConfig : Java.Lang.Object
  {
    protected EGLConfig(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
  }
}

namespace Javax.Microedition.Khronos.Opengles
{
  public partial interface IGL : IJavaObject, Java.Interop.IJavaPeerable { }

  public partial interface IGL10 : IGL { }
}
