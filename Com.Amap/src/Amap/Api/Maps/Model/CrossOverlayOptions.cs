/*
 * Wraps the Java CrossOverlayOptions object, an instance of which the CrossOverlay constructor
 * takes as its first argument. The Res and Attribute properties call the Java getters. SetRes and
 * SetAttribute call the Java setters and return whatever options object Java hands back, which
 * allows calls to be chained. Each n_ method is the callback a Java caller reaches when a managed
 * subclass is involved: it resolves the receiver and argument peers, calls the managed member, and
 * turns the result back into a local JNI handle.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Amap.Api.Maps.Model
{
    [global::Android.Runtime.RegisterAttribute("com/amap/api/maps/model/CrossOverlayOptions", DoNotGenerateAcw = true)]
    public class CrossOverlayOptions : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class and the method IDs for
        /// com/amap/api/maps/model/CrossOverlayOptions, which every getter and setter below uses.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/maps/model/CrossOverlayOptions", typeof(CrossOverlayOptions));

        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference instead of creating a new object, and transfer decides
        /// who owns that reference afterwards.
        /// </summary>
        protected CrossOverlayOptions(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe CrossOverlayOptions() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is non-zero only when the Java object already exists and this constructor is
            // running for its managed peer. In that case no new Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // The no-argument Java constructor needs no argument array, so null is passed to both
            // the start and the finish call.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        static Delegate? cb_getAttribute;
#pragma warning disable 0169
        static Delegate GetGetAttributeHandler()
        {
            if (cb_getAttribute == null)
                cb_getAttribute = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAttribute);
            return cb_getAttribute;
        }

        static IntPtr n_GetAttribute(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlayOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Attribute property's result is returned to Java as a new local reference, which
            // the Java caller then owns.
            return JNIEnv.ToLocalJniHandle(__this.Attribute);
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Autonavi.AE.Gmap.Gloverlay.GLCrossVector.AVectorCrossAttr? Attribute
        {
            [global::Android.Runtime.RegisterAttribute("getAttribute", "()Lcom/autonavi/ae/gmap/gloverlay/GLCrossVector$AVectorCrossAttr;", "GetGetAttributeHandler")]
            get
            {
                const string __id = "getAttribute.()Lcom/autonavi/ae/gmap/gloverlay/GLCrossVector$AVectorCrossAttr;";

                // InvokeVirtualObjectMethod returns a local reference. TransferLocalRef makes
                // GetObject take that reference over while it finds or creates the managed peer,
                // so the reference is not left behind.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Gloverlay.GLCrossVector.AVectorCrossAttr>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate? cb_getRes;
#pragma warning disable 0169
        static Delegate GetGetResHandler()
        {
            if (cb_getRes == null)
                cb_getRes = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetRes);
            return cb_getRes;
        }

        static IntPtr n_GetRes(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlayOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same return path as n_GetAttribute: the managed Res bitmap goes back to Java as a
            // new local reference.
            return JNIEnv.ToLocalJniHandle(__this.Res);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Graphics.Bitmap? Res
        {
            [global::Android.Runtime.RegisterAttribute("getRes", "()Landroid/graphics/Bitmap;", "GetGetResHandler")]
            get
            {
                const string __id = "getRes.()Landroid/graphics/Bitmap;";

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // The bitmap's local reference is handed to GetObject in the same way as in
                // Attribute.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        static Delegate? cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_;
#pragma warning disable 0169
        static Delegate GetSetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_Handler()
        {
            if (cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_ == null)
                cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_);
            return cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_;
        }

        static IntPtr n_SetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlayOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Gloverlay.GLCrossVector.AVectorCrossAttr>(native_p0, JniHandleOwnership.DoNotTransfer);
            // The options object returned by the managed SetAttribute goes back to Java as a new
            // local reference, so the Java method still returns an options object.
            return JNIEnv.ToLocalJniHandle(__this.SetAttribute(p0));
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("setAttribute", "(Lcom/autonavi/ae/gmap/gloverlay/GLCrossVector$AVectorCrossAttr;)Lcom/amap/api/maps/model/CrossOverlayOptions;", "GetSetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_Handler")]
        public virtual unsafe global::Com.Amap.Api.Maps.Model.CrossOverlayOptions? SetAttribute(global::Com.Autonavi.AE.Gmap.Gloverlay.GLCrossVector.AVectorCrossAttr? p0)
        {
            const string __id = "setAttribute.(Lcom/autonavi/ae/gmap/gloverlay/GLCrossVector$AVectorCrossAttr;)Lcom/amap/api/maps/model/CrossOverlayOptions;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                // GetObject returns the existing managed peer when the returned Java object
                // already has one. If Java returns its own receiver, the caller therefore gets
                // this same instance back and can chain calls.
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlayOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps p0 reachable until the Java call has finished, so its handle stays valid
                // throughout.
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_setRes_Landroid_graphics_Bitmap_;
#pragma warning disable 0169
        static Delegate GetSetRes_Landroid_graphics_Bitmap_Handler()
        {
            if (cb_setRes_Landroid_graphics_Bitmap_ == null)
                cb_setRes_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L)n_SetRes_Landroid_graphics_Bitmap_);
            return cb_setRes_Landroid_graphics_Bitmap_;
        }

        static IntPtr n_SetRes_Landroid_graphics_Bitmap_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlayOptions>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the bitmap without taking ownership, calls the managed SetRes, and hands its
            // result back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle(__this.SetRes(p0));
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("setRes", "(Landroid/graphics/Bitmap;)Lcom/amap/api/maps/model/CrossOverlayOptions;", "GetSetRes_Landroid_graphics_Bitmap_Handler")]
        public virtual unsafe global::Com.Amap.Api.Maps.Model.CrossOverlayOptions? SetRes(global::Android.Graphics.Bitmap? p0)
        {
            const string __id = "setRes.(Landroid/graphics/Bitmap;)Lcom/amap/api/maps/model/CrossOverlayOptions;";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // Same chaining pattern as SetAttribute: a null bitmap is sent as a Java null, and
                // the returned options are wrapped with TransferLocalRef.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlayOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }
    }
}
