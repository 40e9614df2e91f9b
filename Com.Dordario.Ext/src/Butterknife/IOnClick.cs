/*
 * Exposes the Java annotation butterknife/OnClick to .NET; its value element returns an int array,
 * so several ints fit one annotation.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/OnClick", "", "Butterknife.IOnClickInvoker")]
	public interface IOnClick : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnClickInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
