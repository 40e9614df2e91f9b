/*
 * Exposes a Java ride-route result to managed code, so callers can read and write its list of ride
 * paths and the ride query tied to it, and lets Java call back into managed overrides of those two
 * properties. Managed getters and setters forward to Java methods by name and signature through
 * one shared static member table. The n_ methods run the other way: they receive raw JNI handles,
 * find the managed peer and call the virtual property. Each Get...Handler method builds its
 * callback delegate once and caches it in a static field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
    /// <summary>
    /// DoNotGenerateAcw maps this type onto the existing Java class rather than producing a Java
    /// wrapper class for it.
    /// </summary>
    [global::Android.Runtime.Register ("com/amap/api/services/route/RideRouteResult", DoNotGenerateAcw = true)]
    public class RideRouteResult : RouteResult, global::Android.OS.IParcelable
    {
        /// <summary>
        /// Every method call, field read and constructor lookup below goes through this table,
        /// which is keyed on the Java class name; JniPeerMembers, ThresholdClass and ThresholdType
        /// all return parts of it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RideRouteResult", typeof (RideRouteResult));

        /// <summary>
        /// Null until the matching handler method first runs, then reused for every later
        /// registration.
        /// </summary>
        static Delegate cb_getPaths;
        static Delegate cb_setPaths_Ljava_util_List_;
        static Delegate cb_getRideQuery;
        static Delegate cb_setRideQuery_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;

        [global::Android.Runtime.Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator Creator
        {
            get
            {
                // Reads the Java static CREATOR field again on each access and wraps it, taking
                // over the local reference that the field read returns.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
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
        /// Wraps a Java object that already exists instead of creating one; transfer says whether
        /// this peer takes over the reference.
        /// </summary>
        protected RideRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe RideRouteResult (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already set at this point, the Java object already exists, so
            // creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null parcel is passed to Java as a null reference.
            __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
            // The Java object is created in two phases, and SetHandle binds it to this peer
            // between the start and finish calls.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            // Keeps the parcel wrapper reachable until the Java constructor that uses its handle
            // has returned.
            GC.KeepAlive (p0);
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe RideRouteResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        static Delegate GetGetPathsHandler ()
        {
            if (cb_getPaths == null)
                cb_getPaths = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetPaths));
            return cb_getPaths;
        }

        /// <summary>
        /// Runs when Java calls getPaths; it resolves the managed peer without taking ownership of
        /// the reference and hands Java a new local list reference built from the managed Paths
        /// value.
        /// </summary>
        static IntPtr n_GetPaths (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<RideRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaList<RidePath>.ToLocalJniHandle (__this.Paths);
        }

        static Delegate GetSetPaths_Ljava_util_List_Handler ()
        {
            if (cb_setPaths_Ljava_util_List_ == null)
                cb_setPaths_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetPaths_Ljava_util_List_));
            return cb_setPaths_Ljava_util_List_;
        }

        static void n_SetPaths_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<RideRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming list reference belongs to the Java caller, so it is wrapped without
            // transferring ownership.
            var p0 = JavaList<RidePath>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Paths = p0;
        }

        public virtual unsafe IList<RidePath> Paths
        {
            [global::Android.Runtime.Register ("getPaths", "()Ljava/util/List;", "GetGetPathsHandler")]
            get
            {
                // The wrapper takes over the local reference returned by getPaths.
                return JavaList<RidePath>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPaths.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setPaths", "(Ljava/util/List;)V", "GetSetPaths_Ljava_util_List_Handler")]
            set
            {
                // Converts the managed list to a Java list local reference for the call.
                IntPtr native_value = JavaList<RidePath>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("setPaths.(Ljava/util/List;)V", this, __args);
                } finally {
                    // Runs in finally, so the temporary list reference is released even when the
                    // Java call throws.
                    JNIEnv.DeleteLocalRef (native_value);
                    GC.KeepAlive (value);
                }
            }
        }

        static Delegate GetGetRideQueryHandler ()
        {
            if (cb_getRideQuery == null)
                cb_getRideQuery = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRideQuery));
            return cb_getRideQuery;
        }

        /// <summary>
        /// Mirrors n_GetPaths for the query: the managed RideQuery value is returned to Java as a
        /// local reference.
        /// </summary>
        static IntPtr n_GetRideQuery (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<RideRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.RideQuery);
        }

        static Delegate GetSetRideQuery_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler ()
        {
            if (cb_setRideQuery_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ == null)
                cb_setRideQuery_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRideQuery_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_));
            return cb_setRideQuery_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
        }

        static void n_SetRideQuery_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<RideRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The query reference belongs to the Java caller, so it is wrapped without taking
            // ownership before being assigned through the property.
            var p0 = global::Java.Lang.Object.GetObject<RouteSearch.RideRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.RideQuery = p0;
        }

        public virtual unsafe RouteSearch.RideRouteQuery RideQuery
        {
            [global::Android.Runtime.Register ("getRideQuery", "()Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;", "GetGetRideQueryHandler")]
            get
            {
                // The wrapper takes over the local reference returned by getRideQuery.
                return global::Java.Lang.Object.GetObject<RouteSearch.RideRouteQuery> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getRideQuery.()Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setRideQuery", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V", "GetSetRideQuery_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler")]
            set
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null query is passed to Java as a null reference, so clearing the query is a
                // plain assignment of null.
                __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setRideQuery.(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V", this, __args);
                // Keeps the query wrapper reachable until Java has received its handle.
                GC.KeepAlive (value);
            }
        }
    }
}
