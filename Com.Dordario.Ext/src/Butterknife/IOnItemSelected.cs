/*
 * Exposes the Java annotation butterknife/OnItemSelected to .NET, reading both an int array from
 * value and a callback element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/OnItemSelected", "", "Butterknife.IOnItemSelectedInvoker")]
	public interface IOnItemSelected : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// The Java nested type OnItemSelected$Callback surfaces in .NET as OnItemSelectedCallback,
        /// so the two names must stay paired.
        /// </summary>
        [Register("callback", "()Lbutterknife/OnItemSelected$Callback;", "GetCallbackHandler:Butterknife.IOnItemSelectedInvoker, BindingLibrary.Droid.MelbeVan")]
        OnItemSelectedCallback Callback();

        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnItemSelectedInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
