/*
 * Exposes the Java annotation butterknife/BindDrawable to .NET, with two int elements, tint and
 * value, each read back from Java.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindDrawable", "", "Butterknife.IBindDrawableInvoker")]
	public interface IBindDrawable : Java.Lang.Annotation.IAnnotation
    {
        [Register("tint", "()I", "GetTintHandler:Butterknife.IBindDrawableInvoker, BindingLibrary.Droid.MelbeVan")]
        int Tint();

        [Register("value", "()I", "GetValueHandler:Butterknife.IBindDrawableInvoker, BindingLibrary.Droid.MelbeVan")]
        int Value();
    }
}
