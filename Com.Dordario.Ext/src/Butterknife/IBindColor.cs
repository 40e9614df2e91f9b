/*
 * Exposes the Java annotation butterknife/BindColor to .NET so managed code can read the int held
 * in its value element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindColor", "", "Butterknife.IBindColorInvoker")]
	public interface IBindColor : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()I", "GetValueHandler:Butterknife.IBindColorInvoker, BindingLibrary.Droid.MelbeVan")]
        int Value();
    }
}
