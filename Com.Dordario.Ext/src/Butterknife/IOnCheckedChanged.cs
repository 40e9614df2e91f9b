using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    /// <summary>
    /// Value lists every view ID that shares this handler, hence "()[I" and int[].
    /// </summary>
    [Register("butterknife/OnCheckedChanged", "", "Butterknife.IOnCheckedChangedInvoker")]
	public interface IOnCheckedChanged : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnCheckedChangedInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
