/*
 * Wraps a Java railway route segment object so that .NET code can read and change it. Each
 * property getter and setter calls the Java getter or setter of the same name through JNI, looked
 * up by name and signature in the shared _members table. Values cross the boundary in four forms:
 * lists become IList wrappers, station objects become managed peers, strings are rebuilt on the
 * other side, and the distance float passes directly. For every property, a cached delegate, its
 * factory and a static n_ callback let Java calls reach an override in a managed subclass. Creator
 * reads the static Parcelable creator field.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/RouteRailwayItem", DoNotGenerateAcw=true)]
	public class RouteRailwayItem : global::Com.Amap.Api.Services.Route.Railway {
		/// <summary>
		/// JNI class handle for the Java type, taken from _members. The new modifier hides the base
		/// class's class_ref, so code in this type resolves to RouteRailwayItem rather than
		/// Railway.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this type's member table, so inherited binding code looks up methods
		/// on RouteRailwayItem and not on Railway.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType below, this names the Java class and the managed type that
		/// this binding level covers; both come from _members.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed side of the pair; a managed subclass of RouteRailwayItem reports a
		/// different runtime type than this one.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes ownership of javaReference.
		/// </summary>
		protected RouteRailwayItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table shared by every member below. It pairs the JNI class name with this managed
		/// type and resolves the name-plus-signature strings used in each call to method and field
		/// IDs.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/amap/api/services/route/RouteRailwayItem", typeof (RouteRailwayItem));

		/// <summary>
		/// Creates a new Java object through its no-argument constructor and binds this wrapper to
		/// it.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe RouteRailwayItem () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes IntPtr.Zero, so Handle is normally still zero here. If a handle
			// is already set, a Java object already exists, and creating a second one would orphan
			// it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing this.GetType() lets a managed subclass get a Java object of its own
			// generated class instead of the plain Java class. The literal "()V" is the same
			// string as __id.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, which keeps its own
			// reference from then on. This must happen before FinishCreateInstance, which
			// completes construction on the object this wrapper now holds.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Builds the Java object from a Parcel through the Java constructor that takes one. It is
		/// protected, so only this class and its subclasses can call it.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe RouteRailwayItem (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as in the default constructor: an existing handle means the Java object
			// is already there.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/os/Parcel;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null parcel is sent as a null JNI reference; otherwise the parcel's existing
			// handle is passed without creating a new reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps p0 reachable until the JNI calls above have returned, so its handle cannot be
			// released during the call by collection of the wrapper.
			global::System.GC.KeepAlive (p0);
		}

		/// <summary>
		/// Cached delegate for Java calls into getAlters. It stays null until GetGetAltersHandler
		/// first runs, and is reused after that.
		/// </summary>
		static Delegate cb_getAlters;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Alters getter, so the runtime can fetch it when
		/// registering native methods for a managed subclass. The delegate is built on the first
		/// call and the same instance is returned on later calls.
		/// </summary>
		static Delegate GetGetAltersHandler ()
		{
			if (cb_getAlters == null)
				cb_getAlters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlters);
			return cb_getAlters;
		}

		/// <summary>
		/// Entry point Java uses for getAlters on a managed subclass. It finds the managed wrapper
		/// for native__this, reads Alters (which dispatches to any override), and returns the list
		/// as a local JNI reference for Java to receive.
		/// </summary>
		static IntPtr n_GetAlters (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference came from Java for this call only, so
			// the wrapper must neither take it over nor free it.
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.Railway>.ToLocalJniHandle (__this.Alters);
		}
#pragma warning restore 0169

		static Delegate cb_setAlters_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetAlters_Ljava_util_List_Handler ()
		{
			if (cb_setAlters_Ljava_util_List_ == null)
				cb_setAlters_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAlters_Ljava_util_List_);
			return cb_setAlters_Ljava_util_List_;
		}

		/// <summary>
		/// Reverse of n_GetAlters. It wraps the incoming Java list without taking its reference and
		/// assigns it to Alters, so an overriding setter sees an IList over the Java list.
		/// </summary>
		static void n_SetAlters_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.Railway> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.Railway>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Alters = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/method[@name='getAlters' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.Railway> Alters {
			[Register ("getAlters", "()Ljava/util/List;", "GetGetAltersHandler")]
			get {
				// __id joins the Java method name with its JNI signature; _members resolves that
				// string to a method ID.
				const string __id = "getAlters.()Ljava/util/List;";
				// The call is virtual, so a Java subclass that overrides getAlters is honored.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef means the returned list wrapper takes ownership of the local
				// reference that the call produced.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.Railway>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAlters", "(Ljava/util/List;)V", "GetSetAlters_Ljava_util_List_Handler")]
			set {
				const string __id = "setAlters.(Ljava/util/List;)V";
				// Converts the managed list into a local JNI reference that the Java setter can
				// accept.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.Railway>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even when the Java call throws, so the local reference made above is
					// always released. JNI local references are limited per native frame, so
					// leaking them in a loop would exhaust the table.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the Java call has finished with the reference
					// built from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls into getArrivalstop, built on first request by the method
		/// below. The Departurestop, Distance, Spaces, Time, Trip, Type and Viastops groups follow
		/// the same lazy pattern.
		/// </summary>
		static Delegate cb_getArrivalstop;
#pragma warning disable 0169
		static Delegate GetGetArrivalstopHandler ()
		{
			if (cb_getArrivalstop == null)
				cb_getArrivalstop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetArrivalstop);
			return cb_getArrivalstop;
		}

		static IntPtr n_GetArrivalstop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference to the station's Java object, which Java takes over as
			// the result of getArrivalstop.
			return JNIEnv.ToLocalJniHandle (__this.Arrivalstop);
		}
#pragma warning restore 0169

		static Delegate cb_setArrivalstop_Lcom_amap_api_services_route_RailwayStationItem_;
#pragma warning disable 0169
		static Delegate GetSetArrivalstop_Lcom_amap_api_services_route_RailwayStationItem_Handler ()
		{
			if (cb_setArrivalstop_Lcom_amap_api_services_route_RailwayStationItem_ == null)
				cb_setArrivalstop_Lcom_amap_api_services_route_RailwayStationItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetArrivalstop_Lcom_amap_api_services_route_RailwayStationItem_);
			return cb_setArrivalstop_Lcom_amap_api_services_route_RailwayStationItem_;
		}

		static void n_SetArrivalstop_Lcom_amap_api_services_route_RailwayStationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject finds or creates the managed peer for the incoming station without taking
			// ownership of Java's reference.
			global::Com.Amap.Api.Services.Route.RailwayStationItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RailwayStationItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Arrivalstop = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/method[@name='getArrivalstop' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Route.RailwayStationItem Arrivalstop {
			[Register ("getArrivalstop", "()Lcom/amap/api/services/route/RailwayStationItem;", "GetGetArrivalstopHandler")]
			get {
				const string __id = "getArrivalstop.()Lcom/amap/api/services/route/RailwayStationItem;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns the managed peer for the station that Java returned, taking over the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RailwayStationItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setArrivalstop", "(Lcom/amap/api/services/route/RailwayStationItem;)V", "GetSetArrivalstop_Lcom_amap_api_services_route_RailwayStationItem_Handler")]
			set {
				const string __id = "setArrivalstop.(Lcom/amap/api/services/route/RailwayStationItem;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// An object value passes its existing handle directly, with no new local
				// reference, so unlike the list setters there is nothing to delete afterwards. A
				// null value becomes a null reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Without this call, value could be collected and its handle released while Java
				// is still using it.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same lazy caching as cb_getArrivalstop, used for getDeparturestop.
		/// </summary>
		static Delegate cb_getDeparturestop;
#pragma warning disable 0169
		static Delegate GetGetDeparturestopHandler ()
		{
			if (cb_getDeparturestop == null)
				cb_getDeparturestop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeparturestop);
			return cb_getDeparturestop;
		}

		static IntPtr n_GetDeparturestop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same marshalling as n_GetArrivalstop: it reads the possibly overridden property and
			// returns a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.Departurestop);
		}
#pragma warning restore 0169

		static Delegate cb_setDeparturestop_Lcom_amap_api_services_route_RailwayStationItem_;
#pragma warning disable 0169
		static Delegate GetSetDeparturestop_Lcom_amap_api_services_route_RailwayStationItem_Handler ()
		{
			if (cb_setDeparturestop_Lcom_amap_api_services_route_RailwayStationItem_ == null)
				cb_setDeparturestop_Lcom_amap_api_services_route_RailwayStationItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeparturestop_Lcom_amap_api_services_route_RailwayStationItem_);
			return cb_setDeparturestop_Lcom_amap_api_services_route_RailwayStationItem_;
		}

		static void n_SetDeparturestop_Lcom_amap_api_services_route_RailwayStationItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The peer is looked up without ownership because Java keeps its own reference to the
			// argument.
			global::Com.Amap.Api.Services.Route.RailwayStationItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RailwayStationItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Departurestop = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/method[@name='getDeparturestop' and count(parameter)=0]"
		public virtual unsafe global::Com.Amap.Api.Services.Route.RailwayStationItem Departurestop {
			[Register ("getDeparturestop", "()Lcom/amap/api/services/route/RailwayStationItem;", "GetGetDeparturestopHandler")]
			get {
				const string __id = "getDeparturestop.()Lcom/amap/api/services/route/RailwayStationItem;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The local reference from the virtual call is handed to the returned peer.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RailwayStationItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDeparturestop", "(Lcom/amap/api/services/route/RailwayStationItem;)V", "GetSetDeparturestop_Lcom_amap_api_services_route_RailwayStationItem_Handler")]
			set {
				const string __id = "setDeparturestop.(Lcom/amap/api/services/route/RailwayStationItem;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null maps to a null JNI reference; otherwise the station's own handle is passed,
				// and KeepAlive below holds it alive.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				global::System.GC.KeepAlive (value);
			}
		}

		static Delegate cb_getDistance;
#pragma warning disable 0169
		static Delegate GetGetDistanceHandler ()
		{
			if (cb_getDistance == null)
				cb_getDistance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDistance);
			return cb_getDistance;
		}

		/// <summary>
		/// A float needs no reference handling, so the value read from Distance, including any
		/// override, goes back to Java unchanged.
		/// </summary>
		static float n_GetDistance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Distance;
		}
#pragma warning restore 0169

		static Delegate cb_setDistance_F;
#pragma warning disable 0169
		static Delegate GetSetDistance_FHandler ()
		{
			if (cb_setDistance_F == null)
				cb_setDistance_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetDistance_F);
			return cb_setDistance_F;
		}

		/// <summary>
		/// The float arrives by value, so only the instance handle needs resolving before the
		/// assignment.
		/// </summary>
		static void n_SetDistance_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Distance = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/method[@name='getDistance' and count(parameter)=0]"
		public virtual unsafe float Distance {
			[Register ("getDistance", "()F", "GetGetDistanceHandler")]
			get {
				const string __id = "getDistance.()F";
				// InvokeVirtualSingleMethod is the float-returning JNI call, matching the ()F
				// signature.
				return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
			}
			[Register ("setDistance", "(F)V", "GetSetDistance_FHandler")]
			set {
				const string __id = "setDistance.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// No KeepAlive or cleanup is needed here, because a float holds no Java reference.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getSpaces;
#pragma warning disable 0169
		static Delegate GetGetSpacesHandler ()
		{
			if (cb_getSpaces == null)
				cb_getSpaces = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpaces);
			return cb_getSpaces;
		}

		static IntPtr n_GetSpaces (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_GetAlters but for RailwaySpace items; a new local reference to a Java list
			// goes back to the caller.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RailwaySpace>.ToLocalJniHandle (__this.Spaces);
		}
#pragma warning restore 0169

		static Delegate cb_setSpaces_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetSpaces_Ljava_util_List_Handler ()
		{
			if (cb_setSpaces_Ljava_util_List_ == null)
				cb_setSpaces_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSpaces_Ljava_util_List_);
			return cb_setSpaces_Ljava_util_List_;
		}

		static void n_SetSpaces_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list without ownership, because Java still holds the
			// argument's reference.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RailwaySpace> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RailwaySpace>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Spaces = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/method[@name='getSpaces' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RailwaySpace> Spaces {
			[Register ("getSpaces", "()Ljava/util/List;", "GetGetSpacesHandler")]
			get {
				const string __id = "getSpaces.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The list wrapper takes the returned local reference, as the Alters getter does.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RailwaySpace>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSpaces", "(Ljava/util/List;)V", "GetSetSpaces_Ljava_util_List_Handler")]
			set {
				const string __id = "setSpaces.(Ljava/util/List;)V";
				// Builds a local reference for the Java setter; it must be freed in the finally
				// block below.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RailwaySpace>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference on both success and exception, then keeps value
					// alive until this point.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTime);
			return cb_getTime;
		}

		static IntPtr n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString makes a new Java string from the managed one and returns its local
			// reference for Java to take.
			return JNIEnv.NewString (__this.Time);
		}
#pragma warning restore 0169

		static Delegate cb_setTime_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTime_Ljava_lang_String_Handler ()
		{
			if (cb_setTime_Ljava_lang_String_ == null)
				cb_setTime_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTime_Ljava_lang_String_);
			return cb_setTime_Ljava_lang_String_;
		}

		static void n_SetTime_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString with DoNotTransfer copies the Java string into a managed string and leaves
			// Java's reference untouched.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Time = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/method[@name='getTime' and count(parameter)=0]"
		public virtual unsafe string Time {
			[Register ("getTime", "()Ljava/lang/String;", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters and, because of TransferLocalRef, releases the
				// local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTime", "(Ljava/lang/String;)V", "GetSetTime_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTime.(Ljava/lang/String;)V";
				// Creates a Java string whose local reference is owned here until the finally
				// block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The managed string has no tie to the Java copy, so only the local reference
					// is released and no KeepAlive is needed.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getTrip;
#pragma warning disable 0169
		static Delegate GetGetTripHandler ()
		{
			if (cb_getTrip == null)
				cb_getTrip = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrip);
			return cb_getTrip;
		}

		static IntPtr n_GetTrip (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same as n_GetTime: a new Java string is built from the managed Trip value and
			// returned as a local reference.
			return JNIEnv.NewString (__this.Trip);
		}
#pragma warning restore 0169

		static Delegate cb_setTrip_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTrip_Ljava_lang_String_Handler ()
		{
			if (cb_setTrip_Ljava_lang_String_ == null)
				cb_setTrip_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTrip_Ljava_lang_String_);
			return cb_setTrip_Ljava_lang_String_;
		}

		static void n_SetTrip_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied into managed memory before being assigned, so
			// Java's reference is not kept.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Trip = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/method[@name='getTrip' and count(parameter)=0]"
		public virtual unsafe string Trip {
			[Register ("getTrip", "()Ljava/lang/String;", "GetGetTripHandler")]
			get {
				const string __id = "getTrip.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the returned Java string and releases the local reference it came with.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTrip", "(Ljava/lang/String;)V", "GetSetTrip_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTrip.(Ljava/lang/String;)V";
				// The local string reference made here is deleted in the finally block even if
				// setTrip throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Builds a Java string from the managed Type value for Java's call to getType.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		static Delegate cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the incoming Java string without taking ownership, then assigns it through
			// the property so any override runs.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe string Type {
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same string handling as the Time and Trip getters.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";
				// Creates the Java string passed to setType; it is released in the finally block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getViastops;
#pragma warning disable 0169
		static Delegate GetGetViastopsHandler ()
		{
			if (cb_getViastops == null)
				cb_getViastops = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetViastops);
			return cb_getViastops;
		}

		static IntPtr n_GetViastops (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the Viastops list as a local JNI reference of RailwayStationItem elements
			// for Java to take over.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RailwayStationItem>.ToLocalJniHandle (__this.Viastops);
		}
#pragma warning restore 0169

		static Delegate cb_setViastops_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetViastops_Ljava_util_List_Handler ()
		{
			if (cb_setViastops_Ljava_util_List_ == null)
				cb_setViastops_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetViastops_Ljava_util_List_);
			return cb_setViastops_Ljava_util_List_;
		}

		static void n_SetViastops_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.RouteRailwayItem __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java list argument as an IList of stations without taking its reference.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RailwayStationItem> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RailwayStationItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Viastops = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/method[@name='getViastops' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RailwayStationItem> Viastops {
			[Register ("getViastops", "()Ljava/util/List;", "GetGetViastopsHandler")]
			get {
				const string __id = "getViastops.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The list wrapper owns the local reference returned by getViastops.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RailwayStationItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setViastops", "(Ljava/util/List;)V", "GetSetViastops_Ljava_util_List_Handler")]
			set {
				const string __id = "setViastops.(Ljava/util/List;)V";
				// Same conversion as the Alters and Spaces setters, here for station items.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RailwayStationItem>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the temporary list reference whether or not the Java call
					// succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='RouteRailwayItem']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field from Java on each access; nothing is cached here.
			get {
				// The field key joins the name CREATOR with its JNI type signature. The returned
				// local reference is wrapped as an IParcelableCreator that takes ownership of it.
				return Java.Lang.Object.GetObject<Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
