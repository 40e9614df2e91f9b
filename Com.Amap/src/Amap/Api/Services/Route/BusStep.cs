/*
 * Wraps a Java route-step object so managed code can read and replace its bus lines, entrance,
 * exit, railway, taxi and walk parts, and write it to a Parcel, all through JNI. Each property
 * getter or setter builds a "name.signature" id and calls the matching Java method through the
 * single shared _members table. The static n_ methods run the other way: when Java calls one of
 * these methods on a managed object, the runtime finds the Get...Handler named in the Register
 * attribute, which creates and caches a delegate to the n_ method, and that method forwards to the
 * managed property. Both public constructors create the Java instance only when the object has no
 * handle yet.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/BusStep", DoNotGenerateAcw=true)]
	public class BusStep : global::Java.Lang.Object, global::Android.OS.IParcelable {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			get {
				// Reads the static Java CREATOR field on every access, with no caching;
				// TransferLocalRef hands the local reference to the returned wrapper, so this
				// getter does not release it itself.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// The one lookup table for this Java class, keyed by its JNI name and bound to the managed
		/// type; every instance call, static field read and class handle below goes through it, so
		/// the string must match the Java class exactly or each lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/BusStep", typeof (BusStep));
		/// <summary>
		/// Hides the base member of the same name and returns the JNI class handle resolved from
		/// _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Hands the shared table to the base class so inherited Java.Lang.Object machinery
		/// resolves members against this Java class rather than java/lang/Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		/// <summary>
		/// Together with ThresholdType, reports the exact Java class and managed type this wrapper
		/// was written for, so the runtime can tell this type apart from a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// The managed type recorded in _members, which is typeof(BusStep).
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Used when an existing Java reference is wrapped; no new Java object is created, and
		/// transfer decides whether the wrapper takes ownership of the reference.
		/// </summary>
		protected BusStep (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/constructor[@name='BusStep' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe BusStep (global::Android.OS.Parcel p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given a zero handle, so a non-zero handle here means a Java
			// peer was already attached to this object; creating another would leave two Java
			// objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A one-slot argument array on the stack; it lives only for this call.
			var __args = stackalloc JniArgumentValue [1];
			// A null parcel is passed to Java as a null reference (zero handle) rather than
			// throwing here.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() rather than typeof(BusStep) is passed so that a managed subclass gets the
			// Java class registered for that subclass; the signature string selects the
			// one-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			// The handle is attached before FinishCreateInstance so the managed peer is already
			// registered while the Java constructor runs and any callback from it can find this
			// object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			// Keeps the parcel wrapper reachable until the JNI call has returned, so it cannot be
			// collected and its Java reference released while the constructor still uses it.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/constructor[@name='BusStep' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BusStep ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the Parcel constructor: skip creation when a Java peer is already
			// attached.
			if (Handle != IntPtr.Zero)
				return;

			// No arguments, so null is passed instead of an argument array; the "()V" signature
			// selects the no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction started above; it must use the same signature string as
			// StartCreateInstance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Reached only by its name in the BusLine getter's Register attribute, which is why
		/// warning 0169 is disabled around these members; returns one delegate per process, created
		/// on first request.
		/// </summary>
		[global::System.Obsolete]
		static Delegate GetGetBusLineHandler ()
		{
			// CreateDelegate wraps n_GetBusLine so a managed exception is routed through the
			// runtime's handling instead of unwinding into Java frames.
			if (cb_getBusLine == null)
				cb_getBusLine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusLine);
			return cb_getBusLine;
		}

		/// <summary>
		/// Called from Java with the JNI environment and the Java object; the managed property is
		/// read virtually, so a subclass override of BusLine is what Java sees.
		/// </summary>
		[global::System.Obsolete]
		static IntPtr n_GetBusLine (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame; ToLocalJniHandle
			// gives Java a fresh local reference it now owns, or zero when the property is null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BusLine);
		}
		/// <summary>
		/// Cache for the delegate built by GetGetBusLineHandler; null until the first request.
		/// </summary>
		static Delegate cb_getBusLine;

		[global::System.Obsolete]
		static Delegate GetSetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_Handler ()
		{
			// Builds the setter delegate once; the _JniMarshal_PPL_V cast fixes the shape to
			// environment, object, one reference argument and no result.
			if (cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ == null)
				cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_);
			return cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_;
		}

		[global::System.Obsolete]
		static void n_SetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Both Java references here are borrowed from the caller, so neither wrapper takes
			// ownership.
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.RouteBusLineItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusLineItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property, not a field, lets a subclass override of the setter
			// run; a null Java argument arrives as a null value.
			__this.BusLine = p0;
		}
		static Delegate cb_setBusLine_Lcom_amap_api_services_route_RouteBusLineItem_;
#pragma warning restore 0169

		/// <summary>
		/// Marked obsolete, so managed callers of BusLine get a compiler warning; the Java calls
		/// below are unaffected.
		/// </summary>
		[global::System.Obsolete ("deprecated")]
		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteBusLineItem BusLine {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getBusLine' and count(parameter)=0]"
			[Register ("getBusLine", "()Lcom/amap/api/services/route/RouteBusLineItem;", "GetGetBusLineHandler")]
			get {
				const string __id = "getBusLine.()Lcom/amap/api/services/route/RouteBusLineItem;";
				try {
					// The id is "javaName.signature"; _members resolves it to a Java method id and
					// invokes it virtually on this object with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference; a null Java result gives
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusLineItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setBusLine' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteBusLineItem']]"
			[Register ("setBusLine", "(Lcom/amap/api/services/route/RouteBusLineItem;)V", "GetSetBusLine_Lcom_amap_api_services_route_RouteBusLineItem_Handler")]
			set {
				const string __id = "setBusLine.(Lcom/amap/api/services/route/RouteBusLineItem;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null value becomes a null Java argument, which clears the Java field only
					// if the Java setter accepts null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the value's wrapper alive until the Java call finishes, so its handle
					// stays valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy-cache pattern as the BusLine handler, for the list-valued getBusLines
		/// callback.
		/// </summary>
		static Delegate GetGetBusLinesHandler ()
		{
			if (cb_getBusLines == null)
				cb_getBusLines = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusLines);
			return cb_getBusLines;
		}

		static IntPtr n_GetBusLines (IntPtr jnienv, IntPtr native__this)
		{
			// The managed list returned by the property is converted with
			// JavaList.ToLocalJniHandle into a java.util.List local reference that Java takes
			// over.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).BusLines);
		}
		static Delegate cb_getBusLines;

		static Delegate GetSetBusLines_Ljava_util_List_Handler ()
		{
			if (cb_setBusLines_Ljava_util_List_ == null)
				cb_setBusLines_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusLines_Ljava_util_List_);
			return cb_setBusLines_Ljava_util_List_;
		}

		/// <summary>
		/// Callback for Java's setBusLines on a managed object; the list reference is borrowed, not
		/// owned.
		/// </summary>
		static void n_SetBusLines_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle presents the incoming java.util.List as an IList of RouteBusLineItem
			// so the managed setter can accept it.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RouteBusLineItem> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BusLines = p0;
		}
		static Delegate cb_setBusLines_Ljava_util_List_;
#pragma warning restore 0169

		/// <summary>
		/// Unlike the single-object properties, this one crosses the boundary as a java.util.List,
		/// so both directions convert through JavaList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.RouteBusLineItem> BusLines {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getBusLines' and count(parameter)=0]"
			[Register ("getBusLines", "()Ljava/util/List;", "GetGetBusLinesHandler")]
			get {
				const string __id = "getBusLines.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is handed to the JavaList wrapper with
					// TransferLocalRef; a null Java list gives null.
					return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setBusLines' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setBusLines", "(Ljava/util/List;)V", "GetSetBusLines_Ljava_util_List_Handler")]
			set {
				const string __id = "setBusLines.(Ljava/util/List;)V";
				// Conversion happens before the try block, so if it throws there is no reference
				// to delete; the local reference it creates is owned by this method, unlike the
				// other setters, which pass the value's existing handle.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.RouteBusLineItem>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The converted handle is passed as-is; a null value converts to a zero
					// handle, which Java receives as null.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the local reference made by ToLocalJniHandle so repeated sets do not
					// fill the JNI local reference table; it runs even when the Java call throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the delegate for Java calls to getEntrance on a managed object.
		/// </summary>
		static Delegate GetGetEntranceHandler ()
		{
			if (cb_getEntrance == null)
				cb_getEntrance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEntrance);
			return cb_getEntrance;
		}

		static IntPtr n_GetEntrance (IntPtr jnienv, IntPtr native__this)
		{
			// Reads Entrance on the managed peer and returns a new local reference to the Doorway,
			// or zero for null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Entrance);
		}
		static Delegate cb_getEntrance;

		static Delegate GetSetEntrance_Lcom_amap_api_services_route_Doorway_Handler ()
		{
			if (cb_setEntrance_Lcom_amap_api_services_route_Doorway_ == null)
				cb_setEntrance_Lcom_amap_api_services_route_Doorway_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEntrance_Lcom_amap_api_services_route_Doorway_);
			return cb_setEntrance_Lcom_amap_api_services_route_Doorway_;
		}

		static void n_SetEntrance_Lcom_amap_api_services_route_Doorway_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Doorway reference is borrowed from Java, hence DoNotTransfer.
			global::Com.Amap.Api.Services.Route.Doorway p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Entrance = p0;
		}
		static Delegate cb_setEntrance_Lcom_amap_api_services_route_Doorway_;
#pragma warning restore 0169

		/// <summary>
		/// Entrance and Exit share the Doorway type but call different Java methods, so only the id
		/// strings tell them apart.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Route.Doorway Entrance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getEntrance' and count(parameter)=0]"
			[Register ("getEntrance", "()Lcom/amap/api/services/route/Doorway;", "GetGetEntranceHandler")]
			get {
				const string __id = "getEntrance.()Lcom/amap/api/services/route/Doorway;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Doorway, taking ownership of the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setEntrance' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.Doorway']]"
			[Register ("setEntrance", "(Lcom/amap/api/services/route/Doorway;)V", "GetSetEntrance_Lcom_amap_api_services_route_Doorway_Handler")]
			set {
				const string __id = "setEntrance.(Lcom/amap/api/services/route/Doorway;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Passes the Doorway's existing handle; no new reference is created, so
					// nothing is deleted afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getExit callback, built on first request.
		/// </summary>
		static Delegate GetGetExitHandler ()
		{
			if (cb_getExit == null)
				cb_getExit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExit);
			return cb_getExit;
		}

		static IntPtr n_GetExit (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed Exit value back to a local reference for Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Exit);
		}
		static Delegate cb_getExit;

		static Delegate GetSetExit_Lcom_amap_api_services_route_Doorway_Handler ()
		{
			if (cb_setExit_Lcom_amap_api_services_route_Doorway_ == null)
				cb_setExit_Lcom_amap_api_services_route_Doorway_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExit_Lcom_amap_api_services_route_Doorway_);
			return cb_setExit_Lcom_amap_api_services_route_Doorway_;
		}

		static void n_SetExit_Lcom_amap_api_services_route_Doorway_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer for the Java object without taking ownership of the
			// reference.
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Route.Doorway p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Exit = p0;
		}
		static Delegate cb_setExit_Lcom_amap_api_services_route_Doorway_;
#pragma warning restore 0169

		public virtual unsafe global::Com.Amap.Api.Services.Route.Doorway Exit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getExit' and count(parameter)=0]"
			[Register ("getExit", "()Lcom/amap/api/services/route/Doorway;", "GetGetExitHandler")]
			get {
				// Differs from the Entrance getter only in the Java method name in the id.
				const string __id = "getExit.()Lcom/amap/api/services/route/Doorway;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.Doorway> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setExit' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.Doorway']]"
			[Register ("setExit", "(Lcom/amap/api/services/route/Doorway;)V", "GetSetExit_Lcom_amap_api_services_route_Doorway_Handler")]
			set {
				const string __id = "setExit.(Lcom/amap/api/services/route/Doorway;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle; otherwise the wrapper's own handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getRailway callback.
		/// </summary>
		static Delegate GetGetRailwayHandler ()
		{
			if (cb_getRailway == null)
				cb_getRailway = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRailway);
			return cb_getRailway;
		}

		static IntPtr n_GetRailway (IntPtr jnienv, IntPtr native__this)
		{
			// Returns a new local reference for the managed Railway value, owned by the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Railway);
		}
		static Delegate cb_getRailway;

		static Delegate GetSetRailway_Lcom_amap_api_services_route_RouteRailwayItem_Handler ()
		{
			if (cb_setRailway_Lcom_amap_api_services_route_RouteRailwayItem_ == null)
				cb_setRailway_Lcom_amap_api_services_route_RouteRailwayItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRailway_Lcom_amap_api_services_route_RouteRailwayItem_);
			return cb_setRailway_Lcom_amap_api_services_route_RouteRailwayItem_;
		}

		static void n_SetRailway_Lcom_amap_api_services_route_RouteRailwayItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming RouteRailwayItem without owning it, then assigns it through the
			// property.
			global::Com.Amap.Api.Services.Route.RouteRailwayItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Railway = p0;
		}
		static Delegate cb_setRailway_Lcom_amap_api_services_route_RouteRailwayItem_;
#pragma warning restore 0169

		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteRailwayItem Railway {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getRailway' and count(parameter)=0]"
			[Register ("getRailway", "()Lcom/amap/api/services/route/RouteRailwayItem;", "GetGetRailwayHandler")]
			get {
				const string __id = "getRailway.()Lcom/amap/api/services/route/RouteRailwayItem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Ownership of the returned reference moves to the new RouteRailwayItem
					// wrapper.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteRailwayItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setRailway' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteRailwayItem']]"
			[Register ("setRailway", "(Lcom/amap/api/services/route/RouteRailwayItem;)V", "GetSetRailway_Lcom_amap_api_services_route_RouteRailwayItem_Handler")]
			set {
				const string __id = "setRailway.(Lcom/amap/api/services/route/RouteRailwayItem;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the value until the JNI call completes.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getTaxi callback.
		/// </summary>
		static Delegate GetGetTaxiHandler ()
		{
			if (cb_getTaxi == null)
				cb_getTaxi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaxi);
			return cb_getTaxi;
		}

		static IntPtr n_GetTaxi (IntPtr jnienv, IntPtr native__this)
		{
			// Java receives a local reference to the managed Taxi value, or null.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Taxi);
		}
		static Delegate cb_getTaxi;

		static Delegate GetSetTaxi_Lcom_amap_api_services_route_TaxiItem_Handler ()
		{
			if (cb_setTaxi_Lcom_amap_api_services_route_TaxiItem_ == null)
				cb_setTaxi_Lcom_amap_api_services_route_TaxiItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaxi_Lcom_amap_api_services_route_TaxiItem_);
			return cb_setTaxi_Lcom_amap_api_services_route_TaxiItem_;
		}

		static void n_SetTaxi_Lcom_amap_api_services_route_TaxiItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference, wrapped as TaxiItem before assignment.
			global::Com.Amap.Api.Services.Route.TaxiItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Taxi = p0;
		}
		static Delegate cb_setTaxi_Lcom_amap_api_services_route_TaxiItem_;
#pragma warning restore 0169

		public virtual unsafe global::Com.Amap.Api.Services.Route.TaxiItem Taxi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getTaxi' and count(parameter)=0]"
			[Register ("getTaxi", "()Lcom/amap/api/services/route/TaxiItem;", "GetGetTaxiHandler")]
			get {
				const string __id = "getTaxi.()Lcom/amap/api/services/route/TaxiItem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the Java TaxiItem, taking the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.TaxiItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setTaxi' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.TaxiItem']]"
			[Register ("setTaxi", "(Lcom/amap/api/services/route/TaxiItem;)V", "GetSetTaxi_Lcom_amap_api_services_route_TaxiItem_Handler")]
			set {
				const string __id = "setTaxi.(Lcom/amap/api/services/route/TaxiItem;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null TaxiItem is sent as a null Java argument.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the getWalk callback.
		/// </summary>
		static Delegate GetGetWalkHandler ()
		{
			if (cb_getWalk == null)
				cb_getWalk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWalk);
			return cb_getWalk;
		}

		static IntPtr n_GetWalk (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed Walk value to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Walk);
		}
		static Delegate cb_getWalk;

		static Delegate GetSetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_Handler ()
		{
			if (cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ == null)
				cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_);
			return cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_;
		}

		static void n_SetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The RouteBusWalkItem reference belongs to the Java caller, so it is not owned here.
			global::Com.Amap.Api.Services.Route.RouteBusWalkItem p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Walk = p0;
		}
		static Delegate cb_setWalk_Lcom_amap_api_services_route_RouteBusWalkItem_;
#pragma warning restore 0169

		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteBusWalkItem Walk {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='getWalk' and count(parameter)=0]"
			[Register ("getWalk", "()Lcom/amap/api/services/route/RouteBusWalkItem;", "GetGetWalkHandler")]
			get {
				const string __id = "getWalk.()Lcom/amap/api/services/route/RouteBusWalkItem;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned RouteBusWalkItem and takes its local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteBusWalkItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='setWalk' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteBusWalkItem']]"
			[Register ("setWalk", "(Lcom/amap/api/services/route/RouteBusWalkItem;)V", "GetSetWalk_Lcom_amap_api_services_route_RouteBusWalkItem_Handler")]
			set {
				const string __id = "setWalk.(Lcom/amap/api/services/route/RouteBusWalkItem;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the walk wrapper alive until the call ends.
					GC.KeepAlive (value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for Java calls to describeContents; the _JniMarshal_PP_I
		/// shape returns a primitive int.
		/// </summary>
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			// The int comes straight back from the managed method; there is no reference to
			// convert or release.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DescribeContents ();
		}
		static Delegate cb_describeContents;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			try {
				// A primitive result needs no handle wrapping, so it is returned directly.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate cache for the writeToParcel callback, whose shape takes a reference and an int.
		/// </summary>
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int native_p1)
		{
			global::Com.Amap.Api.Services.Route.BusStep __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusStep> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Parcel p0 = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast to ParcelableWriteFlags with no range check, so bits outside the
			// defined values are kept.
			global::Android.OS.ParcelableWriteFlags p1 = (global::Android.OS.ParcelableWriteFlags) native_p1;
			// Calls the virtual method, so a subclass override decides what is written.
			__this.WriteToParcel (p0, p1);
		}
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='BusStep']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel p0, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags p1)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null parcel is passed as a null Java reference; the Java method decides what
				// happens then.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The flags enum is cast back to its int value for the JNI call; e.g. no flags set
				// gives 0.
				__args [1] = new JniArgumentValue ((int) p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the parcel wrapper alive until writeToParcel returns.
				GC.KeepAlive (p0);
			}
		}
	}
}
