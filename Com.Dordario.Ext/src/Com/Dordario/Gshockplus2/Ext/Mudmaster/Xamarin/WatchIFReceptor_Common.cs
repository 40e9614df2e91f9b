/*
 * Adds two Java methods of WatchIFReceptor to the managed class, plus the observer interface that
 * reports the consent result. Going from managed code to Java, each method packs its arguments
 * into a stack array of JNI values, calls the Java method by a name-plus-signature id, and keeps
 * the passed objects alive until the call returns. Going from Java to managed code, a Get…Handler
 * method builds a delegate once and caches it in a static field. Its n_ method turns the JNI
 * handles back into managed objects and calls the managed virtual method, so a managed override
 * receives calls made from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin
{
    // The receptor's entries for what the extension libraries share with the app (package common.xamarin): the
    // user's GDPR consent, sent with an observer for its result, and the app's country-code observer.
    public partial class WatchIFReceptor
    {
        /// <summary>
        /// Both start null and are filled the first time their Get…Handler runs; later calls reuse
        /// the same delegate.
        /// </summary>
        static Delegate cb_sendGdprConsent_Landroid_content_Context_ZZZLcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterGdprConsentObserver_;
        static Delegate cb_setRequestCountryCodeObserver_Lcom_dordario_gshockplus2_ext_common_xamarin_EXTRequestCountryCodeObserver_;

        /// <summary>
        /// Maps the Java nested interface, named with "$", to this managed interface and its
        /// invoker type.
        /// </summary>
        [Register ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterGdprConsentObserver", "", "Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterGdprConsentObserverInvoker")]
        public interface IEXTMudMasterGdprConsentObserver : IJavaObject, IDisposable, IJavaPeerable {
            /// <summary>
            /// Called once the consent has been sent; p0 is true when the send succeeded.
            /// </summary>
            [Register ("onSendGdprConsentResults", "(Z)V", "GetOnSendGdprConsentResults_ZHandler:Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor/IEXTMudMasterGdprConsentObserverInvoker, BindingLibrary.Droid.MelbeVan")]
            void OnSendGdprConsentResults (bool p0);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='sendGdprConsent' and count(parameter)=5]"
        [global::Android.Runtime.Register("sendGdprConsent", "(Landroid/content/Context;ZZZLcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterGdprConsentObserver;)V", "GetSendGdprConsent_Landroid_content_Context_ZZZLcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterGdprConsentObserver_Handler")]
        public unsafe virtual void SendGdprConsent(global::Android.Content.Context? p0, bool p1, bool p2, bool p3, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.IEXTMudMasterGdprConsentObserver? p4)
        {
            // The id is the Java name plus the JNI signature: a Context, three booleans (Z), the
            // observer, and a void return (V).
            const string __id = "sendGdprConsent.(Landroid/content/Context;ZZZLcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterGdprConsentObserver;)V";
            try
            {
                // Five slots, one for each parameter, in the order of the Java signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                // A null argument is passed as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(p3);
                __args[4] = new JniArgumentValue((p4 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
                // A virtual call, so a Java subclass's override of sendGdprConsent runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps p0 and p4 reachable until the Java call has finished, so their handles are
                // not released by collection while the call is still using them.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p4);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method through the third Register argument and uses the delegate
        /// it returns as the native entry point.
        /// </summary>
        static Delegate GetSendGdprConsent_Landroid_content_Context_ZZZLcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterGdprConsentObserver_Handler()
        {
            if (cb_sendGdprConsent_Landroid_content_Context_ZZZLcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterGdprConsentObserver_ is null)
                cb_sendGdprConsent_Landroid_content_Context_ZZZLcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterGdprConsentObserver_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLZZZL_V)n_SendGdprConsent_Landroid_content_Context_ZZZLcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterGdprConsentObserver_);
            return cb_sendGdprConsent_Landroid_content_Context_ZZZLcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterGdprConsentObserver_;
        }

        /// <summary>
        /// Called from Java. DoNotTransfer leaves each JNI reference owned by the caller, so
        /// nothing is released here, and the booleans arrive as plain values.
        /// </summary>
        static void n_SendGdprConsent_Landroid_content_Context_ZZZLcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterGdprConsentObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, bool Arg1, bool Arg2, bool Arg3, IntPtr native_Arg4)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            var __Arg4 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.IEXTMudMasterGdprConsentObserver>(native_Arg4, JniHandleOwnership.DoNotTransfer);
            // Calls the managed virtual method, so a managed subclass's override handles the call
            // from Java.
            __this.SendGdprConsent(__Arg0, Arg1, Arg2, Arg3, __Arg4);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='setRequestCountryCodeObserver' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.common.xamarin.EXTRequestCountryCodeObserver']]"
        [global::Android.Runtime.Register("setRequestCountryCodeObserver", "(Lcom/dordario/gshockplus2/ext/common/xamarin/EXTRequestCountryCodeObserver;)V", "GetSetRequestCountryCodeObserver_Lcom_dordario_gshockplus2_ext_common_xamarin_EXTRequestCountryCodeObserver_Handler")]
        public unsafe virtual void SetRequestCountryCodeObserver(global::Com.Dordario.Gshockplus2.Ext.Common.Xamarin.IEXTRequestCountryCodeObserver? p0)
        {
            // Takes one observer argument and returns void.
            const string __id = "setRequestCountryCodeObserver.(Lcom/dordario/gshockplus2/ext/common/xamarin/EXTRequestCountryCodeObserver;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null observer is passed as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the observer alive until the Java call has returned.
                global::System.GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once and caches it, like the consent handler above.
        /// </summary>
        static Delegate GetSetRequestCountryCodeObserver_Lcom_dordario_gshockplus2_ext_common_xamarin_EXTRequestCountryCodeObserver_Handler()
        {
            if (cb_setRequestCountryCodeObserver_Lcom_dordario_gshockplus2_ext_common_xamarin_EXTRequestCountryCodeObserver_ is null)
                cb_setRequestCountryCodeObserver_Lcom_dordario_gshockplus2_ext_common_xamarin_EXTRequestCountryCodeObserver_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetRequestCountryCodeObserver_Lcom_dordario_gshockplus2_ext_common_xamarin_EXTRequestCountryCodeObserver_);
            return cb_setRequestCountryCodeObserver_Lcom_dordario_gshockplus2_ext_common_xamarin_EXTRequestCountryCodeObserver_;
        }

        /// <summary>
        /// Resolves this and the observer without taking ownership of their references, then
        /// forwards to the managed virtual method.
        /// </summary>
        static void n_SetRequestCountryCodeObserver_Lcom_dordario_gshockplus2_ext_common_xamarin_EXTRequestCountryCodeObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Xamarin.IEXTRequestCountryCodeObserver>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            __this.SetRequestCountryCodeObserver(__Arg0);
        }
#pragma warning restore 0169
    }
}
