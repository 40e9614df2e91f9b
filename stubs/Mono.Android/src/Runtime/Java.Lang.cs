// Stand-in for the core of Mono.Android's Java.Lang: Throwable and the exception family, Class, Enum, the boxed
// primitives, and the small interfaces the bindings implement. Values live on the managed side.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
  [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
  public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
  {
    static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

    public Throwable() { }
    public Throwable(string message) : base(message) { }
    public Throwable(string message, Throwable cause) : base(message, cause) { }
    public Throwable(Throwable cause) : base(cause?.Message, cause) { }
    public Throwable(IntPtr handle, JniHandleOwnership transfer) { SetHandle(handle, transfer); }

    public IntPtr Handle { get; private set; }
    public JniObjectReference PeerReference => new JniObjectReference(Handle);
    public virtual JniPeerMembers JniPeerMembers => _members;
    protected virtual IntPtr ThresholdClass => IntPtr.Zero;
    protected virtual Type ThresholdType => typeof(Throwable);
    public int JniIdentityHashCode => System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this);
    public Throwable Cause => InnerException as Throwable;
    public virtual string LocalizedMessage => Message;

    protected void SetHandle(IntPtr value, JniHandleOwnership transfer) { Handle = value; }

    public static Throwable FromException(System.Exception e) => e as Throwable ?? new Throwable(e?.Message);

    /// <summary>
    /// Writes the managed exception's ToString to the console's error stream; Java prints the Java
    /// stack trace to System.err.
    /// </summary>
    public void PrintStackTrace() => Console.Error.WriteLine(this);

    public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }
    protected virtual void Dispose(bool disposing) { }

    void IJavaPeerable.DisposeUnlessReferenced() => Dispose();
    void IJavaPeerable.Disposed() { }
    void IJavaPeerable.Finalized() { }
    void IJavaPeerable.SetJniIdentityHashCode(int value) { }
    void IJavaPeerable.SetPeerReference(JniObjectReference reference) => Handle = reference.Handle;
    void IJavaPeerable.UnregisterFromRuntime() { }
  }

  [Register("java/lang/Exception", DoNotGenerateAcw = true)]
  public partial class Exception : Throwable
  {
    public Exception() { }
    public Exception(string message) : base(message) { }
    public Exception(string message, Throwable cause) : base(message, cause) { }
    public Exception(Throwable cause) : base(cause) { }
    protected Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
  }

  [Register("java/lang/RuntimeException", DoNotGenerateAcw = true)]
  public partial class RuntimeException : Exception
  {
    public RuntimeException() { }
    public RuntimeException(string message) : base(message) { }
    public RuntimeException(string message, Throwable cause) : base(message, cause) { }
    protected RuntimeException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
  }

  [Register("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
  public partial class IllegalArgumentException : RuntimeException
  {
    public IllegalArgumentException() { }
    public IllegalArgumentException(string message) : base(message) { }
    protected IllegalArgumentException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
  }

  [Register("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
  public partial class IllegalStateException : RuntimeException
  {
    public IllegalStateException() { }
    public IllegalStateException(string message) : base(message) { }
    protected IllegalStateException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
  }

  [Register("java/lang/IllegalAccessException", DoNotGenerateAcw = true)]
  public partial class IllegalAccessException : Exception
  {
    public IllegalAccessException() { }
    public IllegalAccessException(string message) : base(message) { }
    protected IllegalAccessException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
  }

  [Register("java/lang/NoSuchFieldException", DoNotGenerateAcw = true)]
  public partial class NoSuchFieldException : Exception
  {
    public NoSuchFieldException() { }
    public NoSuchFieldException(string message) : base(message) { }
    protected NoSuchFieldException(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
  }

  [Register("java/lang/Class", DoNotGenerateAcw = true)]
  public sealed partial class Class : Object
  {
    readonly Type type;
    Class(Type type) { this.type = type; }
    /// <summary>
    /// A Class made from a handle keeps a null type, so Name and SimpleName give null, where
    /// Android's Class reads both from the Java class.
    /// </summary>
    public Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

    public static Class FromType(Type type) => new Class(type);
    public string Name => type == null ? null : JNIEnv.GetJniName(type).Replace('/', '.');
    public string SimpleName => type?.Name;
  }

  [Register("java/lang/Enum", DoNotGenerateAcw = true)]
  public abstract partial class Enum : Object, IComparable
  {
    protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    /// <summary>
    /// Every constant gives a null name and ordinal 0 in this stub, unlike Java, where name() is
    /// the constant's declared name and ordinal() its position.
    /// </summary>
    public string Name() => null;
    public int Ordinal() => 0;
    /// <summary>
    /// Gives 0 only for this same object and 1 otherwise, never a negative, unlike Java, which
    /// compares ordinals.
    /// </summary>
    public int CompareTo(Object o) => o == this ? 0 : 1;
  }

  public interface IRunnable : IJavaObject, IJavaPeerable
  {
    void Run();
  }

  public interface ICloneable : IJavaObject, IJavaPeerable { }

  public interface IComparable : IJavaObject, IJavaPeerable
  {
    int CompareTo(Object o);
  }

  public interface ICharSequence : IJavaObject, IJavaPeerable
  {
    char CharAt(int index);
    int Length();
    ICharSequence SubSequenceFormatted(int start, int end);
    string ToString();
  }

  [Register("java/lang/Number", DoNotGenerateAcw = true)]
  public abstract partial class Number : Object
  {
    protected Number() { }
    protected Number(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    public abstract int IntValue();
    public abstract long LongValue();
    public abstract float FloatValue();
    public abstract double DoubleValue();
  }

  [Register("java/lang/Integer", DoNotGenerateAcw = true)]
  public sealed partial class Integer : Number, IComparable
  {
    readonly int value;
    public Integer(int value) { this.value = value; }
    /// <summary>
    /// A peer made from a handle keeps value 0, unlike Android, which reads the Java Integer's
    /// value.
    /// </summary>
    public Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    /// <summary>
    /// A new object on each call; Java hands back cached Integers for -128 to 127.
    /// </summary>
    public static Integer ValueOf(int i) => new Integer(i);
    public override int IntValue() => value;
    public override long LongValue() => value;
    public override float FloatValue() => value;
    public override double DoubleValue() => value;
    public int CompareTo(Object o) => value.CompareTo(((Integer)o).value);
    public override bool Equals(object obj) => obj is Integer i && i.value == value;
    public override int GetHashCode() => value;
    public override string ToString() => value.ToString();
  }

  [Register("java/lang/Long", DoNotGenerateAcw = true)]
  public sealed partial class Long : Number, IComparable
  {
    readonly long value;
    public Long(long value) { this.value = value; }
    /// <summary>
    /// As with Integer, a peer made from a handle keeps value 0.
    /// </summary>
    public Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    public static Long ValueOf(long l) => new Long(l);
    public override int IntValue() => (int)value;
    public override long LongValue() => value;
    public override float FloatValue() => value;
    public override double DoubleValue() => value;
    public int CompareTo(Object o) => value.CompareTo(((Long)o).value);
    public override bool Equals(object obj) => obj is Long l && l.value == value;
    public override int GetHashCode() => value.GetHashCode();
    public override string ToString() => value.ToString();
  }

  [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
  public sealed partial class Boolean : Object, IComparable
  {
    readonly bool value;
    public static readonly Boolean True = new Boolean(true);
    public static readonly Boolean False = new Boolean(false);
    public Boolean(bool value) { this.value = value; }
    /// <summary>
    /// A peer made from a handle keeps false, unlike Android, which reads the Java value.
    /// </summary>
    public Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    public static Boolean ValueOf(bool b) => b ? True : False;
    public bool BooleanValue() => value;
    public int CompareTo(Object o) => value.CompareTo(((Boolean)o).value);
    public override bool Equals(object obj) => obj is Boolean b && b.value == value;
    public override int GetHashCode() => value.GetHashCode();
    public override string ToString() => value ? "true" : "false";
  }
}

namespace Java.Lang.Annotation
{
  public interface IAnnotation : IJavaObject, IJavaPeerable { }
}
