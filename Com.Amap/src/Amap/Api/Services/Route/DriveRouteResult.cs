/*
 * Exposes the Java class `com/amap/api/services/route/DriveRouteResult` to managed code, along
 * with its `CREATOR`, two constructors and three properties: `DriveQuery`, `Paths` and `TaxiCost`.
 * Every member lookup goes through the shared static `_members` table, keyed by JNI name and
 * signature. In the managed-to-Java direction, the property getters and setters marshal arguments
 * into JNI values and invoke the Java getter or setter virtually. In the Java-to-managed
 * direction, each `Get...Handler` method lazily builds and caches a delegate over an `n_...`
 * callback, which rewraps the Java `this` and forwards to the managed property. This lets a
 * managed subclass that overrides a property be reached from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']"
    [global::Android.Runtime.Register("com/amap/api/services/route/DriveRouteResult", DoNotGenerateAcw = true)]
    public class DriveRouteResult : global::Com.Amap.Api.Services.Route.RouteResult, global::Android.OS.IParcelable
    {

        /// <summary>
        /// Hands out the raw JNI class handle held by `_members`, for code that needs the Java
        /// class object itself.
        /// </summary>
        internal new static global::System.IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returning `_members` makes the base `Java.Lang.Object` machinery resolve methods and
        /// fields against this Java class rather than the base `RouteResult` class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with `ThresholdType`, this gives the base class the JNI class handle and
        /// managed type that this wrapper was declared for.
        /// </summary>
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; `transfer` says whether this wrapper takes over
        /// and later releases the passed reference.
        /// </summary>
        protected DriveRouteResult(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Static initializers run before any static or instance member is used, so every property,
        /// constructor and callback here can rely on this table being ready.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/amap/api/services/route/DriveRouteResult", typeof (DriveRouteResult));
        [global::Android.Runtime.Register ("CREATOR")]
        public static new global::Android.OS.IParcelableCreator Creator {
            get {
                // `CREATOR` is read afresh from the Java static field on each access, and the
                // local reference from that read is handed to the wrapper through
                // `TransferLocalRef`.
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe DriveRouteResult () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the managed object is being built as the peer of an existing
            // Java object, so creating a second Java instance must be skipped.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            // Creation is split into start and finish steps around `SetHandle`, so the managed
            // object is bound to its Java handle before the Java constructor completes. Passing
            // the runtime type lets a managed subclass get its own Java counterpart.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
        public unsafe DriveRouteResult (global::Android.OS.Parcel p0) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the parameterless constructor: no new Java object when a handle
            // is already bound.
            if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                return;

            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
            // A null parcel is sent to Java as a zero handle, which Java sees as null.
            __args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
            // Keeps `p0` reachable until here, because only its raw handle sits in `__args` and a
            // collection during the call could release it.
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Cached for the life of the process, so the delegate is built only once however many
        /// subclasses register it.
        /// </summary>
        static global::System.Delegate cb_getDriveQuery;
        /// <summary>
        /// The runtime finds this method through the name given as the third argument of `Register`
        /// on the `DriveQuery` getter, and uses it when binding native methods for managed
        /// overrides.
        /// </summary>
        static global::System.Delegate GetGetDriveQueryHandler ()
        {
            if (cb_getDriveQuery == null)
                cb_getDriveQuery = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDriveQuery);
            return cb_getDriveQuery;
        }

        static global::System.IntPtr n_GetDriveQuery (IntPtr jnienv, IntPtr native__this)
        {
            // Called from Java: `DoNotTransfer` wraps the incoming `this` without taking
            // ownership, the possibly overridden `DriveQuery` is read, and the result goes back as
            // a new local reference for Java to own.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).DriveQuery);
        }

        static global::System.Delegate cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
        static global::System.Delegate GetSetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler ()
        {
            if (cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ == null)
                cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_);
            return cb_setDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_;
        }

        static void n_SetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The argument reference belongs to the JNI caller, so it is wrapped with
            // `DoNotTransfer` and not released here.
            global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.DriveQuery = p0;
        }

        public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery DriveQuery {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/method[@name='getDriveQuery' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getDriveQuery", "()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;", "GetGetDriveQueryHandler")]
            get {
                // The id combines the Java method name and its JNI signature, which is how
                // `_members` looks up and caches the method.
                const string __id = "getDriveQuery.()Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;";
                try {
                    // Virtual invocation means a Java subclass override of `getDriveQuery` runs,
                    // not only the base implementation.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // `TransferLocalRef` gives the returned local reference to the wrapper, so no
                    // explicit delete is needed here.
                    return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DriveRouteQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/method[@name='setDriveQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.DriveRouteQuery']]"
            [global::Android.Runtime.Register ("setDriveQuery", "(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V", "GetSetDriveQuery_Lcom_amap_api_services_route_RouteSearch_DriveRouteQuery_Handler")]
            set {
                const string __id = "setDriveQuery.(Lcom/amap/api/services/route/RouteSearch$DriveRouteQuery;)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // Assigning null clears the query on the Java side by passing a zero handle.
                    __args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps `value` alive until the Java call has used its raw handle.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        static global::System.Delegate cb_getPaths;
        static global::System.Delegate GetGetPathsHandler ()
        {
            if (cb_getPaths == null)
                cb_getPaths = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaths);
            return cb_getPaths;
        }

        static global::System.IntPtr n_GetPaths (IntPtr jnienv, IntPtr native__this)
        {
            // The managed list from `Paths` is turned into a Java list handle, because a Java
            // caller of `getPaths` expects a `java.util.List`.
            return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePath>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).Paths);
        }

        static global::System.Delegate cb_setPaths_Ljava_util_List_;
        static global::System.Delegate GetSetPaths_Ljava_util_List_Handler ()
        {
            if (cb_setPaths_Ljava_util_List_ == null)
                cb_setPaths_Ljava_util_List_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaths_Ljava_util_List_);
            return cb_setPaths_Ljava_util_List_;
        }

        static void n_SetPaths_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Wraps the Java list as a managed `IList` without taking ownership of the caller's
            // reference.
            global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DrivePath> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePath>.FromJniHandle (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.Paths = p0;
        }

        public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DrivePath> Paths {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/method[@name='getPaths' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getPaths", "()Ljava/util/List;", "GetGetPathsHandler")]
            get {
                const string __id = "getPaths.()Ljava/util/List;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The returned Java list is wrapped as an `IList`, and reads and writes on it
                    // go through JNI.
                    return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePath>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/method[@name='setPaths' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.amap.api.services.route.DrivePath&gt;']]"
            [global::Android.Runtime.Register ("setPaths", "(Ljava/util/List;)V", "GetSetPaths_Ljava_util_List_Handler")]
            set {
                const string __id = "setPaths.(Ljava/util/List;)V";
                // The conversion happens before the `try` so that the `finally` block always has
                // the reference it must delete.
                IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePath>.ToLocalJniHandle (value);
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Deletes the local reference made for the argument; without this, repeated
                    // sets inside one native frame would build up local references.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    // Keeps the managed list alive while Java may still be reading through a
                    // reference derived from it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        static global::System.Delegate cb_getTaxiCost;
        static global::System.Delegate GetGetTaxiCostHandler ()
        {
            if (cb_getTaxiCost == null)
                cb_getTaxiCost = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTaxiCost);
            return cb_getTaxiCost;
        }

        static float n_GetTaxiCost (IntPtr jnienv, IntPtr native__this)
        {
            // Floats cross JNI by value, so apart from wrapping `this`, no handle is created or
            // released.
            return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer).TaxiCost;
        }

        static global::System.Delegate cb_setTaxiCost_F;
        static global::System.Delegate GetSetTaxiCost_FHandler ()
        {
            if (cb_setTaxiCost_F == null)
                cb_setTaxiCost_F = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTaxiCost_F);
            return cb_setTaxiCost_F;
        }

        static void n_SetTaxiCost_F (IntPtr jnienv, IntPtr native__this, float p0)
        {
            global::Com.Amap.Api.Services.Route.DriveRouteResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // Stores the float from Java through the managed setter, so a managed override sees
            // the assignment.
            __this.TaxiCost = p0;
        }

        public virtual unsafe float TaxiCost {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/method[@name='getTaxiCost' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getTaxiCost", "()F", "GetGetTaxiCostHandler")]
            get {
                const string __id = "getTaxiCost.()F";
                try {
                    // `InvokeVirtualSingleMethod` returns the Java float directly; there is no
                    // reference to release, which is why the `finally` block is empty.
                    float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRouteResult']/method[@name='setTaxiCost' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register ("setTaxiCost", "(F)V", "GetSetTaxiCost_FHandler")]
            set {
                const string __id = "setTaxiCost.(F)V";
                try {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                    // The float is boxed into a `JniArgumentValue` by value, so unlike the
                    // reference-type setters nothing needs `KeepAlive`.
                    __args [0] = new global::Java.Interop.JniArgumentValue (value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }
    }
}
