/*
 * Binds a Java interface offering two pairs of country-code calls. The synchronous pair returns a
 * string directly, while the getCountryCode pair returns void and instead takes an
 * IEXTCountryCodeListener. Each pair has a no-argument form and a form taking two doubles, p0 and
 * p1.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Common.Xamarin
{
    [Register("com/dordario/gshockplus2/ext/common/xamarin/EXTRequestCountryCodeObserver", "", "Com.Dordario.Gshockplus2.Ext.Common.Xamarin.IEXTRequestCountryCodeObserverInvoker")]
	public interface IEXTRequestCountryCodeObserver : IJavaObject
    {
        /// <summary>
        /// The no-argument getCountryCodeSync becomes a read-only property, while its two-double
        /// overload stays a method, since properties take no arguments.
        /// </summary>
        string CountryCodeSync {
            [Register("getCountryCodeSync", "()Ljava/lang/String;", "GetGetCountryCodeSyncHandler:Com.Dordario.Gshockplus2.Ext.Common.Xamarin.IEXTRequestCountryCodeObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            get;
        }

        /// <summary>
        /// Both getCountryCode overloads share one Java name; the JNI signatures, one with DD
        /// before the listener, tell them apart.
        /// </summary>
        [Register("getCountryCode", "(Lcom/dordario/gshockplus2/ext/common/xamarin/EXTCountryCodeListener;)V", "GetGetCountryCode_Lcom_dordario_gshockplus2_ext_common_xamarin_EXTCountryCodeListener_Handler:Com.Dordario.Gshockplus2.Ext.Common.Xamarin.IEXTRequestCountryCodeObserverInvoker, BindingLibrary.Droid.MelbeVan")]
        void GetCountryCode(IEXTCountryCodeListener p0);

        [Register("getCountryCode", "(DDLcom/dordario/gshockplus2/ext/common/xamarin/EXTCountryCodeListener;)V", "GetGetCountryCode_DDLcom_dordario_gshockplus2_ext_common_xamarin_EXTCountryCodeListener_Handler:Com.Dordario.Gshockplus2.Ext.Common.Xamarin.IEXTRequestCountryCodeObserverInvoker, BindingLibrary.Droid.MelbeVan")]
        void GetCountryCode(double p0, double p1, IEXTCountryCodeListener p2);

        [Register("getCountryCodeSync", "(DD)Ljava/lang/String;", "GetGetCountryCodeSync_DDHandler:Com.Dordario.Gshockplus2.Ext.Common.Xamarin.IEXTRequestCountryCodeObserverInvoker, BindingLibrary.Droid.MelbeVan")]
        string GetCountryCodeSync(double p0, double p1);
    }
}
