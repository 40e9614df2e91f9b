/*
 * Exposes one untyped NativeEntry slot on a plain view. The slot is read-only from code and stays
 * null until it is set through SetValue or a binding.
 */
using Xamarin.Forms;

namespace BraroVex
{
    public class DordarioKeyboardView : View
    {
        public object NativeEntry => GetValue(NativeEntryProperty);

        public static readonly BindableProperty NativeEntryProperty = BindableProperty.Create(nameof(NativeEntry),
            typeof(object), typeof(DordarioKeyboardView), null);


    }
}
