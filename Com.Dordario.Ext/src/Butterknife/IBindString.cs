/*
 * Exposes the Java annotation butterknife/BindString to .NET so managed code can read the int held
 * in its value element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindString", "", "Butterknife.IBindStringInvoker")]
	public interface IBindString : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()I", "GetValueHandler:Butterknife.IBindStringInvoker, BindingLibrary.Droid.MelbeVan")]
        int Value();
    }
}
