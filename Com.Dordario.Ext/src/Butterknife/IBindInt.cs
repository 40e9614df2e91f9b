/*
 * Exposes the Java annotation butterknife/BindInt to .NET so managed code can read the int held in
 * its value element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindInt", "", "Butterknife.IBindIntInvoker")]
	public interface IBindInt : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()I", "GetValueHandler:Butterknife.IBindIntInvoker, BindingLibrary.Droid.MelbeVan")]
        int Value();
    }
}
