// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object. No Java runs here,
// so the handle stays IntPtr.Zero and JNI-level calls reach nothing.
using System;
using Android.Runtime;

namespace Java.Lang
{
  public partial class Object : IDisposable, IJavaObject
  {
    public Object() { }

    public Object(IntPtr handle, JniHandleOwnership transfer) { Handle = handle; }

    public IntPtr Handle { get; protected set; }

    public virtual void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

    protected virtual void Dispose(bool disposing) { }
  }
}

namespace Android.Runtime
{
  public interface IJavaObject : IDisposable
  {
    IntPtr Handle { get; }
  }

  public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }
}
