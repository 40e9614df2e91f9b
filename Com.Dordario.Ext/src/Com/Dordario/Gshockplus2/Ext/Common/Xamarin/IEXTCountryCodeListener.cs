/*
 * Binds a Java listener interface with a single callback; a managed implementation can be handed
 * to Java, which then calls SetCountryCode with one string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Common.Xamarin
{
    [Register("com/dordario/gshockplus2/ext/common/xamarin/EXTCountryCodeListener", "", "Com.Dordario.Gshockplus2.Ext.Common.Xamarin.IEXTCountryCodeListenerInvoker")]
	public interface IEXTCountryCodeListener : IJavaObject
    {
        [Register("setCountryCode", "(Ljava/lang/String;)V", "GetSetCountryCode_Ljava_lang_String_Handler:Com.Dordario.Gshockplus2.Ext.Common.Xamarin.IEXTCountryCodeListenerInvoker, BindingLibrary.Droid.MelbeVan")]
        void SetCountryCode(string p0);
    }
}
