/*
 * Exposes the Java annotation butterknife/OnPageChange to .NET, reading both an int array from
 * value and a callback element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/OnPageChange", "", "Butterknife.IOnPageChangeInvoker")]
	public interface IOnPageChange : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// The Java nested type OnPageChange$Callback surfaces in .NET as OnPageChangeCallback, so
        /// the two names must stay paired.
        /// </summary>
        [Register("callback", "()Lbutterknife/OnPageChange$Callback;", "GetCallbackHandler:Butterknife.IOnPageChangeInvoker, BindingLibrary.Droid.MelbeVan")]
        OnPageChangeCallback Callback();

        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnPageChangeInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
