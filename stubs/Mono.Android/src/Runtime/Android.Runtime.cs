// Stand-in for Android.Runtime (Mono.Android): the JNI entry points (JNIEnv), delegate wrapping, type registration
// and the collection wrappers that the generated bindings call. No Java VM runs here: JNI calls do nothing and
// return defaults (IntPtr.Zero handles, null arrays, 0, false), so binding code runs without throwing. A string or
// list handed to Java is a Java object of its own (a handle that JavaSide and the getters resolve), held while a
// local reference holds it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
  public interface IJavaObject : IDisposable
  {
    IntPtr Handle { get; }
  }

  public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, DoNotRegister = 16, TransferGlobalRef = 2 }

  // One JNI argument slot (jvalue); unmanaged so that the bindings can stackalloc arrays of it.
  [StructLayout(LayoutKind.Explicit)]
  public struct JValue
  {
    [FieldOffset(0)] bool z;
    [FieldOffset(0)] sbyte b;
    [FieldOffset(0)] char c;
    [FieldOffset(0)] short s;
    [FieldOffset(0)] int i;
    [FieldOffset(0)] long j;
    [FieldOffset(0)] float f;
    [FieldOffset(0)] double d;
    [FieldOffset(0)] IntPtr l;

    public static JValue Zero = new JValue(IntPtr.Zero);

    public JValue(bool value) : this() { z = value; }
    public JValue(sbyte value) : this() { b = value; }
    public JValue(char value) : this() { c = value; }
    public JValue(short value) : this() { s = value; }
    public JValue(int value) : this() { i = value; }
    public JValue(long value) : this() { j = value; }
    public JValue(float value) : this() { f = value; }
    public JValue(double value) : this() { d = value; }
    public JValue(IntPtr value) : this() { l = value; }
    public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }
  }

  public static unsafe class JNIEnv
  {
    /// <summary>
    /// JNIEnv.Handle is always IntPtr.Zero in this stub, unlike Mono.Android, where it is the
    /// current thread's JNI environment pointer.
    /// </summary>
    public static IntPtr Handle => IntPtr.Zero;

    public static IntPtr FindClass(string classname) => IntPtr.Zero;
    /// <summary>
    /// Returns the cached handle as it is, so a zero cache stays zero; Mono.Android instead looks
    /// the class up and stores the new reference in the cache.
    /// </summary>
    public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle) => cachedJniClassHandle;
    public static IntPtr FindClass(Type type) => IntPtr.Zero;
    public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;
    public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;
    public static IntPtr GetFieldID(IntPtr kls, string name, string signature) => IntPtr.Zero;
    public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => IntPtr.Zero;
    public static IntPtr GetObjectClass(IntPtr jobject) => IntPtr.Zero;
    /// <summary>
    /// IsInstanceOf always answers false here, while Mono.Android asks the Java VM; any type test
    /// the bindings make through it fails.
    /// </summary>
    public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => false;
    /// <summary>
    /// Only identical handles count as the same object here, whereas a JVM also treats two
    /// different references to one object as the same.
    /// </summary>
    public static bool IsSameObject(IntPtr ref1, IntPtr ref2) => ref1 == ref2;
    public static string GetClassNameFromInstance(IntPtr jobject) => null;

    // The JNI name of a managed type: its [Register] name, else the lower-cased namespace plus the type name.
    public static string GetJniName(Type type)
    {
      foreach (RegisterAttribute r in type.GetCustomAttributes(typeof(RegisterAttribute), false))
        return r.Name.Replace('.', '/');
      return (type.Namespace == null ? "" : type.Namespace.ToLowerInvariant().Replace('.', '/') + "/") + type.Name;
    }

    /// <summary>
    /// A new global or local reference is the very same handle here, not a fresh reference as in
    /// Mono.Android, and deleting a global reference does nothing.
    /// </summary>
    public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;
    public static IntPtr NewLocalRef(IntPtr jobject) => jobject;
    /// <summary>
    /// Deleting a local reference only drops the entry in sLocals, so the object made for the call
    /// can be collected once nothing else holds it.
    /// </summary>
    public static void DeleteLocalRef(IntPtr jobject) { lock (sLocals) sLocals.Remove(jobject); }
    public static void DeleteGlobalRef(IntPtr jobject) { }
    public static void DeleteWeakGlobalRef(IntPtr jobject) { }

    // Java objects made for a call (strings, lists) that only a local reference holds, until it is deleted.
    static readonly Dictionary<IntPtr, object> sLocals = new Dictionary<IntPtr, object>();

    internal static IntPtr NewLocalRef(Java.Lang.Object value)
    {
      lock (sLocals)
        sLocals[value.Handle] = value;
      return value.Handle;
    }

    public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : NewLocalRef(new Java.Lang.String(text));
    public static IntPtr NewString(Java.Lang.ICharSequence text) => NewString(text?.ToString());
    /// <summary>
    /// Only strings made by NewString are found through their peer, so any other handle gives null;
    /// Mono.Android reads the text of any Java string.
    /// </summary>
    public static string GetString(IntPtr value, JniHandleOwnership transfer)
    {
      string text = (Java.Lang.Object.PeekPeer(value) as Java.Lang.String)?.ToString();
      if (transfer == JniHandleOwnership.TransferLocalRef)
        DeleteLocalRef(value);
      return text;
    }
    /// <summary>
    /// GetCharSequence always gives null in this stub, unlike Mono.Android, which wraps the Java
    /// object it is given.
    /// </summary>
    public static Java.Lang.ICharSequence GetCharSequence(IntPtr jobject, JniHandleOwnership transfer) => null;

    public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;
    public static IntPtr ToJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

    /// <summary>
    /// No Java object is created: StartCreateInstance gives a zero handle and FinishCreateInstance
    /// does nothing, while Mono.Android constructs the Java instance.
    /// </summary>
    public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => IntPtr.Zero;
    public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) => IntPtr.Zero;
    public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => IntPtr.Zero;
    public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, params JValue[] constructorParameters) => IntPtr.Zero;
    public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, JValue* constructorParameters) => IntPtr.Zero;
    public static IntPtr StartCreateInstance(string jniClassName, string jniCtorSignature, params JValue[] constructorParameters) => IntPtr.Zero;
    public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) { }
    public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters) { }
    public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) { }
    public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) { }

    public static IntPtr NewArray<T>(T[] array) => IntPtr.Zero;
    public static IntPtr NewObjectArray<T>(params T[] values) => IntPtr.Zero;
    public static T[] GetArray<T>(IntPtr array_ptr) => null;
    public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;
    public static Java.Lang.Object[] GetObjectArray(IntPtr array_ptr, Type[] element_types) => null;
    // Java array -> managed array: nothing comes back from Java, so the managed array keeps its values.
    public static void CopyArray<T>(IntPtr src, T[] dest) { }
    public static void CopyArray<T>(T[] src, IntPtr dest) { }
    public static void CopyArray(IntPtr src, Array dest, Type elementType) { }
    public static void CopyArray(Array src, Type elementType, IntPtr dest) { }
    public static int GetArrayLength(IntPtr array_ptr) => 0;

    /// <summary>
    /// Throw does nothing and ExceptionOccurred always gives a zero handle, so no Java exception is
    /// raised or ever seen, unlike with a real JVM.
    /// </summary>
    public static void Throw(IntPtr obj) { }
    public static IntPtr ExceptionOccurred() => IntPtr.Zero;
    public static void ExceptionClear() { }

    /// <summary>
    /// Every Call*Method here ignores its arguments and returns the type's default (0, false, '\0'
    /// or a zero handle) without calling into Java.
    /// </summary>
    public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { }
    public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { }
    public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) { }
    public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { }
    public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { }
    public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
    public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) { }
    public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { }
    public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) { }
    public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => false;
    public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => false;
    public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => false;
    public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => false;
    public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
    public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => false;
    public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) => false;
    public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => false;
    public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => false;
    public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod) => 0;
    public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
    public static sbyte CallByteMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
    public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
    public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static sbyte CallNonvirtualByteMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod) => 0;
    public static sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static sbyte CallStaticByteMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static char CallCharMethod(IntPtr jobject, IntPtr jmethod) => '\0';
    public static char CallCharMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => '\0';
    public static char CallCharMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => '\0';
    public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => '\0';
    public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => '\0';
    public static char CallNonvirtualCharMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => '\0';
    public static char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod) => '\0';
    public static char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => '\0';
    public static char CallStaticCharMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => '\0';
    public static short CallShortMethod(IntPtr jobject, IntPtr jmethod) => 0;
    public static short CallShortMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
    public static short CallShortMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
    public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
    public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static short CallNonvirtualShortMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod) => 0;
    public static short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static short CallStaticShortMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => 0;
    public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
    public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
    public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
    public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) => 0;
    public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => 0;
    public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
    public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
    public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
    public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod) => 0;
    public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static long CallStaticLongMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) => 0;
    public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
    public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
    public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
    public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod) => 0;
    public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static float CallStaticFloatMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static float CallSingleMethod(IntPtr jobject, IntPtr jmethod) => 0;
    public static float CallSingleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
    public static float CallSingleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
    public static float CallNonvirtualSingleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
    public static float CallNonvirtualSingleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static float CallNonvirtualSingleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static float CallStaticSingleMethod(IntPtr jclass, IntPtr jmethod) => 0;
    public static float CallStaticSingleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static float CallStaticSingleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod) => 0;
    public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => 0;
    public static double CallDoubleMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => 0;
    public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => 0;
    public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static double CallNonvirtualDoubleMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod) => 0;
    public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => 0;
    public static double CallStaticDoubleMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => 0;
    public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => IntPtr.Zero;
    public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
    public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
    public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
    public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
    public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
    public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => IntPtr.Zero;
    public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => IntPtr.Zero;
    public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] parms) => IntPtr.Zero;
  }

  public static class JNINativeWrapper
  {
    // Wraps a connector delegate for Java to call; nothing calls back from Java here, so the delegate is used as is.
    public static Delegate CreateDelegate(Delegate dlg)
    {
      if (dlg == null)
        throw new ArgumentNullException(nameof(dlg));
      return dlg;
    }
  }

  public static class TypeManager
  {
    static readonly List<string> packages = new List<string>();
    static readonly List<Converter<string, Type>> lookups = new List<Converter<string, Type>>();

    // Keeps each Java package with the converter that maps its JNI class names to managed types.
    public static void RegisterPackages(string[] packages, Converter<string, Type>[] lookups)
    {
      if (packages.Length != lookups.Length)
        throw new ArgumentException("packages and lookups must have the same length");
      lock (TypeManager.packages) {
        TypeManager.packages.AddRange(packages);
        TypeManager.lookups.AddRange(lookups);
      }
    }

    // Each mapping is "jni/class/Name:Managed.Type.Name"; returns the managed name for javaType, or null.
    public static string LookupTypeMapping(string[] mappings, string javaType)
    {
      foreach (string m in mappings) {
        int colon = m.IndexOf(':');
        if (colon == javaType.Length && string.CompareOrdinal(m, 0, javaType, 0, colon) == 0)
          return m.Substring(colon + 1);
      }
      return null;
    }

    // The managed type registered for a JNI class name, through the converter of its package.
    public static Type GetJavaToManagedType(string class_name)
    {
      int slash = class_name.LastIndexOf('/');
      string package = slash < 0 ? "" : class_name.Substring(0, slash);
      lock (packages) {
        for (int i = 0; i < packages.Count; i++)
          if (packages[i] == package)
            return lookups[i](class_name);
      }
      return null;
    }
  }

  public static class ResourceIdManager
  {
    // On a device this copies the app's resource ids into the library Resource classes. Here no aapt-generated ids
    // exist, so the Resource classes keep the values they are compiled with.
    public static void UpdateIdValues() { }
  }

  public class XAPeerMembers : JniPeerMembers
  {
    public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType) { }
    public XAPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface) : base(jniPeerTypeName, managedPeerType, isInterface) { }
  }

  // Java collections seen from C#. A Java list/array/map arrives as a JNI handle. A list handed to Java is a JavaList
  // holding its items, found again by its handle; other handles are zero, so FromJniHandle gives null and
  // ToLocalJniHandle gives a zero handle.
  public class JavaList : Java.Lang.Object, IEnumerable
  {
    readonly ArrayList items;

    public JavaList(IEnumerable items = null) { this.items = items == null ? new ArrayList() : new ArrayList(new List<object>(System.Linq.Enumerable.Cast<object>(items))); }

    public IEnumerator GetEnumerator() => items.GetEnumerator();

    /// <summary>
    /// The items list itself is returned, not a copy, so changes made through it show up in the
    /// JavaList found by the same handle.
    /// </summary>
    public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => (Java.Lang.Object.PeekPeer(handle) as JavaList)?.items;
    public static IntPtr ToLocalJniHandle(IList items) => items == null ? IntPtr.Zero : JNIEnv.NewLocalRef(new JavaList(items));
  }

  public class JavaList<T> : JavaList
  {
    /// <summary>
    /// The items are copied into a new List&lt;T&gt;, so writes to the result never reach the
    /// JavaList, unlike Mono.Android's JavaList&lt;T&gt; wrapper; an item that is not a T throws
    /// InvalidCastException.
    /// </summary>
    public static new IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) =>
      Java.Lang.Object.PeekPeer(handle) is JavaList list ? new List<T>(System.Linq.Enumerable.Cast<T>(list)) : null;
    public static IntPtr ToLocalJniHandle(IList<T> items) => items == null ? IntPtr.Zero : JNIEnv.NewLocalRef(new JavaList(items));
  }

  public class JavaArray<T> : Java.Lang.Object
  {
    /// <summary>
    /// Arrays, collections and dictionaries never cross here: FromJniHandle always gives null and
    /// ToLocalJniHandle always gives a zero handle, where Mono.Android wraps or creates the Java
    /// object.
    /// </summary>
    public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    public static IntPtr ToLocalJniHandle(IList<T> value) => IntPtr.Zero;
  }

  public class JavaCollection : Java.Lang.Object
  {
    public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    public static IntPtr ToLocalJniHandle(ICollection items) => IntPtr.Zero;
  }

  public class JavaCollection<T> : JavaCollection
  {
    public static new ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    public static IntPtr ToLocalJniHandle(ICollection<T> items) => IntPtr.Zero;
  }

  public class JavaDictionary : Java.Lang.Object
  {
    public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    public static IntPtr ToLocalJniHandle(IDictionary dictionary) => IntPtr.Zero;
  }

  public class JavaDictionary<K, V> : JavaDictionary
  {
    public static new IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;
    public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => IntPtr.Zero;
  }

  public static class Extensions
  {
    /// <summary>
    /// JavaCast is a plain managed cast here, so an instance that is not already a TResult gives
    /// null; Mono.Android checks the Java type and throws on a mismatch.
    /// </summary>
    public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject => instance as TResult;
  }

  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Constructor | AttributeTargets.Field | AttributeTargets.Interface
    | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
  public sealed class RegisterAttribute : Attribute
  {
    public RegisterAttribute(string name) { Name = name; }
    public RegisterAttribute(string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
    public string Name { get; }
    public string Signature { get; set; }
    public string Connector { get; set; }
    public bool DoNotGenerateAcw { get; set; }
    public int ApiSince { get; set; }
  }

  [AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
  public sealed class AnnotationAttribute : Attribute
  {
    public AnnotationAttribute(string javaAnnotation) { JavaAnnotation = javaAnnotation; }
    public string JavaAnnotation { get; }
  }

  [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property, AllowMultiple = false)]
  public sealed class GeneratedEnumAttribute : Attribute { }

  [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue | AttributeTargets.Property, AllowMultiple = false)]
  public sealed class GeneratedArrayAttribute : Attribute { }

  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor, AllowMultiple = false)]
  public sealed class JavaTypeParametersAttribute : Attribute
  {
    public JavaTypeParametersAttribute(string[] typeParameters) { TypeParameters = typeParameters; }
    public string[] TypeParameters { get; }
  }

  [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
  public sealed class PreserveAttribute : Attribute
  {
    public bool AllMembers;
    public bool Conditional;
  }

  [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
  public sealed class IntDefinitionAttribute : Attribute
  {
    public IntDefinitionAttribute(string constantMember) { ConstantMember = constantMember; }
    public string ConstantMember { get; }
    public string JniField { get; set; }
  }

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
  public sealed class NamespaceMappingAttribute : Attribute
  {
    public string Java { get; set; }
    public string Managed { get; set; }
  }

  [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
  public sealed class ResourceDesignerAttribute : Attribute
  {
    public ResourceDesignerAttribute(string fullName) { FullName = fullName; }
    public string FullName { get; }
    public bool IsApplication { get; set; }
  }
}
