using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    /// <summary>
    /// Value is an int array, one entry per bound adapter view ID.
    /// </summary>
    [Register("butterknife/OnItemLongClick", "", "Butterknife.IOnItemLongClickInvoker")]
	public interface IOnItemLongClick : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnItemLongClickInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
