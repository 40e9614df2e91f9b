// Stand-in for the boxed Java.Lang types of the SDK that the runtime part (src/Runtime/Java.Lang.cs) does not hold.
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
