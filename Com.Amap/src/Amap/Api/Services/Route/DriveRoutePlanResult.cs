/*
 * Wraps the Java driving route-plan result. To its RoutePlanResult base it adds a list of
 * DrivePlanPath paths, a list of TimeInfo entries and a setter for the RouteSearch.DrivePlanQuery.
 * Managed reads and writes call the Java getters and setters through _members. The n_ static
 * methods run when Java calls those methods and forward to the virtual managed members, with the
 * cb_ fields caching their delegates on first request. Lists cross as java.util.List local
 * references wrapped or built by JavaList. Setters delete or keep alive what they passed to Java
 * once the call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

// RegisterAttribute is not valid on an assembly; the class below carries this registration: ("com/amap/api/services/route/DriveRoutePlanResult", DoNotGenerateAcw=true)

namespace Com.Amap.Api.Services.Route {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRoutePlanResult']"
	[global::Android.Runtime.Register ("com/amap/api/services/route/DriveRoutePlanResult", DoNotGenerateAcw=true)]
	public partial class DriveRoutePlanResult : global::Com.Amap.Api.Services.Route.RoutePlanResult, global::Android.OS.IParcelable {
		/// <summary>
		/// Lookup table bound to the Java class name and this managed type. It is separate from the
		/// base class's table, so these methods resolve against DriveRoutePlanResult.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/amap/api/services/route/DriveRoutePlanResult", typeof (DriveRoutePlanResult));

		/// <summary>
		/// Fetches the static CREATOR field anew on each access and hands its local reference to
		/// the returned wrapper. `new` hides the inherited Creator.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		[global::Android.Runtime.Register ("CREATOR")]
		public static new global::Android.OS.IParcelableCreator? Creator => global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);

		/// <summary>
		/// `new` hides the inherited class_ref, so code here gets DriveRoutePlanResult's Java class
		/// rather than its parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Passes the existing reference to the base, so a single wrapper owns it and no new Java
		/// object is made.
		/// </summary>
		protected DriveRoutePlanResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calling the base with IntPtr.Zero keeps the base from creating a Java object of its own;
		/// this constructor then creates the DriveRoutePlanResult from the Parcel.
		/// </summary>
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe DriveRoutePlanResult (global::Android.OS.Parcel? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/os/Parcel;)V";

			// Returns early when a Java peer is already attached, so the object is never created
			// twice.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Using GetType() lets a managed subclass have its own Java class instantiated rather
			// than DriveRoutePlanResult.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the parcel wrapper alive until the Java constructor has returned.
			GC.KeepAlive (p0);
		}

		[Register (".ctor", "()V", "")]
		public unsafe DriveRoutePlanResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// No-argument variant: descriptor ()V, and null in place of an argument buffer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_getPaths;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Paths' getter; creates the callback delegate once and
		/// reuses it after that.
		/// </summary>
		static Delegate GetGetPathsHandler ()
		{
			if (cb_getPaths == null)
				cb_getPaths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaths);
			return cb_getPaths;
		}

		static IntPtr n_GetPaths (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DriveRoutePlanResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRoutePlanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a Java list from the managed Paths value and returns it as a local reference
			// for Java to own.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePlanPath>.ToLocalJniHandle (__this.Paths);
		}
#pragma warning restore 0169

		static Delegate? cb_setPaths_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPaths_Ljava_util_List_Handler ()
		{
			if (cb_setPaths_Ljava_util_List_ == null)
				cb_setPaths_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPaths_Ljava_util_List_);
			return cb_setPaths_Ljava_util_List_;
		}

		static void n_SetPaths_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DriveRoutePlanResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRoutePlanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list passed in without taking over its reference, then assigns it
			// through the virtual Paths setter.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DrivePlanPath>? p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePlanPath>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Paths = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls getPaths again and wraps the result; nothing is cached on the managed
		/// side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.DrivePlanPath>? Paths {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRoutePlanResult']/method[@name='getPaths' and count(parameter)=0]"
			[Register ("getPaths", "()Ljava/util/List;", "GetGetPathsHandler")]
			get {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPaths.()Ljava/util/List;", this, null);
				// TransferLocalRef gives the result's local reference to the returned list
				// wrapper.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePlanPath>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRoutePlanResult']/method[@name='setPaths' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setPaths", "(Ljava/util/List;)V", "GetSetPaths_Ljava_util_List_Handler")]
			set {
				// The Java list reference built here belongs to this setter and is deleted in
				// finally, even if setPaths throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.DrivePlanPath>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPaths.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until setPaths has returned.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getTimeInfos;
#pragma warning disable 0169
		static Delegate GetGetTimeInfosHandler ()
		{
			if (cb_getTimeInfos == null)
				cb_getTimeInfos = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeInfos);
			return cb_getTimeInfos;
		}

		static IntPtr n_GetTimeInfos (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Route.DriveRoutePlanResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRoutePlanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same marshaling as n_GetPaths, but for the TimeInfo list.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TimeInfo>.ToLocalJniHandle (__this.TimeInfos);
		}
#pragma warning restore 0169

		static Delegate? cb_setTimeInfos_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTimeInfos_Ljava_util_List_Handler ()
		{
			if (cb_setTimeInfos_Ljava_util_List_ == null)
				cb_setTimeInfos_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimeInfos_Ljava_util_List_);
			return cb_setTimeInfos_Ljava_util_List_;
		}

		static void n_SetTimeInfos_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DriveRoutePlanResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRoutePlanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list as an IList of TimeInfo without taking ownership of the
			// reference.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.TimeInfo>? p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TimeInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.TimeInfos = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Backed by Java getTimeInfos/setTimeInfos, with the same list handling as Paths.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.TimeInfo>? TimeInfos {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRoutePlanResult']/method[@name='getTimeInfos' and count(parameter)=0]"
			[Register ("getTimeInfos", "()Ljava/util/List;", "GetGetTimeInfosHandler")]
			get {
				global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTimeInfos.()Ljava/util/List;", this, null);
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TimeInfo>.FromJniHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRoutePlanResult']/method[@name='setTimeInfos' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
			[Register ("setTimeInfos", "(Ljava/util/List;)V", "GetSetTimeInfos_Ljava_util_List_Handler")]
			set {
				// Temporary Java list owned by this setter; it is deleted in finally after
				// setTimeInfos returns or throws.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.TimeInfo>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeInfos.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of setDrivePlanQuery. No getter is bound for the query
		/// here, so this is a set-only member.
		/// </summary>
		static Delegate? cb_setDrivePlanQuery_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
#pragma warning disable 0169
		static Delegate GetSetDrivePlanQuery_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler ()
		{
			if (cb_setDrivePlanQuery_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ == null)
				cb_setDrivePlanQuery_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrivePlanQuery_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_);
			return cb_setDrivePlanQuery_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_;
		}

		static void n_SetDrivePlanQuery_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Route.DriveRoutePlanResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRoutePlanResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed wrapper for the query without taking over Java's
			// reference, then calls the virtual method.
			global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery? p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDrivePlanQuery (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.route']/class[@name='DriveRoutePlanResult']/method[@name='setDrivePlanQuery' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.route.RouteSearch.DrivePlanQuery']]"
		[Register ("setDrivePlanQuery", "(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)V", "GetSetDrivePlanQuery_Lcom_amap_api_services_route_RouteSearch_DrivePlanQuery_Handler")]
		public virtual unsafe void SetDrivePlanQuery (global::Com.Amap.Api.Services.Route.RouteSearch.DrivePlanQuery? p0)
		{
			// In "RouteSearch$DrivePlanQuery" the $ marks a nested Java class; the managed type
			// mirrors this as RouteSearch.DrivePlanQuery.
			const string __id = "setDrivePlanQuery.(Lcom/amap/api/services/route/RouteSearch$DrivePlanQuery;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null query is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the query wrapper reachable until setDrivePlanQuery has returned, even on
				// an exception.
				GC.KeepAlive (p0);
			}
		}

	}
}
