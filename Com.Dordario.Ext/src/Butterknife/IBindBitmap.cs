/*
 * Exposes the Java annotation butterknife/BindBitmap to .NET so managed code can read the int held
 * in its value element.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindBitmap", "", "Butterknife.IBindBitmapInvoker")]
	public interface IBindBitmap : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()I", "GetValueHandler:Butterknife.IBindBitmapInvoker, BindingLibrary.Droid.MelbeVan")]
        int Value();
    }
}
