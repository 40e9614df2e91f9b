/*
 * Binds the Java class WatchIFReceptor so managed code can call it and Java can call back into
 * managed subclasses. Each Java method gets three parts. A public virtual wrapper packs its
 * arguments into a JNI argument block and invokes the method by name and descriptor through the
 * shared _members lookup. A Get...Handler, named by the Register attribute's third string, caches
 * a delegate in a cb_ field. An n_ callback wraps the raw handles and calls the virtual wrapper,
 * so managed overrides handle calls from Java. Wrappers release every local reference they create
 * in finally, and callbacks leave the handles they receive to the Java frame.
 */
using System;
using System.Text;

using Android.Runtime;
using Android.Content;
using Java.Interop;
using Org.Json;
using Java.Lang;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']"
    public partial class WatchIFReceptor : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared by every instance and every wrapper below, this turns each __id string into a JNI
        /// member on the class named here. A spelling mismatch in this class name breaks every call
        /// in the file, not just one.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor", typeof (WatchIFReceptor));
        /// <summary>
        /// Fallback peer used only by Instance. It is created on the first call where getInstance
        /// hands back no Java object and is reused by later calls of that kind. It stays null for
        /// as long as Java returns a real object.
        /// </summary>
        static WatchIFReceptor sInstance;

        /// <summary>
        /// Wraps an existing Java reference, and transfer says whether the new wrapper takes over
        /// the handle. GetObject uses it when it meets a Java WatchIFReceptor that has no managed
        /// peer yet. Instance also calls it with IntPtr.Zero and DoNotTransfer to make the fallback
        /// peer, which then has no Java object behind it.
        /// </summary>
        protected WatchIFReceptor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // The library's single instance (getInstance), which 014's AndroidMelbeVan calls. Where no Java object comes
        // back (no VM behind the JNI calls), one managed peer stands for it.
        public static unsafe global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor Instance {
            // getInstance is a static Java method, so the connector string is empty and there is
            // no handler: a managed subclass cannot override a static method. The descriptor takes
            // no arguments and returns a WatchIFReceptor.
            [Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor;", "")]
            get {
                // Every __id in this file has the same form: the Java method name, a dot, then its
                // JNI descriptor, as with getInstance and its "()L...;" descriptor here.
                const string __id = "getInstance.()Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor;";
                // Passing null instead of an argument block matches the empty parameter list in
                // the descriptor. The result is a local reference that nothing else owns yet.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef gives the returned local reference to the wrapper, and a zero
                // handle yields null. Trace: if getInstance returns null on the first call,
                // sInstance is null, so ??= builds a peer and stores it. A second such call finds
                // sInstance set and returns that same object. If Java returns an object, that
                // wrapper is returned and sInstance is left untouched.
                return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef)
                    ?? (sInstance ??= new WatchIFReceptor (IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
            }
        }

        /// <summary>
        /// Each cb_ field caches the delegate for one Java method and stays null until its
        /// Get...Handler first runs. The suffix spells out the JNI parameter types with punctuation
        /// turned into underscores, so each field pairs with exactly one descriptor, here a String
        /// and a Context.
        /// </summary>
        static Delegate cb_sendNowMissionLogStatus_Ljava_lang_String_Landroid_content_Context_;
        static Delegate cb_sendNowUnitSetting_Ljava_lang_String_Landroid_content_Context_;
        /// <summary>
        /// The observer group is a nested Java type, so its JNI name uses the outer class and a
        /// dollar sign, which the field name renders as underscores.
        /// </summary>
        static Delegate cb_setupLibrary_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterObserverGroup_;
        static Delegate cb_showActivityList_Landroid_content_Context_Ljava_lang_String_;
        static Delegate cb_showDisplayMapSetting_Landroid_content_Context_Ljava_lang_String_;
        static Delegate cb_showLocationIndicatorDialog_Landroid_content_Context_;
        /// <summary>
        /// Pairs with showLocationPoint's four parameters: a context, a LocationPointData and two
        /// strings.
        /// </summary>
        static Delegate cb_showLocationPoint_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_LocationPointData_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_showProfileSetting_Landroid_content_Context_Ljava_lang_String_;
        static Delegate cb_showStepTrackerCalendarAtDate_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        static Delegate cb_showStepTrackerTodayDetail_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// The trailing ZZ marks the two booleans. showWalkThrough has the same descriptor shape
        /// but keeps a separate field, because each field serves one Java method.
        /// </summary>
        static Delegate cb_showUnitSetting_Landroid_content_Context_Ljava_lang_String_ZZ;
        static Delegate cb_showWalkThrough_Landroid_content_Context_Ljava_lang_String_ZZ;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='sendNowMissionLogStatus' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
        [global::Android.Runtime.Register("sendNowMissionLogStatus", "(Ljava/lang/String;Landroid/content/Context;)Z", "GetSendNowMissionLogStatus_Ljava_lang_String_Landroid_content_Context_Handler")]
        public unsafe virtual bool SendNowMissionLogStatus(string? p0, global::Android.Content.Context? p1)
        {
            // The name and JNI descriptor must match the Java method exactly, including the
            // trailing Z for the boolean result. A mismatch makes the method lookup fail when the
            // call is made, not at build time.
            const string __id = "sendNowMissionLogStatus.(Ljava/lang/String;Landroid/content/Context;)Z";
            // The string is created before the try, so the finally block only deletes a reference
            // that was actually made.
            IntPtr native_AppendData = JNIEnv.NewString(p0);
            try
            {
                // The slot count must equal the parameter count in the descriptor. Stack memory
                // lasts only until this method returns, which is long enough because the Java call
                // is synchronous.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Slots follow the descriptor order, with the string first and the context second.
                // A null context becomes a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue(native_AppendData);
                __args[1] = new JniArgumentValue((p1 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // The call blocks until Java returns. If the Java method throws, the error
                // surfaces here as a managed exception and the finally block still runs.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                // The return value is computed before finally runs, so KeepAlive and
                // DeleteLocalRef happen only after the Java call has finished.
                return __rm;
            }
            finally
            {
                // Only p1's raw handle went into the argument block, so nothing else keeps the
                // managed wrapper reachable during the Java call. Without this, the collector
                // could finalize the wrapper and release its Java reference while the call is
                // still running.
                global::System.GC.KeepAlive(p1);
                // NewString produced a JNI local reference that this method owns. Freeing it in
                // finally, even when the call throws, stops repeated calls from filling the local
                // reference table.
                JNIEnv.DeleteLocalRef(native_AppendData);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this method through the connector name given in the Register attribute
        /// on SendNowMissionLogStatus. It uses the returned delegate as the native body when a
        /// managed subclass is registered with Java. _JniMarshal_PPLL_Z fixes the shape: the
        /// environment and object pointers, two references, and a boolean result, which matches
        /// "(Ljava/lang/String;Landroid/content/Context;)Z".
        /// </summary>
        static Delegate GetSendNowMissionLogStatus_Ljava_lang_String_Landroid_content_Context_Handler()
        {
            // The delegate is built once and kept in a static field, so the function pointer given
            // to the runtime stays reachable. A delegate held only in a local could be collected
            // while Java still calls through it.
            if (cb_sendNowMissionLogStatus_Ljava_lang_String_Landroid_content_Context_ is null)
                cb_sendNowMissionLogStatus_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_Z)n_SendNowMissionLogStatus_Ljava_lang_String_Landroid_content_Context_);
            // Later calls return the same delegate, so the runtime never holds two different
            // function pointers for this one method.
            return cb_sendNowMissionLogStatus_Ljava_lang_String_Landroid_content_Context_;
        }

        /// <summary>
        /// Runs when Java calls sendNowMissionLogStatus on an object with a managed peer. It
        /// resolves the peer and calls the virtual method, so a managed override is what runs.
        /// </summary>
        static bool n_SendNowMissionLogStatus_Ljava_lang_String_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_AppendData, IntPtr native_Arg1)
        {
            // Every handle in a Java-to-managed callback belongs to the calling JNI frame.
            // DoNotTransfer is used for all of them, so this callback never deletes a handle it
            // did not create.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString reads the Java string into a managed string, and a Java null becomes null,
            // so an override must accept a null first argument.
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            // The context handle is resolved to its managed peer, or wrapped if it has none. The
            // handle itself stays with the Java frame.
            var __Arg1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg1, JniHandleOwnership.DoNotTransfer);
            // The bool goes straight back to Java as a primitive, so there is no reference to
            // create or release.
            bool __result = __this.SendNowMissionLogStatus(__AppendData, __Arg1);
            return __result;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='sendNowUnitSetting' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Context']]"
        [global::Android.Runtime.Register("sendNowUnitSetting", "(Ljava/lang/String;Landroid/content/Context;)Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$UnitSetting;", "GetSendNowUnitSetting_Ljava_lang_String_Landroid_content_Context_Handler")]
        public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.UnitSetting? SendNowUnitSetting(string? p0, global::Android.Content.Context? p1)
        {
            // The return descriptor names the nested UnitSetting class with a dollar sign, as JNI
            // requires for nested types.
            const string __id = "sendNowUnitSetting.(Ljava/lang/String;Landroid/content/Context;)Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$UnitSetting;";
            // The string becomes a JNI local reference that this method owns until the finally
            // block deletes it.
            IntPtr native_AppendData = JNIEnv.NewString(p0);
            try
            {
                // Two slots hold the string and then the context, the same order as in
                // sendNowMissionLogStatus.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_AppendData);
                __args[1] = new JniArgumentValue((p1 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // InvokeVirtualObjectMethod goes through Java's virtual dispatch, so a Java
                // override of sendNowUnitSetting runs. It returns a local reference to the result,
                // which is zero for a Java null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // TransferLocalRef hands the returned local reference to the UnitSetting wrapper,
                // so it must not also be deleted here. Deleting it twice would invalidate the
                // handle the wrapper keeps.
                return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.UnitSetting>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the context wrapper reachable until the Java call has completed, because
                // only its raw handle went into the argument block.
                global::System.GC.KeepAlive(p1);
                // Only the argument string is deleted here, because the reference to the result
                // already belongs to the UnitSetting wrapper.
                JNIEnv.DeleteLocalRef(native_AppendData);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLL_L differs from the boolean version only in its last letter: the callback hands its
        /// result back to Java as a reference in an IntPtr rather than as a bool.
        /// </summary>
        static Delegate GetSendNowUnitSetting_Ljava_lang_String_Landroid_content_Context_Handler()
        {
            if (cb_sendNowUnitSetting_Ljava_lang_String_Landroid_content_Context_ is null)
                cb_sendNowUnitSetting_Ljava_lang_String_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L)n_SendNowUnitSetting_Ljava_lang_String_Landroid_content_Context_);
            return cb_sendNowUnitSetting_Ljava_lang_String_Landroid_content_Context_;
        }

        /// <summary>
        /// Runs when Java calls sendNowUnitSetting on a managed peer. The virtual call lets an
        /// override supply the UnitSetting.
        /// </summary>
        static IntPtr n_SendNowUnitSetting_Ljava_lang_String_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_AppendData, IntPtr native_Arg1)
        {
            // The receiver handle is resolved to its managed peer, which is the subclass instance
            // whose override should run.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            // The context is wrapped without taking ownership, and a Java null comes through as
            // null.
            var __Arg1 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg1, JniHandleOwnership.DoNotTransfer);
            // Java expects to own the returned reference, so the managed result is turned into a
            // fresh local reference whose ownership passes to the Java caller.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.SendNowUnitSetting(__AppendData, __Arg1));
            // A null result from the override becomes a zero handle, which Java reads as a null
            // UnitSetting.
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='setupLibrary' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dordario.gshockplus2.ext.mudmaster.xamarin.WatchIFReceptor.EXTMudMasterObserverGroup']]"
        [global::Android.Runtime.Register("setupLibrary", "(Landroid/content/Context;Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterObserverGroup;)V", "GetSetupLibrary_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterObserverGroup_Handler")]
        public unsafe virtual void SetupLibrary(global::Android.Content.Context? p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.IEXTMudMasterObserverGroup? p1)
        {
            // The observer type in the descriptor is a nested Java type. Its name here must match
            // the Java declaration exactly for the lookup to succeed.
            const string __id = "setupLibrary.(Landroid/content/Context;Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterObserverGroup;)V";
            // There is no string argument, so nothing is created before the try. The finally block
            // only keeps references alive and has nothing to delete.
            try
            {
                // Two object slots, the context first and the observer group second, as the
                // descriptor orders them.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null context is sent as a zero handle, which Java receives as null.
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Any IEXTMudMasterObserverGroup implementation passed in must derive from
                // Java.Lang.Object, because this explicit cast throws InvalidCastException
                // otherwise. A null observer becomes a zero handle.
                __args[1] = new JniArgumentValue((p1 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Blocks until the Java setupLibrary returns. If it throws, the exception
                // propagates as a managed exception and the finally block still runs.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the context wrapper alive through the call, because only its raw handle
                // sits in the argument block.
                global::System.GC.KeepAlive(p0);
                // KeepAlive covers the observer only until setupLibrary returns. Any longer
                // lifetime depends on references held elsewhere.
                global::System.GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLL_V means two references and a void return, so this callback sends nothing back to
        /// Java.
        /// </summary>
        static Delegate GetSetupLibrary_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterObserverGroup_Handler()
        {
            if (cb_setupLibrary_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterObserverGroup_ is null)
                cb_setupLibrary_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterObserverGroup_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_SetupLibrary_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterObserverGroup_);
            return cb_setupLibrary_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterObserverGroup_;
        }

        /// <summary>
        /// Runs when Java calls setupLibrary on a managed peer. The context and observer are
        /// wrapped without taking ownership of their handles.
        /// </summary>
        static void n_SetupLibrary_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterObserverGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, IntPtr native_Arg1)
        {
            // Resolves the receiver so that the call reaches the managed subclass that overrides
            // SetupLibrary.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            // The observer handle is resolved to the interface type. A Java object with no managed
            // peer gets a wrapper created for it.
            var __Arg1 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.IEXTMudMasterObserverGroup>(native_Arg1, JniHandleOwnership.DoNotTransfer);
            // The override receives the wrapped context and observer group, while the handles
            // behind them still belong to the calling Java frame.
            __this.SetupLibrary(__Arg0, __Arg1);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='showActivityList' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("showActivityList", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowActivityList_Landroid_content_Context_Ljava_lang_String_Handler")]
        public unsafe virtual void ShowActivityList(global::Android.Content.Context? p0, string? p1)
        {
            // Unlike the sendNow ids, this descriptor returns V, so the call uses
            // InvokeVirtualVoidMethod and there is no result to convert.
            const string __id = "showActivityList.(Landroid/content/Context;Ljava/lang/String;)V";
            // The string is p1 here, not p0, because the context comes first in this method's
            // parameters.
            IntPtr native_AppendData = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Here the context comes first and the string second, the reverse of the sendNow
                // methods, because this method's descriptor says so.
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_AppendData);
                // A void call, so nothing comes back and only the argument references need
                // cleaning up afterwards.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                // Deleted after the call, so the Java method sees a valid reference for the whole
                // of its run.
                JNIEnv.DeleteLocalRef(native_AppendData);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Shares the PPLL_V delegate type with setupLibrary because both take two references and
        /// return void. The Java types of those references do not change the shape.
        /// </summary>
        static Delegate GetShowActivityList_Landroid_content_Context_Ljava_lang_String_Handler()
        {
            if (cb_showActivityList_Landroid_content_Context_Ljava_lang_String_ is null)
                cb_showActivityList_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_ShowActivityList_Landroid_content_Context_Ljava_lang_String_);
            return cb_showActivityList_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls showActivityList on a managed peer. The argument order matches the
        /// descriptor, with the context first.
        /// </summary>
        static void n_ShowActivityList_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, IntPtr native_AppendData)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            // Arguments go on in descriptor order, context first, matching the signature of the
            // virtual method.
            __this.ShowActivityList(__Arg0, __AppendData);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='showDisplayMapSetting' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("showDisplayMapSetting", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowDisplayMapSetting_Landroid_content_Context_Ljava_lang_String_Handler")]
        public unsafe virtual void ShowDisplayMapSetting(global::Android.Content.Context? p0, string? p1)
        {
            // Same descriptor shape as showActivityList, differing only in the method name. A typo
            // in the name alone would still fail, but only when the call is made.
            const string __id = "showDisplayMapSetting.(Landroid/content/Context;Ljava/lang/String;)V";
            // A local reference for p1 that this method owns until the finally block.
            IntPtr native_AppendData = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_AppendData);
                // Dispatches to the Java showDisplayMapSetting, or to a Java override of it.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                // Released whether or not the call throws, so repeated calls leave no local
                // references behind.
                JNIEnv.DeleteLocalRef(native_AppendData);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Uses the same PPLL_V shape as the other methods that take a context and a string.
        /// </summary>
        static Delegate GetShowDisplayMapSetting_Landroid_content_Context_Ljava_lang_String_Handler()
        {
            if (cb_showDisplayMapSetting_Landroid_content_Context_Ljava_lang_String_ is null)
                cb_showDisplayMapSetting_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_ShowDisplayMapSetting_Landroid_content_Context_Ljava_lang_String_);
            return cb_showDisplayMapSetting_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls showDisplayMapSetting on a managed peer. The handles stay owned by
        /// the Java frame.
        /// </summary>
        static void n_ShowDisplayMapSetting_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, IntPtr native_AppendData)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual method, so a managed subclass's override runs instead of the
            // wrapper above, which only forwards to Java.
            __this.ShowDisplayMapSetting(__Arg0, __AppendData);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='showLocationIndicatorDialog' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [global::Android.Runtime.Register("showLocationIndicatorDialog", "(Landroid/content/Context;)V", "GetShowLocationIndicatorDialog_Landroid_content_Context_Handler")]
        public unsafe virtual void ShowLocationIndicatorDialog(global::Android.Content.Context? p0)
        {
            // The shortest descriptor in the file: one Context and a void return.
            const string __id = "showLocationIndicatorDialog.(Landroid/content/Context;)V";
            // Only a context is passed, so the finally block has no local reference to delete and
            // just keeps p0 alive.
            try
            {
                // One slot for the single parameter.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPL_V means the environment and receiver pointers, one reference, and no return value.
        /// </summary>
        static Delegate GetShowLocationIndicatorDialog_Landroid_content_Context_Handler()
        {
            if (cb_showLocationIndicatorDialog_Landroid_content_Context_ is null)
                cb_showLocationIndicatorDialog_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_ShowLocationIndicatorDialog_Landroid_content_Context_);
            return cb_showLocationIndicatorDialog_Landroid_content_Context_;
        }

        /// <summary>
        /// The only single-argument callback here, so its marshal delegate type differs from the
        /// two-argument ones.
        /// </summary>
        static void n_ShowLocationIndicatorDialog_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            // The wrapped context is null if Java passed null, and the override receives it as it
            // is.
            __this.ShowLocationIndicatorDialog(__Arg0);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='showLocationPoint' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.dordario.gshockplus2.ext.mudmaster.xamarin.WatchIFReceptor.LocationPointData'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [global::Android.Runtime.Register("showLocationPoint", "(Landroid/content/Context;Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$LocationPointData;Ljava/lang/String;Ljava/lang/String;)V", "GetShowLocationPoint_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_LocationPointData_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void ShowLocationPoint(global::Android.Content.Context? p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.LocationPointData? p1, string? p2, string? p3)
        {
            // Four parameters: a Context, the nested LocationPointData type written with a dollar
            // sign, and two Strings.
            const string __id = "showLocationPoint.(Landroid/content/Context;Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$LocationPointData;Ljava/lang/String;Ljava/lang/String;)V";
            // Each string argument gets its own local reference, and the finally block releases
            // both in turn.
            IntPtr native_AppendData = JNIEnv.NewString(p2);
            IntPtr native_Arg3 = JNIEnv.NewString(p3);
            try
            {
                // Four slots for four parameters: context, location data, then the two strings in
                // descriptor order.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // A null location point is passed as a zero handle, so Java sees null.
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                // The string slots take p2 and then p3. Swapping them would swap the two strings
                // Java sees, and nothing would report an error.
                __args[2] = new JniArgumentValue(native_AppendData);
                __args[3] = new JniArgumentValue(native_Arg3);
                // Void dispatch to showLocationPoint. The two string references and two object
                // handles must stay valid until this returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Both object arguments are kept alive, because only their raw handles sit in the
                // argument block.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
                // Each reference made by NewString is deleted exactly once, after the call.
                JNIEnv.DeleteLocalRef(native_AppendData);
                JNIEnv.DeleteLocalRef(native_Arg3);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLLLL_V has one L for each of the four reference parameters, then a void return.
        /// </summary>
        static Delegate GetShowLocationPoint_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_LocationPointData_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_showLocationPoint_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_LocationPointData_Ljava_lang_String_Ljava_lang_String_ is null)
                cb_showLocationPoint_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_LocationPointData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_V)n_ShowLocationPoint_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_LocationPointData_Ljava_lang_String_Ljava_lang_String_);
            return cb_showLocationPoint_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_LocationPointData_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls showLocationPoint. Both strings are copied into managed strings
        /// before dispatch, and their handles are left for the frame to free.
        /// </summary>
        static void n_ShowLocationPoint_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_LocationPointData_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, IntPtr native_Arg1, IntPtr native_AppendData, IntPtr native_Arg3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            // The location data handle is resolved to its managed LocationPointData peer, or
            // wrapped if it has none, without taking ownership.
            var __Arg1 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.LocationPointData>(native_Arg1, JniHandleOwnership.DoNotTransfer);
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            var __Arg3 = JNIEnv.GetString(native_Arg3, JniHandleOwnership.DoNotTransfer);
            // Passes all four arguments to the override in descriptor order.
            __this.ShowLocationPoint(__Arg0, __Arg1, __AppendData, __Arg3);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='showProfileSetting' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register("showProfileSetting", "(Landroid/content/Context;Ljava/lang/String;)V", "GetShowProfileSetting_Landroid_content_Context_Ljava_lang_String_Handler")]
        public unsafe virtual void ShowProfileSetting(global::Android.Content.Context? p0, string? p1)
        {
            // Takes a Context and a String and returns void, the same shape as showActivityList.
            const string __id = "showProfileSetting.(Landroid/content/Context;Ljava/lang/String;)V";
            // A local reference for the string, owned by this method until the finally block.
            IntPtr native_AppendData = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_AppendData);
                // Dispatches to the Java showProfileSetting through virtual lookup.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                JNIEnv.DeleteLocalRef(native_AppendData);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Caches the PPLL_V delegate for showProfileSetting in its own cb_ field.
        /// </summary>
        static Delegate GetShowProfileSetting_Landroid_content_Context_Ljava_lang_String_Handler()
        {
            if (cb_showProfileSetting_Landroid_content_Context_Ljava_lang_String_ is null)
                cb_showProfileSetting_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_ShowProfileSetting_Landroid_content_Context_Ljava_lang_String_);
            return cb_showProfileSetting_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls showProfileSetting on a managed peer, with the same ownership rules
        /// as the other callbacks.
        /// </summary>
        static void n_ShowProfileSetting_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, IntPtr native_AppendData)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            // The virtual call lets a managed override handle a showProfileSetting call that
            // started in Java.
            __this.ShowProfileSetting(__Arg0, __AppendData);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='showStepTrackerCalendarAtDate' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
        [global::Android.Runtime.Register("showStepTrackerCalendarAtDate", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetShowStepTrackerCalendarAtDate_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void ShowStepTrackerCalendarAtDate(global::Android.Content.Context? p0, string? p1, string? p2, string? p3)
        {
            // The descriptor takes three strings after the context. Reordering the slots below
            // without changing this string would swap the arguments Java receives.
            const string __id = "showStepTrackerCalendarAtDate.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";
            // Three local references, one for each string, created in parameter order before the
            // try.
            IntPtr native_AppendData = JNIEnv.NewString(p1);
            IntPtr native_Arg2 = JNIEnv.NewString(p2);
            IntPtr native_Arg3 = JNIEnv.NewString(p3);
            try
            {
                // Four slots for the context and the three strings.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Slots 1 to 3 take p1, p2 and p3 in that order, following the three String
                // entries in the descriptor.
                __args[1] = new JniArgumentValue(native_AppendData);
                __args[2] = new JniArgumentValue(native_Arg2);
                __args[3] = new JniArgumentValue(native_Arg3);
                // Dispatches to showStepTrackerCalendarAtDate, blocking until the Java method
                // returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                // All three string references are deleted, in the order they were created.
                JNIEnv.DeleteLocalRef(native_AppendData);
                JNIEnv.DeleteLocalRef(native_Arg2);
                JNIEnv.DeleteLocalRef(native_Arg3);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLLLL_V, the same four-reference shape as showLocationPoint.
        /// </summary>
        static Delegate GetShowStepTrackerCalendarAtDate_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_showStepTrackerCalendarAtDate_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ is null)
                cb_showStepTrackerCalendarAtDate_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLLL_V)n_ShowStepTrackerCalendarAtDate_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_showStepTrackerCalendarAtDate_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls showStepTrackerCalendarAtDate. The three strings are read in
        /// descriptor order and passed on in that order.
        /// </summary>
        static void n_ShowStepTrackerCalendarAtDate_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, IntPtr native_AppendData, IntPtr native_Arg2, IntPtr native_Arg3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            // Each string handle is read on its own, so a Java null in any position arrives as a
            // null managed string.
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            var __Arg2 = JNIEnv.GetString(native_Arg2, JniHandleOwnership.DoNotTransfer);
            var __Arg3 = JNIEnv.GetString(native_Arg3, JniHandleOwnership.DoNotTransfer);
            // The strings reach the override in the same order Java supplied them.
            __this.ShowStepTrackerCalendarAtDate(__Arg0, __AppendData, __Arg2, __Arg3);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='showStepTrackerTodayDetail' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register("showStepTrackerTodayDetail", "(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V", "GetShowStepTrackerTodayDetail_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler")]
        public unsafe virtual void ShowStepTrackerTodayDetail(global::Android.Content.Context? p0, string? p1, string? p2)
        {
            // Takes a Context and two Strings and returns void.
            const string __id = "showStepTrackerTodayDetail.(Landroid/content/Context;Ljava/lang/String;Ljava/lang/String;)V";
            // Two local references, released together in the finally block.
            IntPtr native_AppendData = JNIEnv.NewString(p1);
            IntPtr native_Arg2 = JNIEnv.NewString(p2);
            try
            {
                // Three slots for three parameters.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_AppendData);
                __args[2] = new JniArgumentValue(native_Arg2);
                // Dispatches to showStepTrackerTodayDetail.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                JNIEnv.DeleteLocalRef(native_AppendData);
                JNIEnv.DeleteLocalRef(native_Arg2);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLLL_V means three references and a void return.
        /// </summary>
        static Delegate GetShowStepTrackerTodayDetail_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_showStepTrackerTodayDetail_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ is null)
                cb_showStepTrackerTodayDetail_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_ShowStepTrackerTodayDetail_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_);
            return cb_showStepTrackerTodayDetail_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls showStepTrackerTodayDetail. The two string handles are read without
        /// taking ownership.
        /// </summary>
        static void n_ShowStepTrackerTodayDetail_Landroid_content_Context_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, IntPtr native_AppendData, IntPtr native_Arg2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            var __Arg2 = JNIEnv.GetString(native_Arg2, JniHandleOwnership.DoNotTransfer);
            // Forwards the context and both strings to the virtual method.
            __this.ShowStepTrackerTodayDetail(__Arg0, __AppendData, __Arg2);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='showUnitSetting' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean'] and parameter[4][@type='boolean']]"
        [global::Android.Runtime.Register("showUnitSetting", "(Landroid/content/Context;Ljava/lang/String;ZZ)V", "GetShowUnitSetting_Landroid_content_Context_Ljava_lang_String_ZZHandler")]
        public unsafe virtual void ShowUnitSetting(global::Android.Content.Context? p0, string? p1, bool p2, bool p3)
        {
            // The ZZ at the end of the descriptor must stay in step with the two bool slots set
            // below.
            const string __id = "showUnitSetting.(Landroid/content/Context;Ljava/lang/String;ZZ)V";
            // Only p1 needs a local reference, because the booleans are passed by value.
            IntPtr native_AppendData = JNIEnv.NewString(p1);
            try
            {
                // Four slots: the context, the string, then two booleans.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_AppendData);
                // Booleans travel as JNI primitives, so they need no local reference and nothing
                // to free afterwards.
                __args[2] = new JniArgumentValue(p2);
                // p3 fills the last Z in the descriptor, so p2 and p3 must not be swapped.
                // Example: ShowUnitSetting(ctx, s, true, false) fills the slots as handle, string
                // reference, true, false.
                __args[3] = new JniArgumentValue(p3);
                // Dispatches to the Java showUnitSetting.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                // Only the one string reference is deleted, since the booleans created none.
                JNIEnv.DeleteLocalRef(native_AppendData);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLLZZ_V means two references then two booleans. The ZZ in the type name matches the two
        /// bool parameters of the callback.
        /// </summary>
        static Delegate GetShowUnitSetting_Landroid_content_Context_Ljava_lang_String_ZZHandler()
        {
            if (cb_showUnitSetting_Landroid_content_Context_Ljava_lang_String_ZZ is null)
                cb_showUnitSetting_Landroid_content_Context_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLZZ_V)n_ShowUnitSetting_Landroid_content_Context_Ljava_lang_String_ZZ);
            return cb_showUnitSetting_Landroid_content_Context_Ljava_lang_String_ZZ;
        }

        /// <summary>
        /// The two booleans arrive as plain values matching the ZZ in the descriptor, not as
        /// handles, so they are passed through unchanged.
        /// </summary>
        static void n_ShowUnitSetting_Landroid_content_Context_Ljava_lang_String_ZZ(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, IntPtr native_AppendData, bool Arg2, bool Arg3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            // The two booleans reach the override unchanged and in the same order.
            __this.ShowUnitSetting(__Arg0, __AppendData, Arg2, Arg3);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='showWalkThrough' and count(parameter)=4]"
        [global::Android.Runtime.Register("showWalkThrough", "(Landroid/content/Context;Ljava/lang/String;ZZ)V", "GetShowWalkThrough_Landroid_content_Context_Ljava_lang_String_ZZHandler")]
        public unsafe virtual void ShowWalkThrough(global::Android.Content.Context? p0, string? p1, bool p2, bool p3)
        {
            // Same descriptor shape as showUnitSetting. Only the method name differs, and it must
            // match the Java name exactly.
            const string __id = "showWalkThrough.(Landroid/content/Context;Ljava/lang/String;ZZ)V";
            // A local reference for the string argument, owned here until the finally block.
            IntPtr native_AppendData = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_AppendData);
                // The booleans go in as p2 then p3, matching the ZZ.
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(p3);
                // Dispatches to showWalkThrough and blocks until it returns.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
                // Deleted whether or not the Java call throws.
                JNIEnv.DeleteLocalRef(native_AppendData);
            }
        }

        /// <summary>
        /// Runs when Java calls showWalkThrough on a managed peer. Like the other callbacks, it
        /// leaves every received handle to the Java frame and dispatches virtually.
        /// </summary>
        static void n_ShowWalkThrough_Landroid_content_Context_Ljava_lang_String_ZZ(IntPtr jnienv, IntPtr native__this, IntPtr native_Arg0, IntPtr native_AppendData, bool Arg2, bool Arg3)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __Arg0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_Arg0, JniHandleOwnership.DoNotTransfer);
            var __AppendData = JNIEnv.GetString(native_AppendData, JniHandleOwnership.DoNotTransfer);
            // The context, the string and both booleans go to the override in descriptor order.
            __this.ShowWalkThrough(__Arg0, __AppendData, Arg2, Arg3);
        }

#pragma warning disable 0169
        /// <summary>
        /// The marshal delegate type must match the callback's shape, two references followed by
        /// two booleans. A mismatched type would misread the arguments Java passes.
        /// </summary>
        static Delegate GetShowWalkThrough_Landroid_content_Context_Ljava_lang_String_ZZHandler()
        {
            // Created once and then kept, like the other cached delegates, so it stays reachable
            // while Java can call through it.
            if (cb_showWalkThrough_Landroid_content_Context_Ljava_lang_String_ZZ is null)
                cb_showWalkThrough_Landroid_content_Context_Ljava_lang_String_ZZ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLZZ_V)n_ShowWalkThrough_Landroid_content_Context_Ljava_lang_String_ZZ);
            return cb_showWalkThrough_Landroid_content_Context_Ljava_lang_String_ZZ;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the initService callback delegate. It is null until its handler first runs.
        /// </summary>
        static Delegate cb_initService_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterWatchCountObserver_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='initService' and count(parameter)=2]"
        [global::Android.Runtime.Register("initService", "(Landroid/content/Context;Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterWatchCountObserver;)V", "GetInitService_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterWatchCountObserver_Handler")]
        public unsafe virtual void InitService(global::Android.Content.Context? p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.IEXTMudMasterWatchCountObserver? p1)
        {
            // Takes a Context and the nested EXTMudMasterWatchCountObserver interface type and
            // returns void.
            const string __id = "initService.(Landroid/content/Context;Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterWatchCountObserver;)V";
            // There are no strings, so there are no local references to delete. The finally block
            // only keeps the two object arguments alive.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // As with setupLibrary, the observer is cast to Java.Lang.Object to reach its
                // handle, and a null observer becomes a zero handle.
                __args[1] = new JniArgumentValue((p1 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // Dispatches to the Java initService.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Covers both arguments for the duration of the call only.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLL_V means two references and a void return.
        /// </summary>
        static Delegate GetInitService_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterWatchCountObserver_Handler()
        {
            if (cb_initService_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterWatchCountObserver_ is null)
                cb_initService_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterWatchCountObserver_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_InitService_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterWatchCountObserver_);
            return cb_initService_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterWatchCountObserver_;
        }

        /// <summary>
        /// Runs when Java calls initService on a managed peer. Both handles are wrapped without
        /// taking ownership.
        /// </summary>
        static void n_InitService_Landroid_content_Context_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterWatchCountObserver_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Resolved to IEXTMudMasterWatchCountObserver in the same way that setupLibrary
            // resolves its observer group.
            var __p1 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.IEXTMudMasterWatchCountObserver>(native_p1, JniHandleOwnership.DoNotTransfer);
            // The virtual call lets a managed override receive the context and the observer.
            __this.InitService(__p0, __p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the sendAppDate callback delegate.
        /// </summary>
        static Delegate cb_sendAppDate_Ljava_lang_String_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='sendAppDate' and count(parameter)=2]"
        [global::Android.Runtime.Register("sendAppDate", "(Ljava/lang/String;I)V", "GetSendAppDate_Ljava_lang_String_IHandler")]
        public unsafe virtual void SendAppDate(string? p0, int p1)
        {
            // A String and a Java int, with a void return.
            const string __id = "sendAppDate.(Ljava/lang/String;I)V";
            // A local reference for the string, owned by this method.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                // Two slots: the string reference, then the int.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                // The int is stored as a JNI primitive, so it needs no reference and no cleanup,
                // and any 32-bit value passes unchanged.
                __args[1] = new JniArgumentValue(p1);
                // Dispatches to the Java sendAppDate.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the string reference exists to delete. With no object arguments, there is
                // no wrapper to keep alive.
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

#pragma warning disable 0169
        static Delegate GetSendAppDate_Ljava_lang_String_IHandler()
        {
            if (cb_sendAppDate_Ljava_lang_String_I is null)
                cb_sendAppDate_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_SendAppDate_Ljava_lang_String_I);
            return cb_sendAppDate_Ljava_lang_String_I;
        }

        /// <summary>
        /// Runs when Java calls sendAppDate. The int arrives as a plain value, and only the string
        /// is read from a handle.
        /// </summary>
        static void n_SendAppDate_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // Forwards the string and the int to the virtual method.
            __this.SendAppDate(__p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the appendStepTrackerHourDataLog callback delegate.
        /// </summary>
        static Delegate cb_appendStepTrackerHourDataLog_Ljava_util_List_Ljava_util_List_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='appendStepTrackerHourDataLog' and count(parameter)=3]"
        [global::Android.Runtime.Register("appendStepTrackerHourDataLog", "(Ljava/util/List;Ljava/util/List;Ljava/lang/String;)V", "GetAppendStepTrackerHourDataLog_Ljava_util_List_Ljava_util_List_Ljava_lang_String_Handler")]
        public unsafe virtual void AppendStepTrackerHourDataLog(global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ExerciseHourLog>? p0, global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ExerciseDailyLog>? p1, string? p2)
        {
            // Two java.util.List parameters and a String. The descriptor carries no element types,
            // so the element types come only from the C# signature.
            const string __id = "appendStepTrackerHourDataLog.(Ljava/util/List;Ljava/util/List;Ljava/lang/String;)V";
            // JavaList.ToLocalJniHandle produces a local reference to a Java List for the managed
            // list. This method owns it and deletes it in finally.
            IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ExerciseHourLog>.ToLocalJniHandle(p0);
            // The daily log list is converted the same way into a second local reference.
            IntPtr native_p1 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ExerciseDailyLog>.ToLocalJniHandle(p1);
            // A third local reference, for the string.
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                // Three slots, one for each reference created above.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                // The order is the hour list, the daily list, then the string, as the descriptor
                // requires.
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(native_p1);
                __args[2] = new JniArgumentValue(native_p2);
                // Dispatches to appendStepTrackerHourDataLog. The local references keep the Java
                // lists alive for the whole call.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Each of the three references is deleted once the call returns or throws.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLLL_V means three references and a void return.
        /// </summary>
        static Delegate GetAppendStepTrackerHourDataLog_Ljava_util_List_Ljava_util_List_Ljava_lang_String_Handler()
        {
            if (cb_appendStepTrackerHourDataLog_Ljava_util_List_Ljava_util_List_Ljava_lang_String_ is null)
                cb_appendStepTrackerHourDataLog_Ljava_util_List_Ljava_util_List_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_AppendStepTrackerHourDataLog_Ljava_util_List_Ljava_util_List_Ljava_lang_String_);
            return cb_appendStepTrackerHourDataLog_Ljava_util_List_Ljava_util_List_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls appendStepTrackerHourDataLog on a managed peer.
        /// </summary>
        static void n_AppendStepTrackerHourDataLog_Ljava_util_List_Ljava_util_List_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // FromJniHandle wraps the Java list as an IList of ExerciseHourLog without taking
            // ownership of the handle.
            var __p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ExerciseHourLog>.FromJniHandle(native_p0, JniHandleOwnership.DoNotTransfer);
            // The daily list is wrapped the same way, as an IList of ExerciseDailyLog.
            var __p1 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.ExerciseDailyLog>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            var __p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            // Passes both lists and the string to the override.
            __this.AppendStepTrackerHourDataLog(__p0, __p1, __p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the appendAltitudeLog callback delegate.
        /// </summary>
        static Delegate cb_appendAltitudeLog_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_AltPointHeadData_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='appendAltitudeLog' and count(parameter)=2]"
        [global::Android.Runtime.Register("appendAltitudeLog", "(Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$AltPointHeadData;Ljava/lang/String;)V", "GetAppendAltitudeLog_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_AltPointHeadData_Ljava_lang_String_Handler")]
        public unsafe virtual void AppendAltitudeLog(global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.AltPointHeadData? p0, string? p1)
        {
            // Takes the nested AltPointHeadData type and a String and returns void.
            const string __id = "appendAltitudeLog.(Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$AltPointHeadData;Ljava/lang/String;)V";
            // A local reference for the string, owned here until the finally block.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null AltPointHeadData is sent as a zero handle, and a non-null one as its raw
                // handle.
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // Dispatches to the Java appendAltitudeLog.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the AltPointHeadData wrapper reachable until the call returns.
                global::System.GC.KeepAlive(p0);
                // Releases the string reference even if the call throws.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLL_V, the two-reference void shape.
        /// </summary>
        static Delegate GetAppendAltitudeLog_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_AltPointHeadData_Ljava_lang_String_Handler()
        {
            if (cb_appendAltitudeLog_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_AltPointHeadData_Ljava_lang_String_ is null)
                cb_appendAltitudeLog_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_AltPointHeadData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_AppendAltitudeLog_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_AltPointHeadData_Ljava_lang_String_);
            return cb_appendAltitudeLog_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_AltPointHeadData_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls appendAltitudeLog on a managed peer.
        /// </summary>
        static void n_AppendAltitudeLog_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_AltPointHeadData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The data handle is resolved to its managed AltPointHeadData peer, or wrapped if it
            // has none.
            var __p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.AltPointHeadData>(native_p0, JniHandleOwnership.DoNotTransfer);
            var __p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the data and the string to the virtual method.
            __this.AppendAltitudeLog(__p0, __p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the updateMissionLogStatus callback delegate.
        /// </summary>
        static Delegate cb_updateMissionLogStatus_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_MissionLogData_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='updateMissionLogStatus' and count(parameter)=2]"
        [global::Android.Runtime.Register("updateMissionLogStatus", "(Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$MissionLogData;Ljava/lang/String;)V", "GetUpdateMissionLogStatus_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_MissionLogData_Ljava_lang_String_Handler")]
        public unsafe virtual void UpdateMissionLogStatus(global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.MissionLogData? p0, string? p1)
        {
            // Takes the nested MissionLogData type and a String and returns void.
            const string __id = "updateMissionLogStatus.(Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$MissionLogData;Ljava/lang/String;)V";
            // A local reference for p1, created before the try so that finally only deletes what
            // exists.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The mission log data goes in first as a raw handle, or as zero when it is null.
                __args[0] = new JniArgumentValue((p0 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                // Dispatches to the Java updateMissionLogStatus.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the raw handle is in the argument block, so the wrapper is kept alive here.
                global::System.GC.KeepAlive(p0);
                // The string reference is released after the call.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Shares the PPLL_V delegate type with the other two-reference void methods.
        /// </summary>
        static Delegate GetUpdateMissionLogStatus_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_MissionLogData_Ljava_lang_String_Handler()
        {
            if (cb_updateMissionLogStatus_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_MissionLogData_Ljava_lang_String_ is null)
                cb_updateMissionLogStatus_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_MissionLogData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_UpdateMissionLogStatus_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_MissionLogData_Ljava_lang_String_);
            return cb_updateMissionLogStatus_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_MissionLogData_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls updateMissionLogStatus, wrapping both handles without taking
        /// ownership.
        /// </summary>
        static void n_UpdateMissionLogStatus_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_MissionLogData_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Resolves the handle to a managed MissionLogData wrapper.
            var __p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.MissionLogData>(native_p0, JniHandleOwnership.DoNotTransfer);
            var __p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The virtual call reaches the managed override.
            __this.UpdateMissionLogStatus(__p0, __p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the findStepTrackerLogAtDate callback delegate.
        /// </summary>
        static Delegate cb_findStepTrackerLogAtDate_Ljava_lang_String_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterStepTrackerTopObserver_Ljava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='findStepTrackerLogAtDate' and count(parameter)=3]"
        [global::Android.Runtime.Register("findStepTrackerLogAtDate", "(Ljava/lang/String;Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterStepTrackerTopObserver;Ljava/lang/String;)V", "GetFindStepTrackerLogAtDate_Ljava_lang_String_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterStepTrackerTopObserver_Ljava_lang_String_Handler")]
        public unsafe virtual void FindStepTrackerLogAtDate(string? p0, global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.IEXTMudMasterStepTrackerTopObserver? p1, string? p2)
        {
            // A String, the nested EXTMudMasterStepTrackerTopObserver interface, then another
            // String, so the observer sits between the two strings.
            const string __id = "findStepTrackerLogAtDate.(Ljava/lang/String;Lcom/dordario/gshockplus2/ext/mudmaster/xamarin/WatchIFReceptor$EXTMudMasterStepTrackerTopObserver;Ljava/lang/String;)V";
            // One string reference for each side of the observer, released together in finally.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            IntPtr native_p2 = JNIEnv.NewString(p2);
            try
            {
                // Three slots, in the order string, observer, string.
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_p0);
                // The observer is cast to Java.Lang.Object to reach its handle, and null becomes a
                // zero handle.
                __args[1] = new JniArgumentValue((p1 == null) ? System.IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                __args[2] = new JniArgumentValue(native_p2);
                // Dispatches to the Java findStepTrackerLogAtDate.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the observer needs KeepAlive. The strings stay valid through their own
                // references until they are deleted below.
                global::System.GC.KeepAlive(p1);
                // Both string references are deleted once the call ends.
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p2);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPLLL_V means three references and a void return.
        /// </summary>
        static Delegate GetFindStepTrackerLogAtDate_Ljava_lang_String_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterStepTrackerTopObserver_Ljava_lang_String_Handler()
        {
            if (cb_findStepTrackerLogAtDate_Ljava_lang_String_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterStepTrackerTopObserver_Ljava_lang_String_ is null)
                cb_findStepTrackerLogAtDate_Ljava_lang_String_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterStepTrackerTopObserver_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_V)n_FindStepTrackerLogAtDate_Ljava_lang_String_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterStepTrackerTopObserver_Ljava_lang_String_);
            return cb_findStepTrackerLogAtDate_Ljava_lang_String_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterStepTrackerTopObserver_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls findStepTrackerLogAtDate on a managed peer.
        /// </summary>
        static void n_FindStepTrackerLogAtDate_Ljava_lang_String_Lcom_dordario_gshockplus2_ext_mudmaster_xamarin_WatchIFReceptor_EXTMudMasterStepTrackerTopObserver_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // The middle handle is resolved to the observer interface, wrapping it if it has no
            // managed peer.
            var __p1 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor.IEXTMudMasterStepTrackerTopObserver>(native_p1, JniHandleOwnership.DoNotTransfer);
            var __p2 = JNIEnv.GetString(native_p2, JniHandleOwnership.DoNotTransfer);
            // Forwards the arguments in descriptor order: string, observer, string.
            __this.FindStepTrackerLogAtDate(__p0, __p1, __p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the updateRegisterdWatchCount callback delegate.
        /// </summary>
        static Delegate cb_updateRegisterdWatchCount_I;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='updateRegisterdWatchCount' and count(parameter)=1]"
        [global::Android.Runtime.Register("updateRegisterdWatchCount", "(I)V", "GetUpdateRegisterdWatchCount_IHandler")]
        public unsafe virtual void UpdateRegisterdWatchCount(int p0)
        {
            // (I)V takes a single int and returns void.
            const string __id = "updateRegisterdWatchCount.(I)V";
            // With only an int argument there is nothing to create or release, so the finally
            // block has no work.
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The int goes in as a JNI primitive.
                __args[0] = new JniArgumentValue(p0);
                // Dispatches to the Java updateRegisterdWatchCount.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPI_V means the environment and receiver pointers plus one int.
        /// </summary>
        static Delegate GetUpdateRegisterdWatchCount_IHandler()
        {
            if (cb_updateRegisterdWatchCount_I is null)
                cb_updateRegisterdWatchCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V)n_UpdateRegisterdWatchCount_I);
            return cb_updateRegisterdWatchCount_I;
        }

        /// <summary>
        /// There are no handles besides the receiver, so the int is passed straight to the
        /// override.
        /// </summary>
        static void n_UpdateRegisterdWatchCount_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The virtual call reaches the managed override.
            __this.UpdateRegisterdWatchCount(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the updateWatchStatus callback delegate.
        /// </summary>
        static Delegate cb_updateWatchStatus_ILjava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='updateWatchStatus' and count(parameter)=2]"
        [global::Android.Runtime.Register("updateWatchStatus", "(ILjava/lang/String;)V", "GetUpdateWatchStatus_ILjava_lang_String_Handler")]
        public unsafe virtual void UpdateWatchStatus(int p0, string? p1)
        {
            // An int then a String, so unlike sendAppDate the int comes first.
            const string __id = "updateWatchStatus.(ILjava/lang/String;)V";
            // A local reference for the string, owned here until the finally block.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Slot 0 holds the int and slot 1 the string reference, following the descriptor.
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Dispatches to the Java updateWatchStatus.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Deletes the string reference after the call.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPIL_V puts the int before the reference, the reverse of PPLI_V used by sendAppDate.
        /// </summary>
        static Delegate GetUpdateWatchStatus_ILjava_lang_String_Handler()
        {
            if (cb_updateWatchStatus_ILjava_lang_String_ is null)
                cb_updateWatchStatus_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_V)n_UpdateWatchStatus_ILjava_lang_String_);
            return cb_updateWatchStatus_ILjava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls updateWatchStatus. The int is a plain value and only the string is
        /// read from a handle.
        /// </summary>
        static void n_UpdateWatchStatus_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Passes the int and the string to the override in descriptor order.
            __this.UpdateWatchStatus(p0, __p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the didSendProfileSettingToWatchWithSuccess callback delegate.
        /// </summary>
        static Delegate cb_didSendProfileSettingToWatchWithSuccess_ZLjava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='didSendProfileSettingToWatchWithSuccess' and count(parameter)=2]"
        [global::Android.Runtime.Register("didSendProfileSettingToWatchWithSuccess", "(ZLjava/lang/String;)V", "GetDidSendProfileSettingToWatchWithSuccess_ZLjava_lang_String_Handler")]
        public unsafe virtual void DidSendProfileSettingToWatchWithSuccess(bool p0, string? p1)
        {
            // A boolean then a String, with a void return.
            const string __id = "didSendProfileSettingToWatchWithSuccess.(ZLjava/lang/String;)V";
            // A local reference for the string.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The boolean is a JNI primitive and needs no cleanup.
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Dispatches to the Java didSendProfileSettingToWatchWithSuccess.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Only the string reference is released.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// PPZL_V means a boolean then a reference, with a void return.
        /// </summary>
        static Delegate GetDidSendProfileSettingToWatchWithSuccess_ZLjava_lang_String_Handler()
        {
            if (cb_didSendProfileSettingToWatchWithSuccess_ZLjava_lang_String_ is null)
                cb_didSendProfileSettingToWatchWithSuccess_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZL_V)n_DidSendProfileSettingToWatchWithSuccess_ZLjava_lang_String_);
            return cb_didSendProfileSettingToWatchWithSuccess_ZLjava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls didSendProfileSettingToWatchWithSuccess. The bool arrives by value.
        /// </summary>
        static void n_DidSendProfileSettingToWatchWithSuccess_ZLjava_lang_String_(IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // Forwards the flag and the string to the virtual method.
            __this.DidSendProfileSettingToWatchWithSuccess(p0, __p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cache for the didSendUnitSettingToWatchWithSuccess callback delegate.
        /// </summary>
        static Delegate cb_didSendUnitSettingToWatchWithSuccess_ZLjava_lang_String_;

        // Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.xamarin']/class[@name='WatchIFReceptor']/method[@name='didSendUnitSettingToWatchWithSuccess' and count(parameter)=2]"
        [global::Android.Runtime.Register("didSendUnitSettingToWatchWithSuccess", "(ZLjava/lang/String;)V", "GetDidSendUnitSettingToWatchWithSuccess_ZLjava_lang_String_Handler")]
        public unsafe virtual void DidSendUnitSettingToWatchWithSuccess(bool p0, string? p1)
        {
            // Same (Z, String) shape as didSendProfileSettingToWatchWithSuccess. Only the method
            // name differs, and it must match the Java method exactly.
            const string __id = "didSendUnitSettingToWatchWithSuccess.(ZLjava/lang/String;)V";
            // A local reference for the string, deleted in finally.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // The flag fills slot 0, matching the leading Z.
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_p1);
                // Dispatches to the Java didSendUnitSettingToWatchWithSuccess.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // Releases the string reference whether or not the call throws.
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Shares the PPZL_V delegate type with the profile setting variant.
        /// </summary>
        static Delegate GetDidSendUnitSettingToWatchWithSuccess_ZLjava_lang_String_Handler()
        {
            if (cb_didSendUnitSettingToWatchWithSuccess_ZLjava_lang_String_ is null)
                cb_didSendUnitSettingToWatchWithSuccess_ZLjava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZL_V)n_DidSendUnitSettingToWatchWithSuccess_ZLjava_lang_String_);
            return cb_didSendUnitSettingToWatchWithSuccess_ZLjava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls didSendUnitSettingToWatchWithSuccess on a managed peer.
        /// </summary>
        static void n_DidSendUnitSettingToWatchWithSuccess_ZLjava_lang_String_(IntPtr jnienv, IntPtr native__this, bool p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Xamarin.WatchIFReceptor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var __p1 = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            // The virtual call lets a managed override receive the result flag and the string.
            __this.DidSendUnitSettingToWatchWithSuccess(p0, __p1);
        }
#pragma warning restore 0169
    }
}
