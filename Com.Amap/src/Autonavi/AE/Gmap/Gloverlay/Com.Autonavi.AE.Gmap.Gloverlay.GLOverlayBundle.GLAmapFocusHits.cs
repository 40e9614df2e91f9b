/*
 * Wraps the Java overlay bundle class so managed code can reach its overlay list, texture,
 * tap-test and focus methods through JNI, and so Java can call back into managed overrides. Each
 * instance operation has three parts: a cached delegate field, a Get…Handler method that builds
 * that delegate once, and an n_ callback. The callback turns JNI handles into the managed peer and
 * calls the public virtual member. That member packs its arguments and invokes the Java method by
 * name and signature through the shared _members table. Object arguments travel as local
 * references that are freed after every call, and the nested class reads and writes three long
 * fields of a Java object directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap.Gloverlay
{
    [Register("com/autonavi/ae/gmap/gloverlay/GLOverlayBundle", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "E extends com.autonavi.ae.gmap.gloverlay.BaseMapOverlay<?, ?>" })]
    public class GLOverlayBundle : Java.Lang.Object
    {
        // Peer member table keyed by the Java class name. Every method lookup below resolves
        // through it using "name.signature" strings, so a misspelled signature shows up when that
        // call runs, not at compile time.
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/autonavi/ae/gmap/gloverlay/GLOverlayBundle", typeof(GLOverlayBundle));

        // Delegates for Java-to-managed callbacks, one per overridable member. Each stays null
        // until its Get…Handler first runs and is reused afterwards.
        private static Delegate cb_getOverlayCount;
        private static Delegate cb_addOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_;
        private static Delegate cb_addOverlayTextureItem_IIFFII;
        private static Delegate cb_addOverlayTextureItem_IIII;
        private static Delegate cb_checkSingleTapOnLine_II;
        private static Delegate cb_checkSingleTapOnPoint_II;
        private static Delegate cb_clearFocus;
        private static Delegate cb_clearOverlayTexture;
        private static Delegate cb_cotainsOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_;
        private static Delegate cb_getOverlay_I;
        private static Delegate cb_getOverlayTextureItem_I;
        private static Delegate cb_onSingleTap_IIII;
        private static Delegate cb_removeAll_Z;
        private static Delegate cb_removeOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_;
        private static Delegate cb_sortOverlay;

        // Raw handle of the Java class, for code that needs the class reference itself rather than
        // an instance.
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        // Gives the same Java class handle as class_ref and is paired with ThresholdType below, so
        // both describe this binding's own Java class and managed type.
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        // Used by the runtime to wrap an existing Java instance; transfer says whether this peer
        // takes ownership of javaReference. No public constructor is declared, so instances come
        // from existing Java objects or from subclasses.
        protected GLOverlayBundle(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Named in the Register attribute on the OverlayCount getter. The runtime asks for it when
        // a managed subclass overrides the property, and the delegate is built only on the first
        // request.
        private static Delegate GetGetOverlayCountHandler()
        {
            if (cb_getOverlayCount == null)
            {
                cb_getOverlayCount = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetOverlayCount));
            }
            return cb_getOverlayCount;
        }

        // Java-side entry point. It looks up the managed peer without taking ownership of the
        // caller's reference, then reads the virtual OverlayCount so that a managed override
        // supplies the answer.
        private static int n_GetOverlayCount(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OverlayCount;
        }

        public virtual unsafe int OverlayCount
        {
            [Register("getOverlayCount", "()I", "GetGetOverlayCountHandler")]
            get
            {
                // Passes a null argument pointer because the Java getter takes no parameters.
                return _members.InstanceMethods.InvokeVirtualInt32Method("getOverlayCount.()I", this, null);
            }
        }

        private static Delegate GetAddOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_Handler()
        {
            if (cb_addOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_ == null)
            {
                cb_addOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_AddOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_));
            }
            return cb_addOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_;
        }

        // Wraps the incoming overlay as a plain Java.Lang.Object, because the parameter is typed
        // only by its generic bound here. A zero handle yields a null p0.
        private static void n_AddOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.AddOverlay(p0);
        }

        [Register("addOverlay", "(Lcom/autonavi/ae/gmap/gloverlay/BaseMapOverlay;)V", "GetAddOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_Handler")]
        public virtual unsafe void AddOverlay(Java.Lang.Object p0)
        {
            // Creates a local reference for p0, and a null p0 goes to Java as null. The finally
            // block deletes this reference even if the Java call throws, so repeated calls do not
            // fill the local reference table.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("addOverlay.(Lcom/autonavi/ae/gmap/gloverlay/BaseMapOverlay;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // Keeps p0 reachable until the Java call has returned, so its peer cannot be
                // collected while Java is still using the handle.
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetAddOverlayTextureItem_IIFFIIHandler()
        {
            if (cb_addOverlayTextureItem_IIFFII == null)
            {
                cb_addOverlayTextureItem_IIFFII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIFFII_Z(n_AddOverlayTextureItem_IIFFII));
            }
            return cb_addOverlayTextureItem_IIFFII;
        }

        private static bool n_AddOverlayTextureItem_IIFFII(IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, float p3, int p4, int p5)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AddOverlayTextureItem(p0, p1, p2, p3, p4, p5);
        }

        [Register("addOverlayTextureItem", "(IIFFII)Z", "GetAddOverlayTextureItem_IIFFIIHandler")]
        public virtual unsafe bool AddOverlayTextureItem(int p0, int p1, float p2, float p3, int p4, int p5)
        {
            // Packs six arguments in Java parameter order (int, int, float, float, int, int) into
            // a stack buffer. The JniArgumentValue overloads choose the matching JNI slot type.
            JniArgumentValue* __args = stackalloc JniArgumentValue[6];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            __args[4] = new JniArgumentValue(p4);
            __args[5] = new JniArgumentValue(p5);
            // Returns the Java boolean result unchanged.
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("addOverlayTextureItem.(IIFFII)Z", this, __args);
        }

        private static Delegate GetAddOverlayTextureItem_IIIIHandler()
        {
            if (cb_addOverlayTextureItem_IIII == null)
            {
                cb_addOverlayTextureItem_IIII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIII_Z(n_AddOverlayTextureItem_IIII));
            }
            return cb_addOverlayTextureItem_IIII;
        }

        private static bool n_AddOverlayTextureItem_IIII(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.AddOverlayTextureItem(p0, p1, p2, p3);
        }

        // Shares its Java name with the six-argument overload. Only the signature strings (IIII)Z
        // and (IIFFII)Z tell the two apart, both here and in the handler and delegate names.
        [Register("addOverlayTextureItem", "(IIII)Z", "GetAddOverlayTextureItem_IIIIHandler")]
        public virtual unsafe bool AddOverlayTextureItem(int p0, int p1, int p2, int p3)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("addOverlayTextureItem.(IIII)Z", this, __args);
        }

        private static Delegate GetCheckSingleTapOnLine_IIHandler()
        {
            if (cb_checkSingleTapOnLine_II == null)
            {
                cb_checkSingleTapOnLine_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_J(n_CheckSingleTapOnLine_II));
            }
            return cb_checkSingleTapOnLine_II;
        }

        // Forwards the two ints and hands the managed long result back to Java as a jlong.
        private static long n_CheckSingleTapOnLine_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CheckSingleTapOnLine(p0, p1);
        }

        // Returns Java's long result as is; this side gives no meaning to its value.
        [Register("checkSingleTapOnLine", "(II)J", "GetCheckSingleTapOnLine_IIHandler")]
        public virtual unsafe long CheckSingleTapOnLine(int p0, int p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt64Method("checkSingleTapOnLine.(II)J", this, __args);
        }

        private static Delegate GetCheckSingleTapOnPoint_IIHandler()
        {
            if (cb_checkSingleTapOnPoint_II == null)
            {
                cb_checkSingleTapOnPoint_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPII_J(n_CheckSingleTapOnPoint_II));
            }
            return cb_checkSingleTapOnPoint_II;
        }

        private static long n_CheckSingleTapOnPoint_II(IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CheckSingleTapOnPoint(p0, p1);
        }

        // Same shape as CheckSingleTapOnLine, but it calls a different Java method with the same
        // (II)J signature.
        [Register("checkSingleTapOnPoint", "(II)J", "GetCheckSingleTapOnPoint_IIHandler")]
        public virtual unsafe long CheckSingleTapOnPoint(int p0, int p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            return _members.InstanceMethods.InvokeVirtualInt64Method("checkSingleTapOnPoint.(II)J", this, __args);
        }

        private static Delegate GetClearFocusHandler()
        {
            if (cb_clearFocus == null)
            {
                cb_clearFocus = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearFocus));
            }
            return cb_clearFocus;
        }

        private static void n_ClearFocus(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearFocus();
        }

        // Takes no arguments, so null is passed for the argument buffer.
        [Register("clearFocus", "()V", "GetClearFocusHandler")]
        public virtual unsafe void ClearFocus()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearFocus.()V", this, null);
        }

        private static Delegate GetClearOverlayTextureHandler()
        {
            if (cb_clearOverlayTexture == null)
            {
                cb_clearOverlayTexture = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ClearOverlayTexture));
            }
            return cb_clearOverlayTexture;
        }

        private static void n_ClearOverlayTexture(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearOverlayTexture();
        }

        [Register("clearOverlayTexture", "()V", "GetClearOverlayTextureHandler")]
        public virtual unsafe void ClearOverlayTexture()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("clearOverlayTexture.()V", this, null);
        }

        // The handler and member keep the Java method name cotainsOverlay exactly as spelled,
        // since the lookup matches that string.
        private static Delegate GetCotainsOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_Handler()
        {
            if (cb_cotainsOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_ == null)
            {
                cb_cotainsOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_Z(n_CotainsOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_));
            }
            return cb_cotainsOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_;
        }

        private static bool n_CotainsOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.CotainsOverlay(p0);
        }

        [Register("cotainsOverlay", "(Lcom/autonavi/ae/gmap/gloverlay/BaseMapOverlay;)Z", "GetCotainsOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_Handler")]
        public virtual unsafe bool CotainsOverlay(Java.Lang.Object p0)
        {
            // Manages the local reference the same way as AddOverlay. The finally block still runs
            // after the return value has been computed.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod("cotainsOverlay.(Lcom/autonavi/ae/gmap/gloverlay/BaseMapOverlay;)Z", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetGetOverlay_IHandler()
        {
            if (cb_getOverlay_I == null)
            {
                cb_getOverlay_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetOverlay_I));
            }
            return cb_getOverlay_I;
        }

        // Returns a new local reference to the overlay that the managed member produced. A null
        // result becomes a zero handle.
        private static IntPtr n_GetOverlay_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetOverlay(p0));
        }

        [Register("getOverlay", "(I)Lcom/autonavi/ae/gmap/gloverlay/BaseMapOverlay;", "GetGetOverlay_IHandler")]
        public virtual unsafe Java.Lang.Object GetOverlay(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            // The Java result arrives as a local reference.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getOverlay.(I)Lcom/autonavi/ae/gmap/gloverlay/BaseMapOverlay;", this, __args);
            // TransferLocalRef hands that reference to the wrapper so the peer releases it, and a
            // null Java result gives null. The return type is Java.Lang.Object, so callers convert
            // it to a specific overlay type themselves.
            return Java.Lang.Object.GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        private static Delegate GetGetOverlayTextureItem_IHandler()
        {
            if (cb_getOverlayTextureItem_I == null)
            {
                cb_getOverlayTextureItem_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPI_L(n_GetOverlayTextureItem_I));
            }
            return cb_getOverlayTextureItem_I;
        }

        private static IntPtr n_GetOverlayTextureItem_I(IntPtr jnienv, IntPtr native__this, int p0)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetOverlayTextureItem(p0));
        }

        [Register("getOverlayTextureItem", "(I)Lcom/autonavi/ae/gmap/gloverlay/GLOverlayTexture;", "GetGetOverlayTextureItem_IHandler")]
        public virtual unsafe GLOverlayTexture GetOverlayTextureItem(int p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getOverlayTextureItem.(I)Lcom/autonavi/ae/gmap/gloverlay/GLOverlayTexture;", this, __args);
            // Same ownership transfer as GetOverlay, but the result is wrapped directly as
            // GLOverlayTexture.
            return Java.Lang.Object.GetObject<GLOverlayTexture>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Static and registered with an empty connector, so it has no handler and managed
        // subclasses cannot override it.
        [Register("intClr2PVRClr", "([FI)V", "")]
        public static unsafe void IntClr2PVRClr(float[] p0, int p1)
        {
            // Copies p0 into a new Java float array. Afterwards, changes the Java method made are
            // copied back into p0, so the caller's array serves as both input and output.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_p0);
                __args[1] = new JniArgumentValue(p1);
                _members.StaticMethods.InvokeVoidMethod("intClr2PVRClr.([FI)V", __args);
            }
            finally
            {
                // A null p0 leaves no Java array to copy back or delete, so both steps are
                // skipped.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    JNIEnv.DeleteLocalRef(native_p0);
                    GC.KeepAlive(p0);
                }
            }
        }

        private static Delegate GetOnSingleTap_IIIIHandler()
        {
            if (cb_onSingleTap_IIII == null)
            {
                cb_onSingleTap_IIII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIIII_Z(n_OnSingleTap_IIII));
            }
            return cb_onSingleTap_IIII;
        }

        // Forwards the four ints to the virtual OnSingleTap and returns its boolean to Java.
        private static bool n_OnSingleTap_IIII(IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.OnSingleTap(p0, p1, p2, p3);
        }

        [Register("onSingleTap", "(IIII)Z", "GetOnSingleTap_IIIIHandler")]
        public virtual unsafe bool OnSingleTap(int p0, int p1, int p2, int p3)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[4];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("onSingleTap.(IIII)Z", this, __args);
        }

        private static Delegate GetRemoveAll_ZHandler()
        {
            if (cb_removeAll_Z == null)
            {
                cb_removeAll_Z = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPZ_V(n_RemoveAll_Z));
            }
            return cb_removeAll_Z;
        }

        private static void n_RemoveAll_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.RemoveAll(p0);
        }

        // Passes the flag through to Java unchanged; its meaning is defined only on the Java side.
        [Register("removeAll", "(Z)V", "GetRemoveAll_ZHandler")]
        public virtual unsafe void RemoveAll(bool p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod("removeAll.(Z)V", this, __args);
        }

        private static Delegate GetRemoveOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_Handler()
        {
            if (cb_removeOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_ == null)
            {
                cb_removeOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_RemoveOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_));
            }
            return cb_removeOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_;
        }

        // Unwraps the argument the same way as the AddOverlay callback, then calls the virtual
        // RemoveOverlay.
        private static void n_RemoveOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Java.Lang.Object>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RemoveOverlay(p0);
        }

        [Register("removeOverlay", "(Lcom/autonavi/ae/gmap/gloverlay/BaseMapOverlay;)V", "GetRemoveOverlay_Lcom_autonavi_ae_gmap_gloverlay_BaseMapOverlay_Handler")]
        public virtual unsafe void RemoveOverlay(Java.Lang.Object p0)
        {
            // Creates and releases the local reference the same way as AddOverlay.
            IntPtr native_p0 = JNIEnv.ToLocalJniHandle(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                _members.InstanceMethods.InvokeVirtualVoidMethod("removeOverlay.(Lcom/autonavi/ae/gmap/gloverlay/BaseMapOverlay;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                GC.KeepAlive(p0);
            }
        }

        private static Delegate GetSortOverlayHandler()
        {
            if (cb_sortOverlay == null)
            {
                cb_sortOverlay = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_SortOverlay));
            }
            return cb_sortOverlay;
        }

        private static void n_SortOverlay(IntPtr jnienv, IntPtr native__this)
        {
            var __this = Java.Lang.Object.GetObject<GLOverlayBundle>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SortOverlay();
        }

        // A void call with no arguments; any reordering happens entirely inside the Java object.
        [Register("sortOverlay", "()V", "GetSortOverlayHandler")]
        public virtual unsafe void SortOverlay()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod("sortOverlay.()V", this, null);
        }

        // Managed peer for the nested Java class. It has no methods of its own, only three long
        // fields and a constructor.
        [Register("com/autonavi/ae/gmap/gloverlay/GLOverlayBundle$GLAmapFocusHits", DoNotGenerateAcw = true)]
        public class GLAmapFocusHits : Java.Lang.Object
        {
            /// <summary>
            /// Separate table for the nested Java class. It hides the outer _members, so the
            /// members below resolve against GLAmapFocusHits and not the bundle.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/autonavi/ae/gmap/gloverlay/GLOverlayBundle$GLAmapFocusHits", typeof(GLAmapFocusHits));

            /// <summary>
            /// Every access reads or writes the Java field directly through JNI with no managed
            /// copy, so values always reflect the current Java object. The ".J" suffix requires the
            /// field to be a Java long.
            /// </summary>
            [Register("mHitedIndex")]
            public long MHitedIndex
            {
                get { return _members.InstanceFields.GetInt64Value("mHitedIndex.J", this); }
                set { _members.InstanceFields.SetValue("mHitedIndex.J", this, value); }
            }

            /// <summary>
            /// Accessed directly on the Java object in the same way as MHitedIndex.
            /// </summary>
            [Register("mHitedTimes")]
            public long MHitedTimes
            {
                get { return _members.InstanceFields.GetInt64Value("mHitedTimes.J", this); }
                set { _members.InstanceFields.SetValue("mHitedTimes.J", this, value); }
            }

            /// <summary>
            /// Another direct long field. Writing it changes only this field and nothing in the
            /// bundle.
            /// </summary>
            [Register("mOverlayHashCode")]
            public long MOverlayHashCode
            {
                get { return _members.InstanceFields.GetInt64Value("mOverlayHashCode.J", this); }
                set { _members.InstanceFields.SetValue("mOverlayHashCode.J", this, value); }
            }

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java GLAmapFocusHits; used by the runtime when one is returned
            /// from Java.
            /// </summary>
            protected GLAmapFocusHits(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Builds a new Java GLAmapFocusHits with its no-argument constructor and binds this
            /// peer to it.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe GLAmapFocusHits() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A nonzero Handle means a Java object already backs this peer, for instance when
                // Java created it first. Returning here avoids making a second Java instance.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }
                // StartCreateInstance creates the Java object for the runtime type, which may be a
                // managed subclass, and SetHandle takes ownership of the returned local reference.
                // FinishCreateInstance then completes construction, so this order must stay as it
                // is.
                var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
        }
    }
}
