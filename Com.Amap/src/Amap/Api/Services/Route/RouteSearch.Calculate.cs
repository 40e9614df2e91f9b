/*
 * Exposes a Java route-search object to C# through JNI. Managed calls such as CalculateWalkRoute
 * pack their argument into a one-slot JNI argument array and invoke the Java method named in their
 * `__id` string through the shared `_members` table, wrapping any returned reference as a managed
 * object. Going the other way, each `Get..._Handler` method builds and caches a delegate around a
 * static `n_...` callback, which Java invokes to reach a managed override of the same virtual
 * method. The events at the end wrap the Java listener interfaces: an implementor object is
 * created on the first subscription, handed to the matching setter, and detached with a null
 * setter once it has no handlers left. The nested BusRouteQuery keeps its own per-method delegate
 * cache in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Amap.Api.Services.Core;

namespace Com.Amap.Api.Services.Route {
    public partial class RouteSearch : global::Java.Lang.Object {
        /// <summary>
        /// Holds the JNI member table for the Java class `com/amap/api/services/route/RouteSearch`.
        /// Every `InstanceMethods` call below looks up its method through this table using the
        /// `__id` string, so the class name here must match the Java class exactly.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch", typeof (RouteSearch));

        /// <java-name>
        /// calculateRideRoute
        /// </java-name>
        [Register ("calculateRideRoute", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)Lcom/amap/api/services/route/RideRouteResult;", "GetCalculateRideRoute_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler")]
        public virtual unsafe global::Com.Amap.Api.Services.Route.RideRouteResult CalculateRideRoute (global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0)
        {
            // The key is the Java method name, a dot, then its JNI signature. The signature must
            // match the Java method exactly (one `RouteSearch$RideRouteQuery` argument, a
            // `RideRouteResult` return), or the lookup in `_members` fails at call time.
            const string __id = "calculateRideRoute.(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)Lcom/amap/api/services/route/RideRouteResult;";
            // Uses one stack slot because the Java method takes exactly one argument. The memory
            // is freed on return, so nothing has to be disposed.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A null query becomes `IntPtr.Zero`, which Java receives as null. Otherwise the
            // wrapper's JNI handle is passed, and the explicit cast throws InvalidCastException if
            // the value is not a `Java.Lang.Object`.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Calls the Java method on this object's Java peer and returns a JNI object reference,
            // which may be null.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // TransferLocalRef hands the local reference to the wrapper, which becomes responsible
            // for releasing it. A null handle gives a null result instead of a wrapper.
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RideRouteResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Keeps the managed query reachable until the Java call has finished. Without this,
            // the garbage collector could collect `p0` after its handle was read, while Java was
            // still using it.
            global::System.GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// The Register attribute on CalculateRideRouteAsyn names this method. It is called when
        /// Java needs a native entry point for a managed subclass that overrides that method.
        /// </summary>
        static Delegate GetCalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler ()
        {
            // Creates the delegate on the first request only and stores it in a static field, so
            // later registrations reuse the same instance. The delegate type takes two pointers
            // and an argument and returns void, matching the Java method's void return.
            if (cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ == null)
                cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_));
            return cb_calculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_;
        }

        /// <summary>
        /// Called from Java with the JNI environment, the Java object and the query reference. It
        /// turns these back into managed objects before dispatching.
        /// </summary>
        static void n_CalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer leaves the incoming references owned by the Java caller. The wrapper
            // must not release them, because Java still holds them after this callback returns.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Calls through the virtual method, so a managed override runs. The base
            // implementation calls back into Java.
            __this.CalculateRideRouteAsyn (p0);
        }

        /// <java-name>
        /// calculateRideRouteAsyn
        /// </java-name>
        [Register ("calculateRideRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V", "GetCalculateRideRouteAsyn_Lcom_amap_api_services_route_RouteSearch_RideRouteQuery_Handler")]
        public virtual unsafe void CalculateRideRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.RideRouteQuery p0)
        {
            // The Java method returns void, so the call below uses InvokeVirtualVoidMethod and
            // there is no result handle to wrap or release.
            const string __id = "calculateRideRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$RideRouteQuery;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            // Passes the same argument array built on the line above. The `__id` signature has to
            // end in `V` to match this void call.
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Uses the object-returning delegate shape, unlike the void async handlers, because
        /// calculateTruckRoute returns a route result to Java.
        /// </summary>
        static Delegate GetCalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler ()
        {
            if (cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ == null)
                cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_));
            return cb_calculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
        }

        /// <summary>
        /// Returns an IntPtr rather than void, because the managed result has to travel back to
        /// Java as a JNI reference.
        /// </summary>
        static IntPtr n_CalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            // Converts the managed result into a new local JNI reference for Java to receive. A
            // null result becomes a null reference.
            return JNIEnv.ToLocalJniHandle (__this.CalculateTruckRoute (p0));
        }

        /// <java-name>
        /// calculateTruckRoute
        /// </java-name>
        [Register ("calculateTruckRoute", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)Lcom/amap/api/services/route/TruckRouteRestult;", "GetCalculateTruckRoute_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler")]
        public virtual unsafe global::Com.Amap.Api.Services.Route.TruckRouteRestult CalculateTruckRoute (global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0)
        {
            // The return type in this signature is `TruckRouteRestult`, spelled as the Java class
            // is spelled. Changing the spelling breaks the method lookup.
            const string __id = "calculateTruckRoute.(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)Lcom/amap/api/services/route/TruckRouteRestult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            // The result is wrapped as TruckRouteRestult, and ownership of the local reference
            // passes to the wrapper as in CalculateRideRoute.
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckRouteRestult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Supplies the native entry point for CalculateTruckRouteAsyn, caching its delegate on
        /// first use as the other handlers do.
        /// </summary>
        static Delegate GetCalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler ()
        {
            if (cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ == null)
                cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_));
            return cb_calculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_;
        }

        /// <summary>
        /// Unwraps the Java object and truck query without taking ownership of either reference,
        /// then calls the virtual managed method.
        /// </summary>
        static void n_CalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CalculateTruckRouteAsyn (p0);
        }

        /// <java-name>
        /// calculateTruckRouteAsyn
        /// </java-name>
        [Register ("calculateTruckRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)V", "GetCalculateTruckRouteAsyn_Lcom_amap_api_services_route_RouteSearch_TruckRouteQuery_Handler")]
        public virtual unsafe void CalculateTruckRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.TruckRouteQuery p0)
        {
            // A void Java method taking a `RouteSearch$TruckRouteQuery`. The steps match
            // CalculateRideRouteAsyn.
            const string __id = "calculateTruckRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$TruckRouteQuery;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Object-returning handler for calculateWalkRoute. Its callback hands back a JNI reference
        /// built from the managed WalkRouteResult.
        /// </summary>
        static Delegate GetCalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler ()
        {
            if (cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == null)
                cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_));
            return cb_calculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
        }

        /// <summary>
        /// Java enters managed code here when a managed subclass overrides CalculateWalkRoute.
        /// </summary>
        static IntPtr n_CalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The managed result becomes a local reference that the Java caller receives. A null
            // result is returned to Java as null.
            return JNIEnv.ToLocalJniHandle (__this.CalculateWalkRoute (p0));
        }

        /// <java-name>
        /// calculateWalkRoute
        /// </java-name>
        [Register ("calculateWalkRoute", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;", "GetCalculateWalkRoute_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler")]
        public virtual unsafe global::Com.Amap.Api.Services.Route.WalkRouteResult CalculateWalkRoute (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0)
        {
            // Key for the synchronous walk call. The steps match CalculateRideRoute: one argument
            // slot, an object call, TransferLocalRef wrapping, then KeepAlive.
            const string __id = "calculateWalkRoute.(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)Lcom/amap/api/services/route/WalkRouteResult;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
            var __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.WalkRouteResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive (p0);
            return __ret;
        }

        /// <summary>
        /// Void-shaped delegate, because calculateWalkRouteAsyn returns nothing to Java.
        /// </summary>
        static Delegate GetCalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler ()
        {
            if (cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ == null)
                cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_CalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_));
            return cb_calculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_;
        }

        /// <summary>
        /// Unwraps both references without taking ownership and calls the managed virtual method.
        /// </summary>
        static void n_CalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CalculateWalkRouteAsyn (p0);
        }

        /// <java-name>
        /// calculateWalkRouteAsyn
        /// </java-name>
        [Register ("calculateWalkRouteAsyn", "(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V", "GetCalculateWalkRouteAsyn_Lcom_amap_api_services_route_RouteSearch_WalkRouteQuery_Handler")]
        public virtual unsafe void CalculateWalkRouteAsyn (global::Com.Amap.Api.Services.Route.RouteSearch.WalkRouteQuery p0)
        {
            // The last void calculate call. It follows the same steps and needs the same KeepAlive
            // so the query outlives the Java call.
            const string __id = "calculateWalkRouteAsyn.(Lcom/amap/api/services/route/RouteSearch$WalkRouteQuery;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Native entry point for setOnRoutePlanSearchListener, used when a managed subclass
        /// overrides SetOnRoutePlanSearchListener.
        /// </summary>
        static Delegate GetSetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_Handler ()
        {
            if (cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_ == null)
                cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_));
            return cb_setOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_;
        }

        /// <summary>
        /// Java passes its listener here as a raw reference.
        /// </summary>
        static void n_SetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Fetches the managed object of the listener interface type for the incoming
            // reference, leaving the reference owned by the caller.
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnRoutePlanSearchListener (p0);
        }

        /// <java-name>
        /// setOnRoutePlanSearchListener
        /// </java-name>
        [Register ("setOnRoutePlanSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener;)V", "GetSetOnRoutePlanSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRoutePlanSearchListener_Handler")]
        public virtual unsafe void SetOnRoutePlanSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener p0)
        {
            // The RoutePlanSearch event below passes its implementor, or null to detach, through
            // this method.
            const string __id = "setOnRoutePlanSearchListener.(Lcom/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // The listener must be a `Java.Lang.Object` for the cast to succeed. Null clears the
            // listener on the Java side.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Cached delegate for setOnTruckRouteSearchListener overrides, built the same way as the
        /// other handlers.
        /// </summary>
        static Delegate GetSetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_Handler ()
        {
            if (cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_ == null)
                cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_));
            return cb_setOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_;
        }

        /// <summary>
        /// Unwraps the Java object and the truck listener without taking ownership, then calls the
        /// virtual setter.
        /// </summary>
        static void n_SetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetOnTruckRouteSearchListener (p0);
        }

        /// <java-name>
        /// setOnTruckRouteSearchListener
        /// </java-name>
        [Register ("setOnTruckRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener;)V", "GetSetOnTruckRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnTruckRouteSearchListener_Handler")]
        public virtual unsafe void SetOnTruckRouteSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener p0)
        {
            // The TruckRouteSearch event passes its implementor through this setter, or null when
            // its last handler is removed.
            const string __id = "setOnTruckRouteSearchListener.(Lcom/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Cached delegate for setRouteSearchListener overrides.
        /// </summary>
        static Delegate GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler ()
        {
            if (cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ == null)
                cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_));
            return cb_setRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_;
        }

        /// <summary>
        /// Unwraps the Java object and the route search listener without taking ownership, then
        /// calls the virtual setter.
        /// </summary>
        static void n_SetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetRouteSearchListener (p0);
        }

        /// <java-name>
        /// setRouteSearchListener
        /// </java-name>
        [Register ("setRouteSearchListener", "(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V", "GetSetRouteSearchListener_Lcom_amap_api_services_route_RouteSearch_OnRouteSearchListener_Handler")]
        public virtual unsafe void SetRouteSearchListener (global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener p0)
        {
            // All four route-result events at the end share this one setter and one implementor.
            const string __id = "setRouteSearchListener.(Lcom/amap/api/services/route/RouteSearch$OnRouteSearchListener;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            global::System.GC.KeepAlive (p0);
        }

        /// <summary>
        /// Lets C# code subscribe with ordinary event syntax instead of implementing the listener
        /// interface by hand.
        /// </summary>
        public event global::System.EventHandler<RoutePlanSearchEventArgs> RoutePlanSearch {
            add {
                // The helper reads the weak reference. If it holds no live implementor, the helper
                // creates one with the factory and passes it to SetOnRoutePlanSearchListener, then
                // attaches the handler with the last lambda.
                global::Java.Interop.EventHelper.AddEventHandler<IOnRoutePlanSearchListener, IOnRoutePlanSearchListenerImplementor>(
                        ref weak_implementor_SetOnRoutePlanSearchListener,
                        __CreateIOnRoutePlanSearchListenerImplementor,
                        SetOnRoutePlanSearchListener,
                        (__h) => __h.Handler += value);
            }
            // Detaches the handler. When `__IsEmpty` reports that the implementor has no handlers
            // left, the Java listener is cleared.
            remove {
                // Clearing the Java listener calls SetOnRoutePlanSearchListener(null), so Java no
                // longer holds a listener once the last managed handler is gone.
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnRoutePlanSearchListener, IOnRoutePlanSearchListenerImplementor>(
                        ref weak_implementor_SetOnRoutePlanSearchListener,
                        IOnRoutePlanSearchListenerImplementor.__IsEmpty,
                        (__v) => SetOnRoutePlanSearchListener (null),
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory passed to EventHelper. The implementor is given this RouteSearch instance.
        /// </summary>
        IOnRoutePlanSearchListenerImplementor __CreateIOnRoutePlanSearchListenerImplementor ()
        {
            return new IOnRoutePlanSearchListenerImplementor (this);
        }

        /// <summary>
        /// Works like RoutePlanSearch, but through the truck listener and its own weak implementor
        /// field.
        /// </summary>
        public event global::System.EventHandler<TruckRouteSearchEventArgs> TruckRouteSearch {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnTruckRouteSearchListener, IOnTruckRouteSearchListenerImplementor>(
                        ref weak_implementor_SetOnTruckRouteSearchListener,
                        __CreateIOnTruckRouteSearchListenerImplementor,
                        SetOnTruckRouteSearchListener,
                        (__h) => __h.Handler += value);
            }
            // Clears the Java truck listener only when the implementor reports `__IsEmpty`.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnTruckRouteSearchListener, IOnTruckRouteSearchListenerImplementor>(
                        ref weak_implementor_SetOnTruckRouteSearchListener,
                        IOnTruckRouteSearchListenerImplementor.__IsEmpty,
                        (__v) => SetOnTruckRouteSearchListener (null),
                        (__h) => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Factory that creates the truck listener implementor for this instance.
        /// </summary>
        IOnTruckRouteSearchListenerImplementor __CreateIOnTruckRouteSearchListenerImplementor ()
        {
            return new IOnTruckRouteSearchListenerImplementor (this);
        }

        /// <summary>
        /// The bus, drive, ride and walk events share `weak_implementor_SetRouteSearchListener`.
        /// Whichever is subscribed first creates the single implementor and registers it, and later
        /// subscriptions only add handlers to that implementor.
        /// </summary>
        public event global::System.EventHandler<BusRouteSearchedEventArgs> BusRouteSearched {
            add {
                // Adds to the bus-specific handler slot only. The other three result types keep
                // their own handlers on the same implementor.
                global::Java.Interop.EventHelper.AddEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        __CreateIOnRouteSearchListenerImplementor,
                        SetRouteSearchListener,
                        (__h) => __h.OnBusRouteSearchedHandler += value);
            }
            // Removing a bus handler leaves the shared Java listener attached while the
            // implementor still reports handlers for any of the four events.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        IOnRouteSearchListenerImplementor.__IsEmpty,
                        (__v) => SetRouteSearchListener (null),
                        (__h) => __h.OnBusRouteSearchedHandler -= value);
            }
        }

        /// <summary>
        /// Shares the route search implementor. It fills only the drive result handler slot.
        /// </summary>
        public event global::System.EventHandler<DriveRouteSearchedEventArgs> DriveRouteSearched {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        __CreateIOnRouteSearchListenerImplementor,
                        SetRouteSearchListener,
                        (__h) => __h.OnDriveRouteSearchedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        IOnRouteSearchListenerImplementor.__IsEmpty,
                        (__v) => SetRouteSearchListener (null),
                        (__h) => __h.OnDriveRouteSearchedHandler -= value);
            }
        }

        /// <summary>
        /// Shares the route search implementor. It fills only the ride result handler slot.
        /// </summary>
        public event global::System.EventHandler<RideRouteSearchedEventArgs> RideRouteSearched {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        __CreateIOnRouteSearchListenerImplementor,
                        SetRouteSearchListener,
                        (__h) => __h.OnRideRouteSearchedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        IOnRouteSearchListenerImplementor.__IsEmpty,
                        (__v) => SetRouteSearchListener (null),
                        (__h) => __h.OnRideRouteSearchedHandler -= value);
            }
        }

        /// <summary>
        /// Shares the route search implementor. It fills only the walk result handler slot.
        /// </summary>
        public event global::System.EventHandler<WalkRouteSearchedEventArgs> WalkRouteSearched {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        __CreateIOnRouteSearchListenerImplementor,
                        SetRouteSearchListener,
                        (__h) => __h.OnWalkRouteSearchedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<IOnRouteSearchListener, IOnRouteSearchListenerImplementor>(
                        ref weak_implementor_SetRouteSearchListener,
                        IOnRouteSearchListenerImplementor.__IsEmpty,
                        (__v) => SetRouteSearchListener (null),
                        (__h) => __h.OnWalkRouteSearchedHandler -= value);
            }
        }

        /// <summary>
        /// A single factory serves all four route-result events, which is how they end up sharing
        /// one listener.
        /// </summary>
        IOnRouteSearchListenerImplementor __CreateIOnRouteSearchListenerImplementor ()
        {
            return new IOnRouteSearchListenerImplementor (this);
        }

        /// <java-name>
        /// com/amap/api/services/route/RouteSearch$BusRouteQuery
        /// </java-name>
        [global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$BusRouteQuery", DoNotGenerateAcw=true)]
        public partial class BusRouteQuery : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.ICloneable {
            /// <summary>
            /// Each field caches the delegate for one overridable Java method of BusRouteQuery:
            /// city getters and setter, from-and-to, mode, night flag, clone and the parcel
            /// methods. They start null and are filled on first request, as in RouteSearch.
            /// </summary>
            static Delegate cb_getCity;
            static Delegate cb_getCityd;
            static Delegate cb_setCityd_Ljava_lang_String_;
            static Delegate cb_getFromAndTo;
            static Delegate cb_getMode;
            static Delegate cb_getNightFlag;
            static Delegate cb_clone;
            static Delegate cb_describeContents;
            static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
        }
    }
}
