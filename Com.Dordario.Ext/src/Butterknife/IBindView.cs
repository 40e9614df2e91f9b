/*
 * Exposes the Java annotation butterknife/BindView to .NET so managed code can read the int held
 * in its value element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindView", "", "Butterknife.IBindViewInvoker")]
	public interface IBindView : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()I", "GetValueHandler:Butterknife.IBindViewInvoker, BindingLibrary.Droid.MelbeVan")]
        int Value();
    }
}
