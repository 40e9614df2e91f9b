using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    /// <summary>
    /// Value holds the IDs of all views routed to one handler.
    /// </summary>
    [Register("butterknife/OnEditorAction", "", "Butterknife.IOnEditorActionInvoker")]
	public interface IOnEditorAction : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnEditorActionInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
