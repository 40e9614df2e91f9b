/*
 * Exposes the Java annotation butterknife/BindViews to .NET; its value element returns an int
 * array, so one annotation lists several ints.
 */
using Android.Runtime;
using Java.Interop;

namespace Butterknife
{
    [Register("butterknife/BindViews", "", "Butterknife.IBindViewsInvoker")]
	public interface IBindViews : Java.Lang.Annotation.IAnnotation
    {
        [Register("value", "()[I", "GetValueHandler:Butterknife.IBindViewsInvoker, BindingLibrary.Droid.MelbeVan")]
        int[] Value();
    }
}
