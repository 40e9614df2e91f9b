/*
 * Connects the Java route-search listener interfaces nested in RouteSearch to .NET in both
 * directions. Invoker classes wrap a Java object that implements a listener. A managed call looks
 * up the Java method ID once per instance, packs the result object's handle and the int into a
 * JValue array, and calls into Java. Their static n_ methods go the other way: delegates created
 * lazily by the Get...Handler methods reach them, and they turn native handles into managed peers
 * and call the managed listener. Implementor classes are Java-visible objects that raise .NET
 * EventHandler fields with an EventArgs pairing the result and the int. RideRouteQuery exposes a
 * Java query object's constructors and its CREATOR field.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Amap.Api.Services.Route
{

    public partial class RouteSearch : global::Java.Lang.Object {

        internal partial class IOnRoutePlanSearchListenerInvoker : global::Java.Lang.Object, IOnRoutePlanSearchListener {
            /// <summary>
            /// Peer-member table tied to the Java interface name, so JNI lookups for this invoker
            /// resolve against that interface type.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener", typeof (IOnRoutePlanSearchListenerInvoker));

            /// <summary>
            /// Forwards a managed call to the wrapped Java listener; the method ID is resolved
            /// against class_ref, the wrapped object's own class.
            /// </summary>
            public unsafe void OnDriveRoutePlanSearched (global::Com.Amap.Api.Services.Route.DriveRoutePlanResult? p0, int p1)
            {
                // A zero ID means the method has not been looked up yet on this instance; after
                // the first call the cached ID is reused.
                if (id_onDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I == IntPtr.Zero)
                    id_onDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I = JNIEnv.GetMethodID (class_ref, "onDriveRoutePlanSearched", "(Lcom/amap/api/services/route/DriveRoutePlanResult;I)V");
                // Two JNI arguments on the stack; the buffer lives only for this call, which is
                // enough because CallVoidMethod is synchronous.
                JValue* __args = stackalloc JValue [2];
                // A null result is passed to Java as a null reference instead of dereferencing it.
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I, __args);
            }
        }

        /// <summary>
        /// Carries the two callback arguments unchanged: P0 is the result object and P1 the int
        /// that came with it.
        /// </summary>
        public class RoutePlanSearchEventArgs : EventArgs {
            private DriveRoutePlanResult p0;
            private int p1;

            public RoutePlanSearchEventArgs(DriveRoutePlanResult p0, int p1) {
                this.p0 = p0;
                this.p1 = p1;
            }

            public DriveRoutePlanResult P0 {
                get { return p0; }
            }
            public int P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// The registered name is the Java class under which this implementor is visible, so Java
        /// code can hold it as a listener.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/amap/api/services/route/RouteSearch_OnRoutePlanSearchListenerImplementor")]
        internal sealed class IOnRoutePlanSearchListenerImplementor : global::Java.Lang.Object, IOnRoutePlanSearchListener {
            /// <summary>
            /// Passed as the sender argument to every handler invocation.
            /// </summary>
            object sender;

            /// <summary>
            /// Null when nobody has subscribed; the callback then does nothing.
            /// </summary>
            public EventHandler<RoutePlanSearchEventArgs>? Handler;

            public IOnRoutePlanSearchListenerImplementor (object sender) :
                base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnRoutePlanSearchListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                // Completes the Java object begun by StartCreateInstance in the base call; the
                // base has already taken over the local reference (TransferLocalRef), so Handle is
                // valid here.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            public void OnDriveRoutePlanSearched (global::Com.Amap.Api.Services.Route.DriveRoutePlanResult p0, int p1)
            {
                // Copying to a local means a handler removed between the null check and the call
                // cannot cause a NullReferenceException.
                var __h = Handler;
                if (__h != null)
                    __h (sender, new RoutePlanSearchEventArgs (p0, p1));
            }

            /// <summary>
            /// True when Handler is null, giving callers a way to see that this implementor no
            /// longer forwards anything.
            /// </summary>
            internal static bool __IsEmpty (IOnRoutePlanSearchListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// DoNotGenerateAcw means no Java wrapper class is generated for this type; it only wraps
        /// Java objects that already exist.
        /// </summary>
        [global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener", DoNotGenerateAcw=true)]
        internal class IOnRouteSearchListenerInvoker : global::Java.Lang.Object, IOnRouteSearchListener {
            /// <summary>
            /// Peer-member table for the OnRouteSearchListener interface, shared by all instances;
            /// java_class_ref reads the interface class from it.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$OnRouteSearchListener", typeof (IOnRouteSearchListenerInvoker));

            /// <summary>
            /// Global reference to the wrapped object's runtime class, created in the constructor
            /// and released in Dispose; every method-ID lookup below uses it.
            /// </summary>
            IntPtr class_ref;

#pragma warning disable 0169
            /// <summary>
            /// Static delegate caches, one per callback, filled on first request by the matching
            /// Get...Handler method and then shared by all instances.
            /// </summary>
            static Delegate? cb_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I;
            static Delegate? cb_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I;
            static Delegate? cb_onRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I;
            static Delegate? cb_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I;
#pragma warning restore 0169

            /// <summary>
            /// Class of the interface itself rather than of the wrapped object; Validate uses it
            /// for the instance check.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Returns the concrete runtime class held in class_ref, not the interface class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Returns the managed wrapper for a Java handle; transfer tells the runtime what to do
            /// with the passed reference.
            /// </summary>
            public static  IOnRouteSearchListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnRouteSearchListener> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the constructor initializer, before the base class takes the handle, so
            /// no invoker is ever built over an object that does not implement the interface.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                // The exception text names both the actual Java class and the expected interface.
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.route.RouteSearch.OnRouteSearchListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference at most once: zeroing it makes a second Dispose
            /// skip the delete before the base cleanup runs.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Order matters: Validate checks the handle, the base stores it per transfer, and only
            /// then can Handle be used to read its class.
            /// </summary>
            public IOnRouteSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass yields a local reference that would die with the current JNI
                // frame; it is promoted to a global one so it outlives this call, and the local
                // one is deleted so it does not linger in the frame.
                var lref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (lref);
                JNIEnv.DeleteLocalRef (lref);
            }

            /// <summary>
            /// Builds the delegate around n_OnBusRouteSearched on first use with
            /// JNINativeWrapper.CreateDelegate; later calls return the cached instance.
            /// </summary>
            static Delegate GetOnBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_IHandler ()
            {
                if (cb_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I == null)
                    cb_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I);
                return cb_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I;
            }

            /// <summary>
            /// Entry point for Java calls on the bus callback: the receiver and the result are
            /// mapped to managed objects with DoNotTransfer, so the caller's JNI frame keeps
            /// ownership of both references, and the managed listener is then called.
            /// </summary>
            static void n_OnBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                // The ! only silences the nullable warning; the lookup itself is not checked here.
                var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnBusRouteSearched (p0, p1);
            }

            /// <summary>
            /// Per-instance cache of the Java method ID for onBusRouteSearched; zero until the
            /// first call.
            /// </summary>
            IntPtr id_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I;
            /// <summary>
            /// Managed-to-Java direction for the bus callback: look up the ID if needed, pack the
            /// handle and the int, call the wrapped object.
            /// </summary>
            public unsafe void OnBusRouteSearched (global::Com.Amap.Api.Services.Route.BusRouteResult? p0, int p1)
            {
                if (id_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I == IntPtr.Zero)
                    id_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I = JNIEnv.GetMethodID (class_ref, "onBusRouteSearched", "(Lcom/amap/api/services/route/BusRouteResult;I)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onBusRouteSearched_Lcom_amap_api_services_route_BusRouteResult_I, __args);
            }

            /// <summary>
            /// Same lazy caching as the bus handler, for the drive callback.
            /// </summary>
            static Delegate GetOnDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_IHandler ()
            {
                if (cb_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I == null)
                    cb_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I);
                return cb_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I;
            }

            /// <summary>
            /// Java-to-managed entry for the drive callback; it has the same shape as the bus
            /// entry, with a DriveRouteResult peer.
            /// </summary>
            static void n_OnDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRouteResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnDriveRouteSearched (p0, p1);
            }

            IntPtr id_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I;
            /// <summary>
            /// Calls onDriveRouteSearched on the wrapped Java object, passing a null reference when
            /// p0 is null.
            /// </summary>
            public unsafe void OnDriveRouteSearched (global::Com.Amap.Api.Services.Route.DriveRouteResult? p0, int p1)
            {
                if (id_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I == IntPtr.Zero)
                    id_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I = JNIEnv.GetMethodID (class_ref, "onDriveRouteSearched", "(Lcom/amap/api/services/route/DriveRouteResult;I)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDriveRouteSearched_Lcom_amap_api_services_route_DriveRouteResult_I, __args);
            }

            /// <summary>
            /// Lazily creates and caches the delegate for the ride callback.
            /// </summary>
            static Delegate GetOnRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_IHandler ()
            {
                if (cb_onRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I == null)
                    cb_onRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I);
                return cb_onRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I;
            }

            /// <summary>
            /// Java-to-managed entry for the ride callback, mapping the result to a RideRouteResult
            /// peer without taking ownership.
            /// </summary>
            static void n_OnRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RideRouteResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnRideRouteSearched (p0, p1);
            }

            IntPtr id_onRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I;
            /// <summary>
            /// Calls onRideRouteSearched on the wrapped Java object, looking up the method ID only
            /// on the first call.
            /// </summary>
            public unsafe void OnRideRouteSearched (global::Com.Amap.Api.Services.Route.RideRouteResult? p0, int p1)
            {
                if (id_onRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I == IntPtr.Zero)
                    id_onRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I = JNIEnv.GetMethodID (class_ref, "onRideRouteSearched", "(Lcom/amap/api/services/route/RideRouteResult;I)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onRideRouteSearched_Lcom_amap_api_services_route_RideRouteResult_I, __args);
            }

            /// <summary>
            /// Lazily creates and caches the delegate for the walk callback.
            /// </summary>
            static Delegate GetOnWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_IHandler ()
            {
                if (cb_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I == null)
                    cb_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I);
                return cb_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I;
            }

            /// <summary>
            /// Java-to-managed entry for the walk callback, mapping the result to a WalkRouteResult
            /// peer without taking ownership.
            /// </summary>
            static void n_OnWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.WalkRouteResult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnWalkRouteSearched (p0, p1);
            }

            IntPtr id_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I;
            /// <summary>
            /// Calls onWalkRouteSearched on the wrapped Java object, with the same null handling as
            /// the other calls.
            /// </summary>
            public unsafe void OnWalkRouteSearched (global::Com.Amap.Api.Services.Route.WalkRouteResult? p0, int p1)
            {
                if (id_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I == IntPtr.Zero)
                    id_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I = JNIEnv.GetMethodID (class_ref, "onWalkRouteSearched", "(Lcom/amap/api/services/route/WalkRouteResult;I)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onWalkRouteSearched_Lcom_amap_api_services_route_WalkRouteResult_I, __args);
            }
        }


        /// <summary>
        /// Event data for the bus callback: the result object and the int passed with it, both
        /// stored unchanged.
        /// </summary>
        public class BusRouteSearchedEventArgs : EventArgs {
            private BusRouteResult p0;
            private int p1;

            public BusRouteSearchedEventArgs(BusRouteResult p0, int p1) {
                this.p0 = p0;
                this.p1 = p1;
            }

            public BusRouteResult P0 {
                get { return p0; }
            }
            public int P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Event data for the drive callback, holding the DriveRouteResult and the int exactly as
        /// received.
        /// </summary>
        public class DriveRouteSearchedEventArgs : EventArgs {
            private DriveRouteResult p0;
            private int p1;

            public DriveRouteSearchedEventArgs(DriveRouteResult p0, int p1) {
                this.p0 = p0;
                this.p1 = p1;
            }

            public DriveRouteResult P0 {
                get { return p0; }
            }
            public int P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Event data for the ride callback, holding the RideRouteResult and the int exactly as
        /// received.
        /// </summary>
        public class RideRouteSearchedEventArgs : EventArgs {
            private RideRouteResult p0;
            private int p1;

            public RideRouteSearchedEventArgs(RideRouteResult p0, int p1) {
                this.p0 = p0;
                this.p1 = p1;
            }

            public RideRouteResult P0 {
                get { return p0; }
            }
            public int P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Event data for the walk callback, holding the WalkRouteResult and the int exactly as
        /// received.
        /// </summary>
        public class WalkRouteSearchedEventArgs : EventArgs {
            private WalkRouteResult p0;
            private int p1;

            public WalkRouteSearchedEventArgs(WalkRouteResult p0, int p1) {
                this.p0 = p0;
                this.p1 = p1;
            }

            public WalkRouteResult P0 {
                get { return p0; }
            }
            public int P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Java-visible listener whose four callbacks each raise their own managed event.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/amap/api/services/route/RouteSearch_OnRouteSearchListenerImplementor")]
        internal sealed class IOnRouteSearchListenerImplementor : global::Java.Lang.Object, IOnRouteSearchListener {
            object sender;

            /// <summary>
            /// One handler field per callback; a callback raises only its own field, so subscribing
            /// to bus results does not receive drive, ride or walk results.
            /// </summary>
            public EventHandler<BusRouteSearchedEventArgs>? OnBusRouteSearchedHandler;

            public EventHandler<DriveRouteSearchedEventArgs>? OnDriveRouteSearchedHandler;

            public EventHandler<RideRouteSearchedEventArgs>? OnRideRouteSearchedHandler;

            public EventHandler<WalkRouteSearchedEventArgs>? OnWalkRouteSearchedHandler;

            public IOnRouteSearchListenerImplementor (object sender) :
                base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnRouteSearchListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                // Finishes the Java object started in the base call before sender is stored; the
                // no-argument Java constructor "()V" is used.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// True only when all four handler fields are null; a single attached handler keeps the
            /// implementor non-empty.
            /// </summary>
            internal static bool __IsEmpty (IOnRouteSearchListenerImplementor value)
            {
                return value.OnBusRouteSearchedHandler == null && value.OnDriveRouteSearchedHandler == null && value.OnRideRouteSearchedHandler == null && value.OnWalkRouteSearchedHandler == null;
            }

            /// <summary>
            /// Raises OnBusRouteSearchedHandler with a new BusRouteSearchedEventArgs; it does
            /// nothing when no handler is attached.
            /// </summary>
            public void OnBusRouteSearched (global::Com.Amap.Api.Services.Route.BusRouteResult p0, int p1)
            {
                // The local copy guards against the field being cleared between the check and the
                // call.
                var __h = OnBusRouteSearchedHandler;
                if (__h != null)
                    __h (sender, new BusRouteSearchedEventArgs (p0, p1));
            }

            /// <summary>
            /// Raises OnDriveRouteSearchedHandler only, with the same snapshot-then-call pattern.
            /// </summary>
            public void OnDriveRouteSearched (global::Com.Amap.Api.Services.Route.DriveRouteResult p0, int p1)
            {
                var __h = OnDriveRouteSearchedHandler;
                if (__h != null)
                    __h (sender, new DriveRouteSearchedEventArgs (p0, p1));
            }

            /// <summary>
            /// Raises OnRideRouteSearchedHandler only, with the same snapshot-then-call pattern.
            /// </summary>
            public void OnRideRouteSearched (global::Com.Amap.Api.Services.Route.RideRouteResult p0, int p1)
            {
                var __h = OnRideRouteSearchedHandler;
                if (__h != null)
                    __h (sender, new RideRouteSearchedEventArgs (p0, p1));
            }

            /// <summary>
            /// Raises OnWalkRouteSearchedHandler only, with the same snapshot-then-call pattern.
            /// </summary>
            public void OnWalkRouteSearched (global::Com.Amap.Api.Services.Route.WalkRouteResult p0, int p1)
            {
                var __h = OnWalkRouteSearchedHandler;
                if (__h != null)
                    __h (sender, new WalkRouteSearchedEventArgs (p0, p1));
            }
        }

        /// <summary>
        /// Invoker for the single-method truck listener; it follows the same structure as the
        /// route-search invoker above.
        /// </summary>
        [global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener", DoNotGenerateAcw=true)]
        internal class IOnTruckRouteSearchListenerInvoker : global::Java.Lang.Object, IOnTruckRouteSearchListener {
            static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/RouteSearch$OnTruckRouteSearchListener", typeof (IOnTruckRouteSearchListenerInvoker));

            /// <summary>
            /// Global reference to the wrapped object's runtime class, owned by this instance and
            /// released in Dispose.
            /// </summary>
            IntPtr class_ref;

#pragma warning disable 0169
            /// <summary>
            /// Static cache for the truck callback delegate, filled by
            /// GetOnTruckRouteSearched_...Handler.
            /// </summary>
            static Delegate? cb_onTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I;
#pragma warning restore 0169

            /// <summary>
            /// The interface class, as opposed to class_ref, which is the wrapped object's own
            /// class.
            /// </summary>
            static IntPtr java_class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            public static  IOnTruckRouteSearchListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnTruckRouteSearchListener> (handle, transfer);
            }

            /// <summary>
            /// Rejects handles whose object is not an OnTruckRouteSearchListener, throwing before
            /// the base constructor stores them.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.route.RouteSearch.OnTruckRouteSearchListener"));
                return handle;
            }

            /// <summary>
            /// Releases class_ref once and zeroes it so that a repeated Dispose does not delete it
            /// twice.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (class_ref);
                class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs first; the class of the accepted object is then held as a global
            /// reference and the temporary local one is freed.
            /// </summary>
            public IOnTruckRouteSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                var lref = JNIEnv.GetObjectClass (Handle);
                class_ref = JNIEnv.NewGlobalRef (lref);
                JNIEnv.DeleteLocalRef (lref);
            }

            /// <summary>
            /// Creates the truck callback delegate on the first request and returns the cached one
            /// after that.
            /// </summary>
            static Delegate GetOnTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_IHandler ()
            {
                if (cb_onTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I == null)
                    cb_onTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I);
                return cb_onTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I;
            }

            /// <summary>
            /// Java-to-managed entry: it maps receiver and result without taking ownership of
            /// either reference, then calls OnTruckRouteSearched.
            /// </summary>
            static void n_OnTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnTruckRouteSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TruckRouteRestult> (native_p0, JniHandleOwnership.DoNotTransfer)!;
                __this.OnTruckRouteSearched (p0, p1);
            }

            IntPtr id_onTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I;
            /// <summary>
            /// Calls onTruckRouteSearched on the wrapped Java object; the signature string must
            /// match the Java declaration exactly, TruckRouteRestult spelling included, or
            /// GetMethodID finds nothing.
            /// </summary>
            public unsafe void OnTruckRouteSearched (global::Com.Amap.Api.Services.Route.TruckRouteRestult? p0, int p1)
            {
                if (id_onTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I == IntPtr.Zero)
                    id_onTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I = JNIEnv.GetMethodID (class_ref, "onTruckRouteSearched", "(Lcom/amap/api/services/route/TruckRouteRestult;I)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onTruckRouteSearched_Lcom_amap_api_services_route_TruckRouteRestult_I, __args);
            }
        }

        /// <summary>
        /// Event data for the truck callback, holding the result object and the int exactly as
        /// received.
        /// </summary>
        public class TruckRouteSearchEventArgs : EventArgs {
            private TruckRouteRestult p0;
            private int p1;

            public TruckRouteSearchEventArgs(TruckRouteRestult p0, int p1) {
                this.p0 = p0;
                this.p1 = p1;
            }

            public TruckRouteRestult P0 {
                get { return p0; }
            }
            public int P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Java-visible truck listener that forwards its one callback to Handler.
        /// </summary>
        [global::Android.Runtime.Register("mono/com/amap/api/services/route/RouteSearch_OnTruckRouteSearchListenerImplementor")]
        internal sealed class IOnTruckRouteSearchListenerImplementor : global::Java.Lang.Object, IOnTruckRouteSearchListener {
            object sender;

            /// <summary>
            /// Null means no subscriber, and the callback is then ignored.
            /// </summary>
            public EventHandler<TruckRouteSearchEventArgs>? Handler;

            public IOnTruckRouteSearchListenerImplementor (object sender) :
                base (global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/route/RouteSearch_OnTruckRouteSearchListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
            {
                // Completes the Java object begun in the base call; Handle is already set at this
                // point.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }

            /// <summary>
            /// Snapshots Handler and raises it with this implementor's sender and a new
            /// TruckRouteSearchEventArgs.
            /// </summary>
            public void OnTruckRouteSearched (global::Com.Amap.Api.Services.Route.TruckRouteRestult p0, int p1)
            {
                var __h = Handler;
                if (__h != null)
                    __h (sender, new TruckRouteSearchEventArgs (p0, p1));
            }

            /// <summary>
            /// True when Handler is null, meaning the implementor currently forwards nothing.
            /// </summary>
            internal static bool __IsEmpty (IOnTruckRouteSearchListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        // The Register attribute of RideRouteQuery stands on its other piece, RouteSearch_RideRouteQuery.cs.
        public partial class RideRouteQuery : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.Lang.ICloneable {

#pragma warning disable 0169
            static Delegate? cb_getFromAndTo;
            static Delegate? cb_getMode;
            static Delegate? cb_clone;
            static Delegate? cb_describeContents;
            static Delegate? cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning restore 0169

            // Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/field[@name='CREATOR']"
            [global::Android.Runtime.Register ("CREATOR")]
            public static global::Android.OS.IParcelableCreator Creator
            {
                get {
                    // The lookup key is the Java field name and its JNI type signature, joined by
                    // a dot.
                    const string __id = "CREATOR.Landroid/os/Parcelable$Creator;";
            		// Reads the static field on every get; nothing is cached on the managed side.
            		var __v = _members.StaticFields.GetObjectValue (__id);
            		// The local reference returned by the field read is handed to the wrapper
            		// (TransferLocalRef), so it is not freed here.
            		return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// For this class the Java class handle comes straight from the peer members, unlike
            /// the invokers, which hold a per-instance global reference.
            /// </summary>
            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Uses the declared Java class, not the class of a particular instance.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/method[@name='<init>' and count(parameter)=0]"
            [Register (".ctor", "()V", "")]
            public unsafe RideRouteQuery () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // When a Java peer is already attached, the constructor returns at once, so no
                // second Java object is created.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Passes the actual managed type rather than RideRouteQuery, so a derived
                    // managed type is constructed as itself.
                    var __o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                    // The handle must be attached before FinishCreateInstance, which receives this
                    // peer to complete construction.
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
                } finally {
                }
            }


            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/constructor[@name='RouteSearch.RideRouteQuery' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
            [Register (".ctor", "(Landroid/os/Parcel;)V", "")]
            public unsafe RideRouteQuery (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // A null Parcel is passed to Java as a null reference.
                    var __p0 = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    var __o = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", ((object) this).GetType (), &__p0);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, &__p0);
                } finally {
                    // Keeps p0's managed wrapper reachable until the Java constructor has
                    // returned, so its handle stays valid during the call.
                    global::System.GC.KeepAlive (p0);
                }
            }


            /// <summary>
            /// Wraps an existing Java reference without creating a new object; transfer decides who
            /// owns that reference.
            /// </summary>
            protected RideRouteQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteSearch.RideRouteQuery']/constructor[@name='RouteSearch.RideRouteQuery' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.route.RouteSearch.FromAndTo'] and parameter[2][@type='int']]"
            [Register (".ctor", "(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V", "")]
            public unsafe RideRouteQuery (global::Com.Amap.Api.Services.Route.RouteSearch.FromAndTo p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    // Two constructor arguments on the stack, the FromAndTo handle and the int, in
                    // the order of the Java signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                    // A null FromAndTo is passed as a null Java reference.
                    __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                    __args [1] = new JniArgumentValue (p1);
                    var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V", ((object) this).GetType (), __args);
                    SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/amap/api/services/route/RouteSearch$FromAndTo;I)V", this, __args);
                } finally {
                    // Only p0 is kept alive, because it is the only argument backed by a Java
                    // handle; p1 was copied by value.
                    global::System.GC.KeepAlive (p0);
                }
            }
        }
    }
}
