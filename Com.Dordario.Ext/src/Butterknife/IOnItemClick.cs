using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    /// <summary>
    /// Value lists the IDs of every adapter view using this handler.
    /// </summary>
    [Register("butterknife/OnItemClick", "", "Butterknife.IOnItemClickInvoker")]
	public interface IOnItemClick : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnItemClickInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
