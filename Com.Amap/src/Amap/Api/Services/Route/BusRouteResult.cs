/*
 * Exposes the Java class com/amap/api/services/route/BusRouteResult to managed code as a
 * Parcelable subclass of RouteResult. It holds a bus route query, a list of BusPath objects and a
 * taxi cost. Each property forwards to the Java getter or setter through _members. Each Register
 * attribute points Java back at a cached handler, whose n_ callback calls the managed property.
 * Paths yields BusPath wrappers, so a caller can go from a result into each path's Steps.
 * Constructors create the Java object only when no handle is attached yet.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Amap.Api.Services.Core;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	[global::Android.Runtime.Register ("com/amap/api/services/route/BusRouteResult", DoNotGenerateAcw=true)]
	public class BusRouteResult : global::Com.Amap.Api.Services.Route.RouteResult, global::Android.OS.IParcelable {
		/// <summary>
		/// Ties every member lookup here to the Java class name and this managed type; all
		/// constructors and accessors use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/route/BusRouteResult", typeof (global::Com.Amap.Api.Services.Route.BusRouteResult));

		/// <summary>
		/// Reads the Java static CREATOR field on each access and wraps the local reference it
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base class's class_ref, so this class yields its own JNI class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets the runtime tell a plain BusRouteResult from a managed
		/// subclass when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the given reference is taken over.
		/// </summary>
		protected BusRouteResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates an empty Java BusRouteResult. If a handle is already attached, Java made this
		/// object and nothing more is done.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BusRouteResult ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Rebuilds a Java BusRouteResult from a Parcel. A null parcel goes to Java as a null
		/// reference, and the parcel wrapper stays reachable until the constructor returns.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		public unsafe BusRouteResult (global::Android.OS.Parcel? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate? cb_getBusQuery;
#pragma warning disable 0169
		static Delegate GetGetBusQueryHandler ()
		{
			if (cb_getBusQuery == null)
				cb_getBusQuery = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBusQuery);
			return cb_getBusQuery;
		}

		/// <summary>
		/// Returns a new local reference to the query's Java object, which Java receives as the
		/// result of getBusQuery.
		/// </summary>
		static IntPtr n_GetBusQuery (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.BusQuery);
		}

		static Delegate? cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
#pragma warning disable 0169
		static Delegate GetSetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler ()
		{
			if (cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ == null)
				cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_);
			return cb_setBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_;
		}

		static void n_SetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming query reference without taking it over before passing it to the
			// managed setter.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.BusQuery = p0;
		}

		/// <summary>
		/// The bus route query stored on the Java object. The getter takes over the returned local
		/// reference. The setter sends IntPtr.Zero for a null value and keeps value alive until the
		/// call returns.
		/// </summary>
		public virtual unsafe global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery BusQuery {
			[global::Android.Runtime.Register ("getBusQuery", "()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;", "GetGetBusQueryHandler")]
			get {
				const string __id = "getBusQuery.()Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.BusRouteQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setBusQuery", "(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V", "GetSetBusQuery_Lcom_amap_api_services_route_RouteSearch_BusRouteQuery_Handler")]
			set {
				const string __id = "setBusQuery.(Lcom/amap/api/services/route/RouteSearch$BusRouteQuery;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				GC.KeepAlive (value);
			}
		}

		static Delegate? cb_getPaths;
#pragma warning disable 0169
		static Delegate GetGetPathsHandler ()
		{
			if (cb_getPaths == null)
				cb_getPaths = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPaths);
			return cb_getPaths;
		}

		/// <summary>
		/// Converts the managed Paths list into a local java.util.List reference that Java receives
		/// as the result.
		/// </summary>
		static IntPtr n_GetPaths (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusPath>.ToLocalJniHandle (__this.Paths);
		}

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
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps Java's list argument without ownership and passes it to the Paths setter.
			var p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusPath>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Paths = p0;
		}

		/// <summary>
		/// Unlike BusPath.Steps, this property is declared nullable, so callers should allow for a
		/// null list. Each element is a BusPath wrapper.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Route.BusPath>? Paths {
			[global::Android.Runtime.Register ("getPaths", "()Ljava/util/List;", "GetGetPathsHandler")]
			get  {
				const string __id = "getPaths.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusPath>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setPaths", "(Ljava/util/List;)V", "GetSetPaths_Ljava_util_List_Handler")]
			set {
				const string __id = "setPaths.(Ljava/util/List;)V";
				// The local list reference made here is deleted in the finally block even if
				// setPaths throws, and value is kept reachable until then.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Route.BusPath>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getTaxiCost;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate Java uses to reach the managed TaxiCost getter through
		/// n_GetTaxiCost.
		/// </summary>
		static Delegate GetGetTaxiCostHandler ()
		{
			if (cb_getTaxiCost == null)
				cb_getTaxiCost = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetTaxiCost);
			return cb_getTaxiCost;
		}

		static float n_GetTaxiCost (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TaxiCost;
		}

		static Delegate? cb_setTaxiCost_F;
#pragma warning disable 0169
		static Delegate GetSetTaxiCost_FHandler ()
		{
			if (cb_setTaxiCost_F == null)
				cb_setTaxiCost_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetTaxiCost_F);
			return cb_setTaxiCost_F;
		}

		static void n_SetTaxiCost_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.BusRouteResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaxiCost = p0;
		}

		/// <summary>
		/// Follows the float pattern of BusPath's properties, calling getTaxiCost and setTaxiCost
		/// on the Java object; no value is kept in the wrapper.
		/// </summary>
		public virtual unsafe float TaxiCost {
			[global::Android.Runtime.Register ("getTaxiCost", "()F", "GetGetTaxiCostHandler")]
			get {
				const string __id = "getTaxiCost.()F";
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setTaxiCost", "(F)V", "GetSetTaxiCost_FHandler")]
			set {
				const string __id = "setTaxiCost.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
