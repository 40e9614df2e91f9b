// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object. No Java runs here, so a peer made
// in C# keeps a zero handle and JNI-level calls reach nothing; the object's managed state is all there is.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
  [Register("java/lang/Object", DoNotGenerateAcw = true)]
  public partial class Object : IDisposable, IJavaObject, IJavaPeerable
  {
    static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

    // Peers that were given a real (non-zero) handle, so that GetObject finds the same peer again.
    static readonly Dictionary<IntPtr, WeakReference> peers = new Dictionary<IntPtr, WeakReference>();

    // A peer made in C# stands for a new Java object, as on a device: it gets a handle of its own (no Java object is
    // behind it), so that the JNI calls that pass it, and GetObject, find this same peer again.
    static long lastManagedHandle;

    public Object() { SetHandle(NewHandle(), JniHandleOwnership.DoNotTransfer); }

    // A handle of a new Java object made from C# (also through a bound class's constructor).
    internal static IntPtr NewHandle() => new IntPtr(System.Threading.Interlocked.Decrement(ref lastManagedHandle));

    public Object(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

    public IntPtr Handle { get; protected set; }

    public JniObjectReference PeerReference => new JniObjectReference(Handle);

    public virtual JniPeerMembers JniPeerMembers => _members;

    protected virtual IntPtr ThresholdClass => IntPtr.Zero;

    protected virtual Type ThresholdType => typeof(Object);

    public int JniIdentityHashCode => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);

    protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
    {
      Handle = value;
      if (value != IntPtr.Zero)
        lock (peers)
          peers[value] = new WeakReference(this);
    }

    public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
      => GetObject<T>(handle, transfer);

    public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
      => (T)GetObject(handle, transfer, typeof(T));

    // The peer registered for a handle, else a new peer made through the type's (IntPtr, JniHandleOwnership)
    // constructor; null for a zero handle, which is what every JNI call returns here.
    public static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
    {
      if (handle == IntPtr.Zero)
        return null;
      lock (peers)
        if (peers.TryGetValue(handle, out var w) && w.Target is IJavaObject peer && type.IsInstanceOfType(peer))
          return peer;
      if (type.IsInterface || type.IsAbstract)
        type = type.Assembly.GetType(type.FullName + "Invoker") ?? type;
      var ctor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
        new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
      return ctor == null ? null : (IJavaObject)ctor.Invoke(new object[] { handle, transfer });
    }

    public static explicit operator float(Object value) => ((Number)value).FloatValue();

    public static implicit operator Object(string value) => value == null ? null : new String(value);

    public static explicit operator string(Object value) => value?.ToString();

    public Class Class => Class.FromType(GetType());

    // The peer registered for a handle, or null.
    internal static IJavaObject PeekPeer(IntPtr handle)
    {
      lock (peers)
        return handle != IntPtr.Zero && peers.TryGetValue(handle, out var w) ? w.Target as IJavaObject : null;
    }

    public virtual void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

    protected virtual void Dispose(bool disposing) { }

    public void UnregisterFromRuntime()
    {
      if (Handle != IntPtr.Zero)
        lock (peers)
          peers.Remove(Handle);
    }

    void IJavaPeerable.DisposeUnlessReferenced() => Dispose();
    void IJavaPeerable.Disposed() { }
    void IJavaPeerable.Finalized() { }
    void IJavaPeerable.SetJniIdentityHashCode(int value) { }
    void IJavaPeerable.SetPeerReference(JniObjectReference reference) => SetHandle(reference.Handle, JniHandleOwnership.DoNotTransfer);
  }
}
