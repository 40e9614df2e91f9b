using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    /// <summary>
    /// Value is an array because several views can share the handler.
    /// </summary>
    [Register("butterknife/OnFocusChange", "", "Butterknife.IOnFocusChangeInvoker")]
	public interface IOnFocusChange : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnFocusChangeInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
