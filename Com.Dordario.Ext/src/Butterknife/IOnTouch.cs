/*
 * Exposes the Java annotation butterknife/OnTouch to .NET so managed code can read the int array
 * held in its value element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/OnTouch", "", "Butterknife.IOnTouchInvoker")]
	public interface IOnTouch : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnTouchInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
