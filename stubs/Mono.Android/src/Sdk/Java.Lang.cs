// Stand-in for the Java.Lang types of the SDK that the runtime part (src/Runtime/Java.Lang.cs) does not hold: Float,
// String, and Class.GetDeclaredField with Java.Lang.Reflect.Field over the managed peer's own fields.
using System;
using Android.Runtime;

namespace Java.Lang
{
  [Register("java/lang/Float", DoNotGenerateAcw = true)]
  public sealed partial class Float : Number, IComparable
  {
    readonly float value;
    public Float(float value) { this.value = value; }
    public Float(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    public static Float ValueOf(float f) => new Float(f);
    public override int IntValue() => (int)value;
    public override long LongValue() => (long)value;
    public override float FloatValue() => value;
    public override double DoubleValue() => value;
    public int CompareTo(Object o) => value.CompareTo(((Float)o).value);
    public override bool Equals(object obj) => obj is Float f && f.value == value;
    public override int GetHashCode() => value.GetHashCode();
    public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
  }
}

namespace Java.Lang
{
  [Register("java/lang/String", DoNotGenerateAcw = true)]
  public sealed partial class String : Object, ICharSequence
  {
    readonly string value;
    public String(string value) { this.value = value; }
    public char CharAt(int index) => value[index];
    public int Length() => value.Length;
    public ICharSequence SubSequenceFormatted(int start, int end) => new String(value.Substring(start, end - start));
    public override bool Equals(object obj) => obj is String s && s.value == value;
    public override int GetHashCode() => value.GetHashCode();
    public override string ToString() => value;
  }

  public sealed partial class Class
  {
    // A field of the peer's managed class; the Android classes' private fields are not there, so asking for one
    // throws NoSuchFieldException as a device without that field would.
    public Reflect.Field GetDeclaredField(string name)
    {
      for (Type t = type; t != null; t = t.BaseType)
      {
        var field = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static |
          System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
        if (field != null)
          return new Reflect.Field(field);
      }
      throw new NoSuchFieldException(name);
    }
  }
}

namespace Java.Lang.Reflect
{
  public sealed partial class Field : Java.Lang.Object
  {
    readonly System.Reflection.FieldInfo mField;

    internal Field(System.Reflection.FieldInfo field) { mField = field; }

    public bool Accessible { get; set; }
    public string Name => mField.Name;

    public Java.Lang.Object Get(Java.Lang.Object obj)
    {
      if (!Accessible && !mField.IsPublic)
        throw new IllegalAccessException(mField.Name);
      return mField.GetValue(obj) as Java.Lang.Object;
    }
  }
}
