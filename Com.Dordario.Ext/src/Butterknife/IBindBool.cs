/*
 * Exposes the Java annotation butterknife/BindBool to .NET so managed code can read the int held
 * in its value element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindBool", "", "Butterknife.IBindBoolInvoker")]
	public interface IBindBool : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()I", "GetValueHandler:Butterknife.IBindBoolInvoker, BindingLibrary.Droid.MelbeVan")]
        int Value();
    }
}
