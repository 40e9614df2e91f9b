using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    /// <summary>
    /// Value is an array so that one handler can cover many views.
    /// </summary>
    [Register("butterknife/OnLongClick", "", "Butterknife.IOnLongClickInvoker")]
	public interface IOnLongClick : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnLongClickInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
