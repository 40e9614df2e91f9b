/*
 * Exposes a Java location-record class to managed code. Each property reads or writes one field of
 * the Java instance on every access, through the shared static _members table, so the managed
 * object stores none of these values. Instances come from the parameterless constructor, which
 * creates the Java object and attaches its handle, or from three static factories. Those factories
 * pass a platform Location, an AmapLoc or a string to Java and wrap whatever object Java returns.
 * Calls also go the other way: when Java invokes distanceTo on an object backed by a managed
 * subclass, the call arrives through the cached delegate and n_DistanceTo.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Location.Common.Model
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='HisLocation']"
    [global::Android.Runtime.Register("com/amap/location/common/model/HisLocation", DoNotGenerateAcw = true)]
    public class HisLocation : global::Java.Lang.Object
    {
        /// <summary>
        /// Every field access, method call and constructor below looks up its Java member here by
        /// its __id string. The class name given here has to match the Register attribute on the
        /// class, or those lookups fail.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/amap/location/common/model/HisLocation", typeof(HisLocation));

        /// <summary>
        /// Marshalling delegate for distanceTo. It is built on first request by
        /// GetDistanceTo_..._Handler and reused on every later request.
        /// </summary>
        static Delegate cb_distanceTo_Lcom_amap_location_common_model_HisLocation_;

        [global::Android.Runtime.Register("lat")]
        public int Lat
        {
            get
            {
                const string __id = "lat.I";
                // Every read is a JNI call, so reading this property in a loop costs one crossing
                // into Java per iteration.
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "lat.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("locType")]
        public int LocType
        {
            get
            {
                const string __id = "locType.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "locType.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("lon")]
        public int Lon
        {
            get
            {
                const string __id = "lon.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "lon.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("radius")]
        public int Radius
        {
            get
            {
                const string __id = "radius.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "radius.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("retype")]
        public int Retype
        {
            get
            {
                const string __id = "retype.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "retype.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("subretype")]
        public int Subretype
        {
            get
            {
                const string __id = "subretype.I";
                return _members.InstanceFields.GetInt32Value(__id, this);
            }
            set
            {
                const string __id = "subretype.I";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        [global::Android.Runtime.Register("time")]
        public long Time
        {
            get
            {
                // J is the JNI code for long, which is why this field uses GetInt64Value rather
                // than the Int32 accessors above.
                const string __id = "time.J";
                return _members.InstanceFields.GetInt64Value(__id, this);
            }
            set
            {
                const string __id = "time.J";
                _members.InstanceFields.SetValue(__id, this, value);
            }
        }

        /// <summary>
        /// Raw handle of the Java class object, for code in this assembly that needs the class
        /// reference itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
        /// managed type this wrapper is bound to. The base class uses them to tell a plain
        /// HisLocation from a managed subclass.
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
        /// Wraps a Java reference that already exists. transfer decides whether this wrapper takes
        /// over that reference or leaves it with the caller.
        /// </summary>
        protected HisLocation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='HisLocation']/constructor[@name='HisLocation' and count(parameter)=0]"
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe HisLocation() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // ()V is the JNI signature of a constructor that takes no arguments.
            const string __id = "()V";

            // If a handle is already set, the object is being built around an existing Java
            // instance, so returning here stops a second Java object from being created.
            if (((global::Java.Lang.Object)this).Handle != IntPtr.Zero)
                return;

            // These three calls must run in this order. First a Java object is created for the
            // runtime type of this, which may be a managed subclass. Then SetHandle takes over its
            // local reference. Last, creation is finished with the same constructor id.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// The Register attribute on DistanceTo names this method as the source of the native
        /// callback for distanceTo.
        /// </summary>
        static Delegate GetDistanceTo_Lcom_amap_location_common_model_HisLocation_Handler()
        {
            // The delegate is created only while the field is still null, then kept;
            // JNINativeWrapper wraps n_DistanceTo so it can be called from Java.
            if (cb_distanceTo_Lcom_amap_location_common_model_HisLocation_ == null)
                cb_distanceTo_Lcom_amap_location_common_model_HisLocation_ = JNINativeWrapper.CreateDelegate((Delegate)new _JniMarshal_PPL_D(n_DistanceTo_Lcom_amap_location_common_model_HisLocation_));
            return cb_distanceTo_Lcom_amap_location_common_model_HisLocation_;
        }

        /// <summary>
        /// Both handles are turned into managed peers with DoNotTransfer because Java still owns
        /// those references. A zero native_p0 gives a null p0. The call then goes to the virtual
        /// DistanceTo, so a managed override receives it.
        /// </summary>
        static double n_DistanceTo_Lcom_amap_location_common_model_HisLocation_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.HisLocation>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.HisLocation>(native_p0, JniHandleOwnership.DoNotTransfer);
            double __ret = __this.DistanceTo(p0);
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='HisLocation']/method[@name='distanceTo' and count(parameter)=1 and parameter[1][@type='com.amap.location.common.model.HisLocation']]"
        [global::Android.Runtime.Register("distanceTo", "(Lcom/amap/location/common/model/HisLocation;)D", "GetDistanceTo_Lcom_amap_location_common_model_HisLocation_Handler")]
        public virtual unsafe double DistanceTo(global::Com.Amap.Location.Common.Model.HisLocation p0)
        {
            // The D at the end of the signature is the JNI code for a double return value.
            const string __id = "distanceTo.(Lcom/amap/location/common/model/HisLocation;)D";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                // A null argument is sent as a null Java reference. Otherwise the handle of p0's
                // existing Java peer is passed as is.
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                // Keeps p0, and with it the Java reference behind its handle, alive until the Java
                // call that uses that handle has returned.
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='HisLocation']/method[@name='makeLocationByGpsLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
        [global::Android.Runtime.Register("makeLocationByGpsLocation", "(Landroid/location/Location;)Lcom/amap/location/common/model/HisLocation;", "")]
        public static unsafe global::Com.Amap.Location.Common.Model.HisLocation MakeLocationByGpsLocation(global::Android.Locations.Location p0)
        {
            // This is a static Java method, so it is called through StaticMethods and needs no
            // instance.
            const string __id = "makeLocationByGpsLocation.(Landroid/location/Location;)Lcom/amap/location/common/model/HisLocation;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                // TransferLocalRef lets GetObject take over the returned local reference and
                // release it. If Java returns null, the zero handle comes back as a null
                // HisLocation.
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.HisLocation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='HisLocation']/method[@name='makeLocationByNetworkLocation' and count(parameter)=1 and parameter[1][@type='com.amap.location.common.model.AmapLoc']]"
        [global::Android.Runtime.Register("makeLocationByNetworkLocation", "(Lcom/amap/location/common/model/AmapLoc;)Lcom/amap/location/common/model/HisLocation;", "")]
        public static unsafe global::Com.Amap.Location.Common.Model.HisLocation MakeLocationByNetworkLocation(global::Com.Amap.Location.Common.Model.AmapLoc p0)
        {
            // Follows the same pattern as MakeLocationByGpsLocation, but the argument is an
            // AmapLoc. What a null p0 leads to is decided by the Java method.
            const string __id = "makeLocationByNetworkLocation.(Lcom/amap/location/common/model/AmapLoc;)Lcom/amap/location/common/model/HisLocation;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.HisLocation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='HisLocation']/method[@name='makeLocationByText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register("makeLocationByText", "(Ljava/lang/String;)Lcom/amap/location/common/model/HisLocation;", "")]
        public static unsafe global::Com.Amap.Location.Common.Model.HisLocation MakeLocationByText(string p0)
        {
            const string __id = "makeLocationByText.(Ljava/lang/String;)Lcom/amap/location/common/model/HisLocation;";
            // The managed string is copied into a new Java string held as a local reference, and a
            // null p0 gives a zero handle. The finally block deletes that reference whether or not
            // the call throws.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.HisLocation>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }
    }
}
