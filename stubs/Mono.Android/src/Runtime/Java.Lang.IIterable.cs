// Runtime members Com.Amap (the Amap binding) needs beside the runtime stand-in: Java.Lang.IIterable.
using Android.Runtime;

namespace Java.Lang
{
  public partial interface IIterable : IJavaObject, Java.Interop.IJavaPeerable { }
}
