/*
 * Exposes the Java annotation butterknife/BindArray to .NET so managed code can read the int held
 * in its value element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindArray", "", "Butterknife.IBindArrayInvoker")]
	public interface IBindArray : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()I", "GetValueHandler:Butterknife.IBindArrayInvoker, BindingLibrary.Droid.MelbeVan")]
        int Value();
    }
}
