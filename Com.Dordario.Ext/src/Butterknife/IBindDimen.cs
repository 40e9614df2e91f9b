/*
 * Exposes the Java annotation butterknife/BindDimen to .NET so managed code can read the int held
 * in its value element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindDimen", "", "Butterknife.IBindDimenInvoker")]
	public interface IBindDimen : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()I", "GetValueHandler:Butterknife.IBindDimenInvoker, BindingLibrary.Droid.MelbeVan")]
        int Value();
    }
}
