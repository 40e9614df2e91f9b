/*
 * Exposes the Java annotation butterknife/OnTextChanged to .NET, reading both an int array from
 * value and a callback element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/OnTextChanged", "", "Butterknife.IOnTextChangedInvoker")]
	public interface IOnTextChanged : Java.Lang.Annotation.IAnnotation
    {
        /// <summary>
        /// The Java nested type OnTextChanged$Callback surfaces in .NET as OnTextChangedCallback,
        /// so the two names must stay paired.
        /// </summary>
        [Register("callback", "()Lbutterknife/OnTextChanged$Callback;", "GetCallbackHandler:Butterknife.IOnTextChangedInvoker, BindingLibrary.Droid.MelbeVan")]
        OnTextChangedCallback Callback();

        [Register("value", "()[I", "GetValueHandler:Butterknife.IOnTextChangedInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
