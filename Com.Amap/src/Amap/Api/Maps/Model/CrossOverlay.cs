/*
 * Wraps a Java CrossOverlay object so that managed code can drive it through JNI. The constructor
 * creates the Java instance from an options object and a vector overlay. Each public method
 * forwards its arguments to the Java method with the same signature through the shared _members
 * table. Each static n_ method is the reverse path: a native callback that a Java caller reaches
 * when a managed subclass is in play, with its Get...Handler building and caching the delegate
 * named in the method's RegisterAttribute. The GenerateCrossImage event is built on
 * SetGenerateCrossImageListener: it installs one listener implementor on the first subscription
 * and clears it when the last handler leaves.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Amap.Api.Maps.Model
{
    [global::Android.Runtime.RegisterAttribute("com/amap/api/maps/model/CrossOverlay", DoNotGenerateAcw = true)]
    public partial class CrossOverlay : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches the Java class reference and the looked-up method IDs for
        /// com/amap/api/maps/model/CrossOverlay. Every property and invoke in this class reads from
        /// it, keyed by the "name.signature" string in each __id.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/maps/model/CrossOverlay", typeof(CrossOverlay));

        /// <summary>
        /// Holds the delegate for n_Remove once GetRemoveHandler first builds it, so every later
        /// registration gets the same wrapper.
        /// </summary>
        static Delegate? cb_remove;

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

        /// <summary>
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// binding stands for. The invoke helpers compare them with the instance's real type when
        /// choosing between a virtual and a non-virtual Java call.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when an existing Java reference is wrapped instead of a new object being created.
        /// The transfer value decides whether this wrapper takes over the reference or leaves it
        /// with the caller.
        /// </summary>
        protected CrossOverlay(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "(Lcom/amap/api/maps/model/CrossOverlayOptions;Lcom/autonavi/ae/gmap/gloverlay/CrossVectorOverlay;)V", "")]
        public unsafe CrossOverlay(global::Com.Amap.Api.Maps.Model.CrossOverlayOptions? p0, global::Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay? p1) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/amap/api/maps/model/CrossOverlayOptions;Lcom/autonavi/ae/gmap/gloverlay/CrossVectorOverlay;)V";

            // Handle is already set when the Java object exists first and this constructor is
            // running for its managed peer. In that case no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null options object or overlay is sent to Java as a null reference
                // (IntPtr.Zero) and does not throw here.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p1).Handle);
                // Passing this object's runtime type lets StartCreateInstance create the Java
                // class that matches a managed subclass, not only the bound CrossOverlay class. It
                // returns a local reference.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object) this).GetType(), __args);
                // TransferLocalRef hands the local reference to this wrapper, which keeps its own
                // reference. FinishCreateInstance then runs the Java constructor with the same two
                // arguments.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeping p0 and p1 reachable until this point keeps the Java handles read above
                // valid for the whole JNI call, even if the caller has dropped its own references.
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

#pragma warning disable 0169
        /// <summary>
        /// Named in Remove's RegisterAttribute. The runtime calls it when it registers Java native
        /// methods for a managed subclass, and the delegate is built only on the first call.
        /// </summary>
        static Delegate GetRemoveHandler()
        {
            if (cb_remove == null)
                cb_remove = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_Remove);
            return cb_remove;
        }

        static void n_Remove(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the Java caller: GetObject
            // only finds or creates the managed peer and does not take ownership. The ! asserts
            // that the receiver has a peer.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Dispatches virtually, so a subclass override of Remove runs when Java calls remove.
            __this.Remove();
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("remove", "()V", "GetRemoveHandler")]
        public virtual unsafe void Remove()
        {
            const string __id = "remove.()V";

            // Remove takes no arguments, so null stands in for the argument array.
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
        }

        static Delegate? cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_;
#pragma warning disable 0169
        static Delegate GetSetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_Handler()
        {
            if (cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_ == null)
                cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_);
            return cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_;
        }

        /// <summary>
        /// The attribute argument is wrapped without taking ownership, and a Java null gives a null
        /// p0 for the managed call.
        /// </summary>
        static void n_SetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Gloverlay.GLCrossVector.AVectorCrossAttr>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetAttribute(p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("setAttribute", "(Lcom/autonavi/ae/gmap/gloverlay/GLCrossVector$AVectorCrossAttr;)V", "GetSetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_Handler")]
        public virtual unsafe void SetAttribute(global::Com.Autonavi.AE.Gmap.Gloverlay.GLCrossVector.AVectorCrossAttr? p0)
        {
            const string __id = "setAttribute.(Lcom/autonavi/ae/gmap/gloverlay/GLCrossVector$AVectorCrossAttr;)V";
            try
            {
                // The one-slot argument array lives on the stack and is used only for this call.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_setData_arrayB;
#pragma warning disable 0169
        static Delegate GetSetData_arrayBHandler()
        {
            if (cb_setData_arrayB == null)
                cb_setData_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_I)n_SetData_arrayB);
            return cb_setData_arrayB;
        }

        static int n_SetData_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java byte[] is copied into a new managed array. After SetData runs, CopyArray
            // writes the managed contents back, so any change an override makes to the array is
            // visible to the Java caller.
            var p0 = (byte[]?)JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(byte));
            int __ret = __this.SetData(p0);
            if (p0 != null)
                JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("setData", "([B)I", "GetSetData_arrayBHandler")]
        public virtual unsafe int SetData(byte[]? p0)
        {
            const string __id = "setData.([B)I";
            // NewArray makes a Java copy of p0 for the call, and the finally block copies it back
            // so that Java's edits show in the caller's array. For example, with p0 = {1, 2, 3}
            // and the Java method setting index 0 to 9, p0 is {9, 2, 3} once SetData returns.
            IntPtr native_p0 = JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, __args);
                // The int comes straight from the Java method, and the finally block still runs
                // before the caller sees it.
                return __rm;
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(native_p0, p0);
                    // The local reference is released only after the copy-back, because the copy
                    // reads from it.
                    JNIEnv.DeleteLocalRef(native_p0);
                }
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_;
#pragma warning disable 0169
        static Delegate GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler()
        {
            if (cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ == null)
                cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_);
            return cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_;
        }

        /// <summary>
        /// The listener argument resolves to its existing managed peer, or through the interface's
        /// registered invoker when it was implemented in Java.
        /// </summary>
        static void n_SetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetGenerateCrossImageListener(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Weak reference to the implementor that the GenerateCrossImage event installed as the
        /// Java listener. Later add and remove calls use it to find and reuse that same implementor
        /// while it is still alive.
        /// </summary>
        WeakReference? weak_implementor_SetGenerateCrossImageListener;

        public event global::System.EventHandler<GenerateCrossImageEventArgs>? GenerateCrossImage
        {
            add
            {
                // On the first add, or once the weakly held implementor is gone, EventHelper
                // creates a new implementor, passes it to SetGenerateCrossImageListener and stores
                // it in the weak reference. Each add then appends value to that implementor's
                // Handler.
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener, global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor>(
                        ref weak_implementor_SetGenerateCrossImageListener,
                        __CreateIGenerateCrossImageListenerImplementor,
                        SetGenerateCrossImageListener,
                        (__h) => __h.Handler += value);
            }
            remove
            {
                // Remove detaches value from Handler. When __IsEmpty reports that no handlers are
                // left, the Java listener is cleared by passing null to
                // SetGenerateCrossImageListener.
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener, global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor>(
                        ref weak_implementor_SetGenerateCrossImageListener,
                        global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor.__IsEmpty,
                        (__v) => SetGenerateCrossImageListener(null),
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Passes this overlay as the sender, so subscribers receive the overlay as the sender of
        /// each GenerateCrossImage call.
        /// </summary>
        IGenerateCrossImageListenerImplementor __CreateIGenerateCrossImageListenerImplementor()
        {
            return new IGenerateCrossImageListenerImplementor(this);
        }

        [global::Android.Runtime.RegisterAttribute("setGenerateCrossImageListener", "(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V", "GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler")]
        public virtual unsafe void SetGenerateCrossImageListener(global::Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener? p0)
        {
            const string __id = "setGenerateCrossImageListener.(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null listener becomes a Java null, which is how the event's remove path clears
                // the listener on the Java side.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        static Delegate? cb_setImageMode_Z;
#pragma warning disable 0169
        static Delegate GetSetImageMode_ZHandler()
        {
            if (cb_setImageMode_Z == null)
                cb_setImageMode_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetImageMode_Z);
            return cb_setImageMode_Z;
        }

        static void n_SetImageMode_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetImageMode(p0);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute("setImageMode", "(Z)V", "GetSetImageMode_ZHandler")]
        public virtual unsafe void SetImageMode(bool p0)
        {
            const string __id = "setImageMode.(Z)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // A bool needs no handle and no KeepAlive, because JniArgumentValue carries it
            // directly as a Java boolean.
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }

        static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
        static Delegate GetSetVisible_ZHandler()
        {
            if (cb_setVisible_Z == null)
                cb_setVisible_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V)n_SetVisible_Z);
            return cb_setVisible_Z;
        }

        static void n_SetVisible_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CrossOverlay>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetVisible(p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Follows the same pattern as SetImageMode: one bool is passed by value to the Java
        /// method, and nothing comes back.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
        public virtual unsafe void SetVisible(bool p0)
        {
            const string __id = "setVisible.(Z)V";

            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(p0);
            _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
        }
    }
}
