/*
 * Exposes the Java class com/autonavi/amap/mapcore/AbstractCameraUpdateMessage and its nested enum
 * Type to managed code through JNI. Each property reads or writes one Java instance field, looked
 * up by a "name.signature" string in the shared peer-members table. Nothing is cached on the
 * managed side, so every get and set goes straight to the Java object. Each overridable Java
 * method has three parts: a managed method that calls into Java, a cached delegate, and a static
 * n_ callback that Java uses to reach a managed override. The nested Type class reads its
 * constants from Java static fields and forwards valueOf and values to the Java enum.
 */
using System;
using Android.Runtime;
using Com.Autonavi.AE.Gmap;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore {
    /// <summary>
    /// The Register attribute ties this managed type to the named Java class. DoNotGenerateAcw
    /// marks that the Java class already exists, so no Java wrapper class is emitted for it. The
    /// class is abstract, so a managed subclass must implement MergeCameraUpdateDelegate and
    /// RunCameraUpdate.
    /// </summary>
    [Register ("com/autonavi/amap/mapcore/AbstractCameraUpdateMessage", DoNotGenerateAcw = true)]
    public abstract class AbstractCameraUpdateMessage : Java.Lang.Object {
        /// <summary>
        /// A single member table, keyed by the Java class name, shared by every instance. Every
        /// field access and method call in this class resolves its Java member through this table,
        /// using a "name.signature" id such as "amount.F" or
        /// "normalChange.(Lcom/autonavi/ae/gmap/GLMapState;)V".
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/AbstractCameraUpdateMessage", typeof (AbstractCameraUpdateMessage));

        /// <summary>
        /// The raw JNI class handle for the Java class. It is resolved through the same member
        /// table, so it refers to the same class the members are looked up on.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the static table lets the Java.Lang.Object base resolve members against this
        /// Java class rather than against a base class.
        /// </summary>
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The JNI class handle and managed type that the runtime treats as this binding's own
        /// level in the type hierarchy. They come from the same table as the members, so they stay
        /// consistent with each other.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type registered as the peer of the Java class. Instances whose runtime type
        /// differs from it are managed subclasses.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists instead of creating one. The transfer value
        /// tells the base whether this wrapper takes over the passed reference or must leave it to
        /// the caller.
        /// </summary>
        protected AbstractCameraUpdateMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Because the class is abstract, this constructor only runs as the base of a managed
        /// subclass, so GetType() below is that subclass.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe AbstractCameraUpdateMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A handle is already set when the runtime built the Java object first and is now
            // creating its managed peer. Returning here avoids creating a second, unrelated Java
            // object.
            if (Handle != IntPtr.Zero)
                return;

            // Starts creating the Java instance for the runtime type. For a managed subclass this
            // creates the Java counterpart of the subclass, so Java-side calls can reach its
            // overrides.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            // Adopts the local reference returned by creation. TransferLocalRef lets the wrapper
            // replace it with a reference it keeps, so the caller does not free it.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor "()V" on the new object. Only after this call
            // is the Java object fully set up.
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        [Register ("amount")]
        public float Amount {
            // Reads the Java field on every access; the value is not stored in the wrapper, so a
            // change made on the Java side is seen at once.
            get { return _members.InstanceFields.GetSingleValue ("amount.F", this); }
            set { _members.InstanceFields.SetValue ("amount.F", this, value); }
        }

        /// <summary>
        /// The Java int field "anchorX", read and written directly on each access, like the other
        /// primitive fields.
        /// </summary>
        [Register ("anchorX")]
        public int AnchorX {
            get { return _members.InstanceFields.GetInt32Value ("anchorX.I", this); }
            set { _members.InstanceFields.SetValue ("anchorX.I", this, value); }
        }

        /// <summary>
        /// The Java int field "anchorY", accessed the same way as AnchorX.
        /// </summary>
        [Register ("anchorY")]
        public int AnchorY {
            get { return _members.InstanceFields.GetInt32Value ("anchorY.I", this); }
            set { _members.InstanceFields.SetValue ("anchorY.I", this, value); }
        }

        /// <summary>
        /// The Java float field "bearing". The value passes through unchanged, with no range check
        /// on either side.
        /// </summary>
        [Register ("bearing")]
        public float Bearing {
            get { return _members.InstanceFields.GetSingleValue ("bearing.F", this); }
            set { _members.InstanceFields.SetValue ("bearing.F", this, value); }
        }

        /// <summary>
        /// The Java object field "bounds", holding an AMap LatLngBounds. The full class name in the
        /// id has to match the Java field's declared type, or the field lookup fails.
        /// </summary>
        [Register ("bounds")]
        public Com.Amap.Api.Maps.Model.LatLngBounds? Bounds {
            get {
                const string __id = "bounds.Lcom/amap/api/maps/model/LatLngBounds;";
                // GetObjectValue returns a JNI local reference to the field's current value, or a
                // null reference if the field is null.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // TransferLocalRef hands the local reference to the wrapper lookup, which takes
                // care of it. A null field yields null rather than a wrapper.
                return Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.LatLngBounds> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "bounds.Lcom/amap/api/maps/model/LatLngBounds;";
                // Makes a local reference for the new value. A null value gives IntPtr.Zero, which
                // stores Java null in the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    // The Java field now refers to the object itself, so the temporary local
                    // reference is deleted. The finally block frees it even if SetValue throws;
                    // otherwise local references could pile up while control stays in native code.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Java field "cameraPosition". It is read and written with the same local-reference
        /// handling as Bounds.
        /// </summary>
        [Register ("cameraPosition")]
        public Com.Amap.Api.Maps.Model.CameraPosition? CameraPosition {
            get {
                const string __id = "cameraPosition.Lcom/amap/api/maps/model/CameraPosition;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.CameraPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "cameraPosition.Lcom/amap/api/maps/model/CameraPosition;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Java field "focus", an android.graphics.Point. It uses the same read and release
        /// steps as Bounds.
        /// </summary>
        [Register ("focus")]
        public Android.Graphics.Point? Focus {
            get {
                const string __id = "focus.Landroid/graphics/Point;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<Android.Graphics.Point> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "focus.Landroid/graphics/Point;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Java field "geoPoint", also typed as android.graphics.Point and accessed the same
        /// way as Focus.
        /// </summary>
        [Register ("geoPoint")]
        public Android.Graphics.Point? GeoPoint {
            get {
                const string __id = "geoPoint.Landroid/graphics/Point;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<Android.Graphics.Point> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "geoPoint.Landroid/graphics/Point;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Java int field "height".
        /// </summary>
        [Register ("height")]
        public int Height {
            get { return _members.InstanceFields.GetInt32Value ("height.I", this); }
            set { _members.InstanceFields.SetValue ("height.I", this, value); }
        }

        /// <summary>
        /// The Java boolean field "isChangeFinished" (signature Z), read and written directly.
        /// </summary>
        [Register ("isChangeFinished")]
        public bool IsChangeFinished {
            get { return _members.InstanceFields.GetBooleanValue ("isChangeFinished.Z", this); }
            set { _members.InstanceFields.SetValue ("isChangeFinished.Z", this, value); }
        }

        /// <summary>
        /// The Java boolean field "isUseAnchor" (signature Z).
        /// </summary>
        [Register ("isUseAnchor")]
        public bool IsUseAnchor {
            get { return _members.InstanceFields.GetBooleanValue ("isUseAnchor.Z", this); }
            set { _members.InstanceFields.SetValue ("isUseAnchor.Z", this, value); }
        }

        /// <summary>
        /// The Java field "mCallback", declared in Java as the nested interface
        /// AMap$CancelableCallback. Its value is wrapped as the managed interface type, and null
        /// maps to null.
        /// </summary>
        [Register ("mCallback")]
        public Com.Amap.Api.Maps.AMap.ICancelableCallback? MCallback {
            get {
                const string __id = "mCallback.Lcom/amap/api/maps/AMap$CancelableCallback;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<Com.Amap.Api.Maps.AMap.ICancelableCallback> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "mCallback.Lcom/amap/api/maps/AMap$CancelableCallback;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Java long field "mDuration". The signature J maps to a 64-bit long, so the full
        /// range passes through.
        /// </summary>
        [Register ("mDuration")]
        public long MDuration {
            get { return _members.InstanceFields.GetInt64Value ("mDuration.J", this); }
            set { _members.InstanceFields.SetValue ("mDuration.J", this, value); }
        }

        /// <summary>
        /// The Java field "mapConfig", a MapConfig object, with the same reference handling as the
        /// other object fields.
        /// </summary>
        [Register ("mapConfig")]
        public MapConfig? MapConfig {
            get {
                const string __id = "mapConfig.Lcom/autonavi/amap/mapcore/MapConfig;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<MapConfig> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "mapConfig.Lcom/autonavi/amap/mapcore/MapConfig;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The Java field "nowType", which holds one of the nested Type enum constants. The getter
        /// returns a managed wrapper for the Java constant, or null if the field is unset.
        /// </summary>
        [Register ("nowType")]
        public AbstractCameraUpdateMessage.Type? NowType {
            get {
                const string __id = "nowType.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return Java.Lang.Object.GetObject<AbstractCameraUpdateMessage.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "nowType.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// The four padding fields are separate Java int fields, each read and written on its own.
        /// Setting one does not touch the others.
        /// </summary>
        [Register ("paddingBottom")]
        public int PaddingBottom {
            get { return _members.InstanceFields.GetInt32Value ("paddingBottom.I", this); }
            set { _members.InstanceFields.SetValue ("paddingBottom.I", this, value); }
        }

        [Register ("paddingLeft")]
        public int PaddingLeft {
            get { return _members.InstanceFields.GetInt32Value ("paddingLeft.I", this); }
            set { _members.InstanceFields.SetValue ("paddingLeft.I", this, value); }
        }

        [Register ("paddingRight")]
        public int PaddingRight {
            get { return _members.InstanceFields.GetInt32Value ("paddingRight.I", this); }
            set { _members.InstanceFields.SetValue ("paddingRight.I", this, value); }
        }

        [Register ("paddingTop")]
        public int PaddingTop {
            get { return _members.InstanceFields.GetInt32Value ("paddingTop.I", this); }
            set { _members.InstanceFields.SetValue ("paddingTop.I", this, value); }
        }

        /// <summary>
        /// The Java float field "tilt".
        /// </summary>
        [Register ("tilt")]
        public float Tilt {
            get { return _members.InstanceFields.GetSingleValue ("tilt.F", this); }
            set { _members.InstanceFields.SetValue ("tilt.F", this, value); }
        }

        /// <summary>
        /// The Java int field "width".
        /// </summary>
        [Register ("width")]
        public int Width {
            get { return _members.InstanceFields.GetInt32Value ("width.I", this); }
            set { _members.InstanceFields.SetValue ("width.I", this, value); }
        }

        /// <summary>
        /// The Java float fields "xPixel" and "yPixel", each accessed directly on every get and
        /// set.
        /// </summary>
        [Register ("xPixel")]
        public float XPixel {
            get { return _members.InstanceFields.GetSingleValue ("xPixel.F", this); }
            set { _members.InstanceFields.SetValue ("xPixel.F", this, value); }
        }

        [Register ("yPixel")]
        public float YPixel {
            get { return _members.InstanceFields.GetSingleValue ("yPixel.F", this); }
            set { _members.InstanceFields.SetValue ("yPixel.F", this, value); }
        }

        /// <summary>
        /// The Java float field "zoom".
        /// </summary>
        [Register ("zoom")]
        public float Zoom {
            get { return _members.InstanceFields.GetSingleValue ("zoom.F", this); }
            set { _members.InstanceFields.SetValue ("zoom.F", this, value); }
        }

        /// <summary>
        /// The third Register argument names the static method that supplies the delegate, so Java
        /// can call a managed override of this method.
        /// </summary>
        [Register ("changeCenterByAnchor", "(Lcom/autonavi/ae/gmap/GLMapState;Landroid/graphics/Point;)V", "GetChangeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_Handler")]
        protected virtual unsafe void ChangeCenterByAnchor (Com.Autonavi.AE.Gmap.GLMapState? p0, Android.Graphics.Point? p1)
        {
            const string __id = "changeCenterByAnchor.(Lcom/autonavi/ae/gmap/GLMapState;Landroid/graphics/Point;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null argument is passed as IntPtr.Zero, which Java receives as null. Otherwise the
            // wrapper's handle is passed without making a new reference.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            // The call follows the instance's type. On an object of exactly this binding type it
            // dispatches virtually in Java. When a managed subclass calls it as base, it calls the
            // Java implementation non-virtually, so control does not loop back into the managed
            // override.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// The delegate stays null until Java first asks for it, and is then reused for every later
        /// request.
        /// </summary>
        static Delegate? cb_changeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first use and caches it in the static field above.
        /// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception is passed
        /// on to Java instead of escaping across the native boundary.
        /// </summary>
        static Delegate GetChangeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_Handler ()
        {
            if (cb_changeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_ is null)
                cb_changeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ChangeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_);
            return cb_changeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_;
        }

        /// <summary>
        /// Java calls this for an object whose managed type overrides the method. The JNI handles
        /// arrive raw and are turned back into managed objects before the virtual call, which then
        /// reaches the override.
        /// </summary>
        static void n_ChangeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Finds the managed peer for the Java "this". DoNotTransfer is used because Java still
            // owns every reference passed into the callback.
            var __this = Java.Lang.Object.GetObject<AbstractCameraUpdateMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Android.Graphics.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
            // The null-forgiving operators only silence nullable warnings. A null Java argument
            // still reaches the override as null.
            __this.ChangeCenterByAnchor (p0!, p1!);
        }
#pragma warning restore 0169

        /// <summary>
        /// An overload that adds two int arguments. The signature "II" separates it from the
        /// two-argument version, and each overload has its own delegate and callback.
        /// </summary>
        [Register ("changeCenterByAnchor", "(Lcom/autonavi/ae/gmap/GLMapState;Landroid/graphics/Point;II)V", "GetChangeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_IIHandler")]
        protected virtual unsafe void ChangeCenterByAnchor (Com.Autonavi.AE.Gmap.GLMapState? p0, Android.Graphics.Point? p1, int p2, int p3)
        {
            const string __id = "changeCenterByAnchor.(Lcom/autonavi/ae/gmap/GLMapState;Landroid/graphics/Point;II)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            // The int arguments go by value at positions 2 and 3, after the two object handles,
            // matching the order in the Java signature.
            __args [2] = new JniArgumentValue (p2);
            __args [3] = new JniArgumentValue (p3);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// The cached delegate for the four-argument overload. It is kept apart from the
        /// two-argument one because the native signatures differ.
        /// </summary>
        static Delegate? cb_changeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_II;
#pragma warning disable 0169
        static Delegate GetChangeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_IIHandler ()
        {
            if (cb_changeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_II is null)
                cb_changeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLII_V) n_ChangeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_II);
            return cb_changeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_II;
        }

        /// <summary>
        /// Unlike the object handles, the two ints arrive already as plain values and are forwarded
        /// without conversion.
        /// </summary>
        static void n_ChangeCenterByAnchor_Lcom_autonavi_ae_gmap_GLMapState_Landroid_graphics_Point_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3)
        {
            var __this = Java.Lang.Object.GetObject<AbstractCameraUpdateMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = Java.Lang.Object.GetObject<Android.Graphics.Point> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.ChangeCenterByAnchor (p0!, p1!, p2, p3);
        }
#pragma warning restore 0169

        /// <summary>
        /// The one public non-abstract Java method of this class. It takes a GLMapEngine, and null
        /// is passed through as Java null.
        /// </summary>
        [Register ("generateMapAnimation", "(Lcom/autonavi/ae/gmap/GLMapEngine;)V", "GetGenerateMapAnimation_Lcom_autonavi_ae_gmap_GLMapEngine_Handler")]
        public virtual unsafe void GenerateMapAnimation (Com.Autonavi.AE.Gmap.GLMapEngine? p0)
        {
            const string __id = "generateMapAnimation.(Lcom/autonavi/ae/gmap/GLMapEngine;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate? cb_generateMapAnimation_Lcom_autonavi_ae_gmap_GLMapEngine_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds the delegate used when Java calls generateMapAnimation on a managed
        /// subclass.
        /// </summary>
        static Delegate GetGenerateMapAnimation_Lcom_autonavi_ae_gmap_GLMapEngine_Handler ()
        {
            if (cb_generateMapAnimation_Lcom_autonavi_ae_gmap_GLMapEngine_ is null)
                cb_generateMapAnimation_Lcom_autonavi_ae_gmap_GLMapEngine_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GenerateMapAnimation_Lcom_autonavi_ae_gmap_GLMapEngine_);
            return cb_generateMapAnimation_Lcom_autonavi_ae_gmap_GLMapEngine_;
        }

        static void n_GenerateMapAnimation_Lcom_autonavi_ae_gmap_GLMapEngine_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<AbstractCameraUpdateMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.GenerateMapAnimation (p0!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns an android.graphics.Point computed on the Java side from the map state and the
        /// two int arguments.
        /// </summary>
        [Register ("getAnchorGeoPoint", "(Lcom/autonavi/ae/gmap/GLMapState;II)Landroid/graphics/Point;", "GetGetAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_IIHandler")]
        protected virtual unsafe Android.Graphics.Point? GetAnchorGeoPoint (Com.Autonavi.AE.Gmap.GLMapState? p0, int p1, int p2)
        {
            const string __id = "getAnchorGeoPoint.(Lcom/autonavi/ae/gmap/GLMapState;II)Landroid/graphics/Point;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            // Calls the Java method and gets back a local reference to the result, or a null
            // reference.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef passes the returned local reference to the wrapper, which takes
            // care of it, so nothing is left to free here. A null result gives null.
            return Java.Lang.Object.GetObject<Android.Graphics.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_getAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II;
#pragma warning disable 0169
        static Delegate GetGetAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_IIHandler ()
        {
            if (cb_getAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II is null)
                cb_getAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II);
            return cb_getAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II;
        }

        /// <summary>
        /// Unlike the void callbacks, this one returns a handle to Java. The value comes from
        /// whatever the managed override returns.
        /// </summary>
        static IntPtr n_GetAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
        {
            var __this = Java.Lang.Object.GetObject<AbstractCameraUpdateMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Turns the managed Point into a new local reference that Java receives as the return
            // value. A null Point gives IntPtr.Zero, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.GetAnchorGeoPoint (p0!, p1, p2));
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract, so there is no managed body to call into Java. Every concrete subclass
        /// supplies it, and Java calls reach it only through the callback below.
        /// </summary>
        [Register ("mergeCameraUpdateDelegate", "(Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage;)V", "GetMergeCameraUpdateDelegate_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_Handler")]
        public abstract void MergeCameraUpdateDelegate (AbstractCameraUpdateMessage? p0);

        static Delegate? cb_mergeCameraUpdateDelegate_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_;
#pragma warning disable 0169
        static Delegate GetMergeCameraUpdateDelegate_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_Handler ()
        {
            if (cb_mergeCameraUpdateDelegate_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_ is null)
                cb_mergeCameraUpdateDelegate_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MergeCameraUpdateDelegate_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_);
            return cb_mergeCameraUpdateDelegate_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_;
        }

        /// <summary>
        /// The argument is another camera update message, wrapped as the abstract managed type. The
        /// override receives whichever managed peer exists for that Java object.
        /// </summary>
        static void n_MergeCameraUpdateDelegate_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<AbstractCameraUpdateMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<AbstractCameraUpdateMessage> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.MergeCameraUpdateDelegate (p0!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Takes the current GLMapState and forwards it to the Java method of the same name.
        /// </summary>
        [Register ("normalChange", "(Lcom/autonavi/ae/gmap/GLMapState;)V", "GetNormalChange_Lcom_autonavi_ae_gmap_GLMapState_Handler")]
        protected virtual unsafe void NormalChange (Com.Autonavi.AE.Gmap.GLMapState? p0)
        {
            const string __id = "normalChange.(Lcom/autonavi/ae/gmap/GLMapState;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
        }

        static Delegate? cb_normalChange_Lcom_autonavi_ae_gmap_GLMapState_;
#pragma warning disable 0169
        static Delegate GetNormalChange_Lcom_autonavi_ae_gmap_GLMapState_Handler ()
        {
            if (cb_normalChange_Lcom_autonavi_ae_gmap_GLMapState_ is null)
                cb_normalChange_Lcom_autonavi_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NormalChange_Lcom_autonavi_ae_gmap_GLMapState_);
            return cb_normalChange_Lcom_autonavi_ae_gmap_GLMapState_;
        }

        /// <summary>
        /// Used when Java calls normalChange on an instance whose managed type overrides it. The
        /// state is wrapped without taking over Java's reference.
        /// </summary>
        static void n_NormalChange_Lcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<AbstractCameraUpdateMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.NormalChange (p0!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract like MergeCameraUpdateDelegate, so a subclass must implement it. Java reaches
        /// the override through the n_ callback, with the map state as its only argument.
        /// </summary>
        [Register ("runCameraUpdate", "(Lcom/autonavi/ae/gmap/GLMapState;)V", "GetRunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_Handler")]
        public abstract void RunCameraUpdate (Com.Autonavi.AE.Gmap.GLMapState? p0);

        static Delegate? cb_runCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_;
#pragma warning disable 0169
        static Delegate GetRunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_Handler ()
        {
            if (cb_runCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_ is null)
                cb_runCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_);
            return cb_runCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_;
        }

        static void n_RunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<AbstractCameraUpdateMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RunCameraUpdate (p0!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Wraps the Java enum AbstractCameraUpdateMessage$Type. It is sealed and derives from
        /// Java.Lang.Enum, so its constants exist only on the Java side and are reached through the
        /// static properties below.
        /// </summary>
        [Register ("com/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type", DoNotGenerateAcw = true)]
        public sealed class Type : Java.Lang.Enum {
            /// <summary>
            /// A separate member table for the nested enum class. It hides the outer class's table
            /// within Type, so static-field and static-method lookups here resolve against the
            /// enum.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type", typeof (Type));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so managed code cannot create new enum values. Wrappers are made only for
            /// constants that Java returns.
            /// </summary>
            internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Reads the static enum field named by id and wraps it. It takes over the returned
            /// local reference and gives null if the field holds null.
            /// </summary>
            static Type? GetStaticValue (string id)
            {
                var __v = _members.StaticFields.GetObjectValue (id);
                return Java.Lang.Object.GetObject<Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Each constant property performs a fresh JNI static-field read on every access; it
            /// does not keep a value of its own.
            /// </summary>
            [Register ("changeBearing")]
            public static Type? ChangeBearing {
                get { return GetStaticValue ("changeBearing.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("changeBearingGeoCenter")]
            public static Type? ChangeBearingGeoCenter {
                get { return GetStaticValue ("changeBearingGeoCenter.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("changeCenter")]
            public static Type? ChangeCenter {
                get { return GetStaticValue ("changeCenter.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("changeGeoCenterZoom")]
            public static Type? ChangeGeoCenterZoom {
                get { return GetStaticValue ("changeGeoCenterZoom.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("changeGeoCenterZoomTiltBearing")]
            public static Type? ChangeGeoCenterZoomTiltBearing {
                get { return GetStaticValue ("changeGeoCenterZoomTiltBearing.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("changeTilt")]
            public static Type? ChangeTilt {
                get { return GetStaticValue ("changeTilt.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("newCameraPosition")]
            public static Type? NewCameraPosition {
                get { return GetStaticValue ("newCameraPosition.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("newLatLngBounds")]
            public static Type? NewLatLngBounds {
                get { return GetStaticValue ("newLatLngBounds.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("newLatLngBoundsWithSize")]
            public static Type? NewLatLngBoundsWithSize {
                get { return GetStaticValue ("newLatLngBoundsWithSize.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            /// <summary>
            /// The enum also has an explicit "none" constant, read the same way as the others.
            /// </summary>
            [Register ("none")]
            public static Type? None {
                get { return GetStaticValue ("none.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("scrollBy")]
            public static Type? ScrollBy {
                get { return GetStaticValue ("scrollBy.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("zoomBy")]
            public static Type? ZoomBy {
                get { return GetStaticValue ("zoomBy.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("zoomIn")]
            public static Type? ZoomIn {
                get { return GetStaticValue ("zoomIn.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("zoomOut")]
            public static Type? ZoomOut {
                get { return GetStaticValue ("zoomOut.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            [Register ("zoomTo")]
            public static Type? ZoomTo {
                get { return GetStaticValue ("zoomTo.Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;"); }
            }

            /// <summary>
            /// Forwards to Java's enum valueOf. A name that matches no constant makes Java throw
            /// rather than return null.
            /// </summary>
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;", "")]
            public static unsafe AbstractCameraUpdateMessage.Type? ValueOf (string? p0)
            {
                // Converts the managed string to a Java string local reference. That reference
                // must be released after the call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_p0);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;", __args);
                    // Wraps the returned constant and takes over its local reference.
                    return Java.Lang.Object.GetObject<AbstractCameraUpdateMessage.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Deletes the temporary Java string whether the call returned or threw.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Forwards to Java's enum values(). It returns the constants in their Java declaration
            /// order.
            /// </summary>
            [Register ("values", "()[Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;", "")]
            public static unsafe AbstractCameraUpdateMessage.Type?[]? Values ()
            {
                const string __id = "values.()[Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage$Type;";
                // A static call with no arguments, so null is passed as the argument pointer.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // JNIEnv.GetArray copies the Java array into a new managed array of Type wrappers
                // and frees the array's local reference. Changing the managed array therefore does
                // not affect Java.
                return (AbstractCameraUpdateMessage.Type[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (AbstractCameraUpdateMessage.Type));
            }
        }
    }
}
