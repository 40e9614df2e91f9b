// Stand-in for Java.Interop (the JNI layer under Mono.Android): peer-member tables, object references, argument
// values and the event helper the generated bindings call. No Java VM runs here: a method or field access reaches
// nothing and returns the default value (null / 0 / false / an invalid reference), except that a Java object keeps
// what its setters were given ("setX"), which its getters ("getX"/"isX") give back (JavaSide).
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
  /// <summary>
  /// Imitates the Java.Interop layer that generated Android bindings call: per-class member tables,
  /// object references, JNI argument slots, an event helper and export attributes. A bound class's
  /// JniPeerMembers builds four tables that reach no Java VM, so most invocations and field reads
  /// return the default value and field writes are dropped. Void instance and static calls go to
  /// JavaSide.Record instead, which reads the parameter letters from the encoded signature, keeps
  /// the newest 100 calls, stores a one-argument setX value per object and runs any answer
  /// registered for that method name. Parameterless getX/isX calls through the virtual and
  /// nonvirtual invokers read that stored value back through JavaSide.Get.
  /// </summary>
  public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

  public enum JniObjectReferenceOptions { None = 0, Copy = 1, CopyAndDispose = 3, CopyAndDoNotRegister = 5 }

  public struct JniObjectReference
  {
    public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid) { Handle = handle; Type = type; }
    public IntPtr Handle { get; }
    public JniObjectReferenceType Type { get; }
    public bool IsValid => Handle != IntPtr.Zero;
  }

  // One JNI argument slot; unmanaged so that the bindings can stackalloc arrays of it.
  [StructLayout(LayoutKind.Explicit)]
  public struct JniArgumentValue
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

    public JniArgumentValue(bool value) : this() { z = value; }
    public JniArgumentValue(sbyte value) : this() { b = value; }
    public JniArgumentValue(char value) : this() { c = value; }
    public JniArgumentValue(short value) : this() { s = value; }
    public JniArgumentValue(int value) : this() { i = value; }
    public JniArgumentValue(long value) : this() { j = value; }
    public JniArgumentValue(float value) : this() { f = value; }
    public JniArgumentValue(double value) : this() { d = value; }
    public JniArgumentValue(IntPtr value) : this() { l = value; }
    public JniArgumentValue(JniObjectReference value) : this() { l = value.Handle; }
    public JniArgumentValue(IJavaPeerable value) : this() { l = value == null ? IntPtr.Zero : value.PeerReference.Handle; }

    internal IntPtr ObjectHandle => l;

    // The value of a slot of the JNI type given by its descriptor letter.
    internal object Of(char type) => type switch { 'Z' => z, 'B' => b, 'C' => c, 'S' => s, 'I' => i, 'J' => j, 'F' => f, 'D' => d, _ => l };
  }

  public interface IJavaPeerable : IDisposable
  {
    JniObjectReference PeerReference { get; }
    JniPeerMembers JniPeerMembers { get; }
    int JniIdentityHashCode { get; }
    void DisposeUnlessReferenced();
    void Disposed();
    void Finalized();
    void SetJniIdentityHashCode(int value);
    void SetPeerReference(JniObjectReference reference);
    void UnregisterFromRuntime();
  }

  public sealed class JniType
  {
    public JniType(string classname) { Name = classname; }
    public string Name { get; }
    /// <summary>
    /// Always the default, invalid reference in this stub, where a Java.Interop JniType holds a
    /// reference to the Java class it names.
    /// </summary>
    public JniObjectReference PeerReference => default;
  }

  // The method/field tables of one bound Java class. Lookups and invocations reach no Java.
  public class JniPeerMembers
  {
    public JniPeerMembers(string jniPeerTypeName, Type managedPeerType) : this(jniPeerTypeName, managedPeerType, false) { }

    public JniPeerMembers(string jniPeerTypeName, Type managedPeerType, bool isInterface)
    {
      JniPeerTypeName = jniPeerTypeName;
      ManagedPeerType = managedPeerType;
      JniPeerType = new JniType(jniPeerTypeName);
      InstanceMethods = new JniInstanceMethods(this);
      StaticMethods = new JniStaticMethods(this);
      InstanceFields = new JniInstanceFields(this);
      StaticFields = new JniStaticFields(this);
    }

    public string JniPeerTypeName { get; }
    public Type ManagedPeerType { get; }
    public JniType JniPeerType { get; }
    public JniInstanceMethods InstanceMethods { get; }
    public JniStaticMethods StaticMethods { get; }
    public JniInstanceFields InstanceFields { get; }
    public JniStaticFields StaticFields { get; }

    public sealed unsafe class JniInstanceMethods
    {
      internal JniInstanceMethods(JniPeerMembers members) { DeclaringType = members; }
      public JniPeerMembers DeclaringType { get; }

      /// <summary>
      /// Creates no Java object, unlike Java.Interop: it returns a new handle from
      /// Java.Lang.Object.NewHandle, counting down from zero (-1, then -2, and so on), and
      /// FinishCreateInstance does nothing where the library runs the Java constructor.
      /// </summary>
      public JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters) => new JniObjectReference(Java.Lang.Object.NewHandle());
      public void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) { }

      /// <summary>
      /// Void calls are recorded in JavaSide instead of running a Java method. The typed invokers
      /// that follow return a value that JavaSide stored for a parameterless getter, or else the
      /// default value, where Java.Interop returns whatever the Java method returns.
      /// </summary>
      public void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Record(encodedMember, self, parameters, DeclaringType.ManagedPeerType);
      public bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<bool>(encodedMember, self);
      public sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
      public char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => '\0';
      public short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
      public int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<int>(encodedMember, self);
      public long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<long>(encodedMember, self);
      public float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<float>(encodedMember, self);
      public double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<double>(encodedMember, self);
      public JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<JniObjectReference>(encodedMember, self);

      /// <summary>
      /// The abstract invokers record void calls like the virtual ones, but every other return type
      /// gives the default value, even for a getter whose setter was recorded.
      /// </summary>
      public void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Record(encodedMember, self, parameters, DeclaringType.ManagedPeerType);
      public bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => false;
      public sbyte InvokeAbstractSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
      public char InvokeAbstractCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => '\0';
      public short InvokeAbstractInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
      public int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
      public long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
      public float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
      public double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => 0;
      public JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => default;

      public void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Record(encodedMember, self, parameters, DeclaringType.ManagedPeerType);
      public bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<bool>(encodedMember, self);
      public int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<int>(encodedMember, self);
      public long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<long>(encodedMember, self);
      public float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<float>(encodedMember, self);
      public double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<double>(encodedMember, self);
      public JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => JavaSide.Get<JniObjectReference>(encodedMember, self);
    }

    public sealed unsafe class JniStaticMethods
    {
      internal JniStaticMethods(JniPeerMembers members) { }

      /// <summary>
      /// Static void calls are recorded with no object and no binding type, so RegisterStandIns
      /// returns at once and no setter value is stored; every other static invoker returns the
      /// default value.
      /// </summary>
      public void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters) => JavaSide.Record(encodedMember, null, parameters);
      public bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters) => false;
      public sbyte InvokeSByteMethod(string encodedMember, JniArgumentValue* parameters) => 0;
      public char InvokeCharMethod(string encodedMember, JniArgumentValue* parameters) => '\0';
      public short InvokeInt16Method(string encodedMember, JniArgumentValue* parameters) => 0;
      public int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters) => 0;
      public long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters) => 0;
      public float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters) => 0;
      public double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters) => 0;
      public JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters) => default;
    }

    public sealed class JniInstanceFields
    {
      internal JniInstanceFields(JniPeerMembers members) { }

      /// <summary>
      /// Instance field reads give the default value and every SetValue overload discards its
      /// value, where Java.Interop reads and writes the Java field.
      /// </summary>
      public bool GetBooleanValue(string encodedMember, IJavaPeerable self) => false;
      public sbyte GetSByteValue(string encodedMember, IJavaPeerable self) => 0;
      public char GetCharValue(string encodedMember, IJavaPeerable self) => '\0';
      public short GetInt16Value(string encodedMember, IJavaPeerable self) => 0;
      public int GetInt32Value(string encodedMember, IJavaPeerable self) => 0;
      public long GetInt64Value(string encodedMember, IJavaPeerable self) => 0;
      public float GetSingleValue(string encodedMember, IJavaPeerable self) => 0;
      public double GetDoubleValue(string encodedMember, IJavaPeerable self) => 0;
      public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self) => default;

      public void SetValue(string encodedMember, IJavaPeerable self, bool value) { }
      public void SetValue(string encodedMember, IJavaPeerable self, sbyte value) { }
      public void SetValue(string encodedMember, IJavaPeerable self, char value) { }
      public void SetValue(string encodedMember, IJavaPeerable self, short value) { }
      public void SetValue(string encodedMember, IJavaPeerable self, int value) { }
      public void SetValue(string encodedMember, IJavaPeerable self, long value) { }
      public void SetValue(string encodedMember, IJavaPeerable self, float value) { }
      public void SetValue(string encodedMember, IJavaPeerable self, double value) { }
      public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value) { }
    }

    public sealed class JniStaticFields
    {
      internal JniStaticFields(JniPeerMembers members) { }

      /// <summary>
      /// Static fields behave the same way: reads give the default value and writes are discarded.
      /// </summary>
      public bool GetBooleanValue(string encodedMember) => false;
      public sbyte GetSByteValue(string encodedMember) => 0;
      public char GetCharValue(string encodedMember) => '\0';
      public short GetInt16Value(string encodedMember) => 0;
      public int GetInt32Value(string encodedMember) => 0;
      public long GetInt64Value(string encodedMember) => 0;
      public float GetSingleValue(string encodedMember) => 0;
      public double GetDoubleValue(string encodedMember) => 0;
      public JniObjectReference GetObjectValue(string encodedMember) => default;

      public void SetValue(string encodedMember, bool value) { }
      public void SetValue(string encodedMember, sbyte value) { }
      public void SetValue(string encodedMember, char value) { }
      public void SetValue(string encodedMember, short value) { }
      public void SetValue(string encodedMember, int value) { }
      public void SetValue(string encodedMember, long value) { }
      public void SetValue(string encodedMember, float value) { }
      public void SetValue(string encodedMember, double value) { }
      public void SetValue(string encodedMember, JniObjectReference value) { }
    }
  }

  // Stand-in hook: the Java side of the bindings. No Java runs here, so the void calls that the bindings make into Java
  // are kept (newest last, at most 100) with the peers of their object arguments and their values; a host, a test or
  // a Java library's stand-in (Answer) can then act as the Java library does: take the observers that it was handed
  // and call them back. A Java object keeps what its setters were given, for its getters.
  public static unsafe class JavaSide
  {
    public sealed class Call
    {
      internal Call(string member, IJavaPeerable self, Android.Runtime.IJavaObject[] arguments, object[] values) { Member = member; Self = self; Arguments = arguments; Values = values; }

      // The encoded member, e.g. "libraryInitialize.(Landroid/content/Context;L...;)V".
      public string Member { get; }
      public IJavaPeerable Self { get; }
      // One entry per Java parameter: the managed peer of an object argument, else null.
      public Android.Runtime.IJavaObject[] Arguments { get; }
      // One entry per Java parameter as Java got it: a string's text, an object's peer, a primitive's value.
      public object[] Values { get; }
    }

    static readonly System.Collections.Generic.List<Call> sCalls = new System.Collections.Generic.List<Call>();
    // What each Java object's setters were given, by property name.
    static readonly System.Runtime.CompilerServices.ConditionalWeakTable<IJavaPeerable, System.Collections.Generic.Dictionary<string, object>> sFields =
      new System.Runtime.CompilerServices.ConditionalWeakTable<IJavaPeerable, System.Collections.Generic.Dictionary<string, object>>();

    // The Java method's name in an encoded member ("name.(signature)").
    static string MethodName(string encodedMember) => encodedMember.Substring(0, Math.Max(0, encodedMember.IndexOf('.')));

    // The property a bean accessor ("setX", "getX", "isX") stands for, else null.
    static string Property(string name, string prefix) =>
      name.StartsWith(prefix, StringComparison.Ordinal) && name.Length > prefix.Length && char.IsUpper(name[prefix.Length]) ? name.Substring(prefix.Length) : null;

    // What a getter without parameters reads: the value its setter last stored on that object, else the default.
    internal static T Get<T>(string encodedMember, IJavaPeerable self)
    {
      string name = MethodName(encodedMember);
      string property = Property(name, "get") ?? Property(name, "is");
      object value = null;
      if (self == null || property == null || !encodedMember.Contains(".()"))
        return default;
      lock (sFields)
        if (!sFields.TryGetValue(self, out var fields) || !fields.TryGetValue(property, out value))
          return default;
      if (typeof(T) == typeof(JniObjectReference))
        return (T)(object)new JniObjectReference(value is string text ? Android.Runtime.JNIEnv.NewString(text) : (value as Android.Runtime.IJavaObject)?.Handle ?? IntPtr.Zero);
      return value is T t ? t : default;
    }
    static readonly System.Collections.Generic.Dictionary<string, Action<Call>> sAnswers = new System.Collections.Generic.Dictionary<string, Action<Call>>();

    // What a Java library's stand-in does when its Java method of that name is called (e.g. calls back a listener).
    public static void Answer(string javaMethodName, Action<Call> answer)
    {
      lock (sAnswers)
        sAnswers[javaMethodName] = answer;
    }

    // The last call of the Java method of that name.
    public static Call Last(string javaMethodName)
    {
      lock (sCalls)
        return sCalls.FindLast(c => c.Member.StartsWith(javaMethodName + ".", StringComparison.Ordinal));
    }

    static readonly System.Collections.Generic.HashSet<System.Reflection.Assembly> sBindings = new System.Collections.Generic.HashSet<System.Reflection.Assembly>();

    // The stand-ins of a binding's Java library are among the assemblies that the binding references; their answers
    // are registered by module initializers, which are run on the binding's first call, before it is answered.
    static void RegisterStandIns(Type binding)
    {
      lock (sBindings)
        if (binding == null || !sBindings.Add(binding.Assembly))
          return;
      foreach (var name in binding.Assembly.GetReferencedAssemblies())
        System.Runtime.CompilerServices.RuntimeHelpers.RunModuleConstructor(System.Reflection.Assembly.Load(name).ManifestModule.ModuleHandle);
    }

    internal static void Record(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters, Type binding = null)
    {
      RegisterStandIns(binding);
      var arguments = new System.Collections.Generic.List<Android.Runtime.IJavaObject>();
      var values = new System.Collections.Generic.List<object>();
      // Java.Interop hands these slots to Java; here they are decoded from the signature instead.
      // For "f.(I[Ljava/lang/String;Z)V", 'I' reads slot 0 as an int, '[' skips to 'L' and past
      // the ';' and looks up the peer for slot 1, 'Z' reads slot 2 as a bool, and ')' ends the
      // loop. A member with no '(' leaves at at 0, so the loop does not run.
      int at = encodedMember.IndexOf('(') + 1;
      while (at > 0 && at < encodedMember.Length && encodedMember[at] != ')')
      {
        char type = encodedMember[at];
        bool isObject = type == 'L' || type == '[';
        while (encodedMember[at] == '[')
          at++;
        at = encodedMember[at] == 'L' ? encodedMember.IndexOf(';', at) + 1 : at + 1;
        var peer = isObject && parameters != null ? Java.Lang.Object.PeekPeer(parameters[arguments.Count].ObjectHandle) : null;
        values.Add(isObject ? peer is Java.Lang.String ? peer.ToString() : peer : parameters != null ? parameters[arguments.Count].Of(type) : null);
        arguments.Add(peer);
      }
      var call = new Call(encodedMember, self, arguments.ToArray(), values.ToArray());
      lock (sCalls)
      {
        sCalls.Add(call);
        if (sCalls.Count > 100)
          sCalls.RemoveAt(0);
      }
      string name = MethodName(encodedMember), setter = Property(name, "set");
      if (self != null && setter != null && values.Count == 1)
        lock (sFields)
          sFields.GetOrCreateValue(self)[setter] = values[0];
      Action<Call> answer;
      lock (sAnswers)
        sAnswers.TryGetValue(name, out answer);
      answer?.Invoke(call);
    }
  }

  // The generated C# events keep one listener implementor per view (held weakly): the first handler creates it and
  // hands it to the Java object, later handlers join it; when the last one leaves, the listener is unset.
  public static class EventHelper
  {
    public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor> creator,
        Action<TInterface> setListener, Action<TImplementor> add)
      where TImplementor : Java.Lang.Object, TInterface
    {
      TImplementor impl = implementor?.Target as TImplementor;
      if (impl == null) {
        impl = creator();
        implementor = new WeakReference(impl, true);
        setListener(impl);
      }
      add(impl);
    }

    public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference implementor, Func<TImplementor, bool> empty,
        Action<TInterface> unsetListener, Action<TImplementor> remove)
      where TImplementor : Java.Lang.Object, TInterface
    {
      TImplementor impl = implementor?.Target as TImplementor;
      if (impl == null)
        return;
      remove(impl);
      if (empty(impl)) {
        unsetListener(impl);
        implementor = null;
        impl.Dispose();
      }
    }
  }

  [AttributeUsage(AttributeTargets.Constructor | AttributeTargets.Method, AllowMultiple = false)]
  public sealed class ExportAttribute : Attribute
  {
    public ExportAttribute() { }
    public ExportAttribute(string name) { Name = name; }
    public string Name { get; }
    public string SuperArgumentsString { get; set; }
    public Type[] Throws { get; set; }
  }

  [AttributeUsage(AttributeTargets.Field | AttributeTargets.Method | AttributeTargets.Property, AllowMultiple = false)]
  public sealed class ExportFieldAttribute : Attribute
  {
    public ExportFieldAttribute(string name) { Name = name; }
    public string Name { get; }
  }

  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, AllowMultiple = false)]
  public sealed class JniTypeSignatureAttribute : Attribute
  {
    public JniTypeSignatureAttribute(string simpleReference) { SimpleReference = simpleReference; }
    public string SimpleReference { get; }
    public bool GenerateJavaPeer { get; set; }
  }
}
