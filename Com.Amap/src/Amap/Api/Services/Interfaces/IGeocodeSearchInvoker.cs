/*
 * Lets managed code call a Java object that implements the geocode search interface through JNI,
 * and lets Java call a managed implementation of that interface. The constructor checks the
 * incoming handle and caches a global reference to the object's runtime class; each managed method
 * looks up its Java method ID against that class once, packs its one argument into a JValue buffer
 * and makes the JNI call. The static n_ methods run the other way: they rebuild managed peers for
 * the Java receiver and argument without taking ownership, forward to the interface, and hand any
 * result back as a local JNI handle. Each Get...Handler method builds its n_ callback's delegate
 * once and keeps it in a static field. Dispose frees the cached class reference before the base
 * wrapper is torn down.
 */
using Android.Runtime;
using Com.Amap.Api.Services.Geocoder;
using Java.Interop;
using System;
using System.Collections.Generic;
using Java.Lang;
using GeocodeSearch = Com.Amap.Api.Services.Geocoder.GeocodeSearch;

namespace Com.Amap.Api.Services.Interfaces {

	/// <summary>
	/// DoNotGenerateAcw keeps a Java callable wrapper from being generated, so this type only wraps
	/// Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("com/amap/api/services/interfaces/IGeocodeSearch", DoNotGenerateAcw=true)]
	internal class IGeocodeSearchInvoker : Java.Lang.Object, global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch {
		/// <summary>
		/// Global reference to the runtime class of the wrapped instance, which can differ from the
		/// interface type; method IDs are resolved against it, and it stays valid until Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Shared peer metadata keyed by the Java interface name; java_class_ref comes from it and
		/// Validate checks handles against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/amap/api/services/interfaces/IGeocodeSearch", typeof (IGeocodeSearchInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the runtime class, not the interface class, to the base wrapper as the class to
		/// use for its calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Goes through the runtime's peer lookup, so a handle with an existing managed peer gets
		/// that peer back instead of a fresh wrapper.
		/// </summary>
		public static new global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a mismatched object is rejected
		/// before any wrapper state is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// IsInstanceOf tests against the interface class, so any Java object implementing the
			// interface passes whatever its concrete class; the error message names the concrete
			// class of the object that failed.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.interfaces.IGeocodeSearch"));
			return handle;
		}

		/// <summary>
		/// Checking for zero and then resetting it means a second Dispose call does not delete the
		/// same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first, so a handle of the wrong type throws here before base takes
		/// ownership according to transfer.
		/// </summary>
		public IGeocodeSearchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid for the current JNI
			// frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// The class is promoted to a global reference so it can be kept in a field and used by
			// later method calls, then the local reference is released.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate is created on the first request only and reused after that, which keeps it
		/// alive for as long as Java may call it.
		/// </summary>
		static Delegate GetGetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler ()
		{
			if (cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == null)
				cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_);
			return cb_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		}

		/// <summary>
		/// Java enters here with raw handles; the result goes back to Java as a new local
		/// reference, which the JNI frame owns.
		/// </summary>
		static IntPtr n_GetFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because the JNI frame owns these references; taking ownership
			// would free handles Java still holds.
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetFromLocation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, zero until the first call looks it up.
		/// </summary>
		IntPtr id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		public unsafe global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress GetFromLocation (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0)
		{
			// The lookup runs only on the first call; later calls find a nonzero ID and skip it.
			// The name and signature must match the Java method exactly or GetMethodID fails.
			if (id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == IntPtr.Zero)
				id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocation", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)Lcom/amap/api/services/geocoder/RegeocodeAddress;");
			// One stack-allocated slot per Java parameter; it lives only for this call, which is
			// all the JNI call needs.
			JValue* __args = stackalloc JValue [1];
			// A null managed argument is sent as a zero handle, so Java receives null rather than
			// the call throwing here.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// TransferLocalRef makes the returned wrapper take over the local reference from the
			// call, so it is not left behind in the JNI frame.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeAddress> (JNIEnv.CallObjectMethod (Handle, id_getFromLocation_Lcom_amap_api_services_geocoder_RegeocodeQuery_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
#pragma warning disable 0169
		static Delegate GetGetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_Handler ()
		{
			if (cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == null)
				cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_);
			return cb_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		}

		/// <summary>
		/// Has no result to marshal, so it only resolves the peers and forwards the query.
		/// </summary>
		static void n_GetFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFromLocationAsyn (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_;
		/// <summary>
		/// Follows the same lookup, pack and call steps as GetFromLocation; the call returns
		/// whatever the Java side returns, and any results for this query come back through Java
		/// code that is not in this class.
		/// </summary>
		public unsafe void GetFromLocationAsyn (global::Com.Amap.Api.Services.Geocoder.RegeocodeQuery p0)
		{
			if (id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ == IntPtr.Zero)
				id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationAsyn", "(Lcom/amap/api/services/geocoder/RegeocodeQuery;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// CallVoidMethod is used because the Java signature ends in V, so there is no return
			// handle to wrap.
			JNIEnv.CallVoidMethod (Handle, id_getFromLocationAsyn_Lcom_amap_api_services_geocoder_RegeocodeQuery_, __args);
		}

		static Delegate cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;
#pragma warning disable 0169
		static Delegate GetGetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler ()
		{
			if (cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ == null)
				cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_);
			return cb_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		}

		static IntPtr n_GetFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed IList result is turned into a Java list handle, so Java receives a
			// java.util.List and not a managed object.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.ToLocalJniHandle (__this.GetFromLocationName (p0));
		}
#pragma warning restore 0169

		IntPtr id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		/// <summary>
		/// The Java method returns java.util.List, which is wrapped as an IList of GeocodeAddress.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress> GetFromLocationName (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0)
		{
			if (id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ == IntPtr.Zero)
				id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationName", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)Ljava/util/List;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// FromJniHandle takes ownership of the returned local reference and exposes the Java
			// list through the managed IList interface.
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Geocoder.GeocodeAddress>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getFromLocationName_Lcom_amap_api_services_geocoder_GeocodeQuery_, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;
#pragma warning disable 0169
		static Delegate GetGetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_Handler ()
		{
			if (cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ == null)
				cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_GetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_);
			return cb_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		}

		/// <summary>
		/// Forwards a name query from Java to the managed implementation, with the same ownership
		/// rules as the other callbacks.
		/// </summary>
		static void n_GetFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetFromLocationNameAsyn (p0);
		}
#pragma warning restore 0169

		IntPtr id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_;
		/// <summary>
		/// Void counterpart of GetFromLocationName; it shares its argument handling and caches its
		/// own method ID.
		/// </summary>
		public unsafe void GetFromLocationNameAsyn (global::Com.Amap.Api.Services.Geocoder.GeocodeQuery p0)
		{
			if (id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ == IntPtr.Zero)
				id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_ = JNIEnv.GetMethodID (class_ref, "getFromLocationNameAsyn", "(Lcom/amap/api/services/geocoder/GeocodeQuery;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_getFromLocationNameAsyn_Lcom_amap_api_services_geocoder_GeocodeQuery_, __args);
		}

		static Delegate cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;
#pragma warning disable 0169
		static Delegate GetSetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_Handler ()
		{
			if (cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ == null)
				cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_);
			return cb_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;
		}

		/// <summary>
		/// The listener argument is wrapped as the managed listener interface without taking
		/// ownership, then passed to the implementation.
		/// </summary>
		static void n_SetOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IGeocodeSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnGeocodeSearchListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_;
		/// <summary>
		/// Only the listener's Java handle is passed on, and a null listener arrives in Java as
		/// null.
		/// </summary>
		public unsafe void SetOnGeocodeSearchListener (global::Com.Amap.Api.Services.Geocoder.GeocodeSearch.IOnGeocodeSearchListener p0)
		{
			// The $ in the signature marks OnGeocodeSearchListener as a nested type of
			// GeocodeSearch, which is how JNI names nested classes.
			if (id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ == IntPtr.Zero)
				id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_ = JNIEnv.GetMethodID (class_ref, "setOnGeocodeSearchListener", "(Lcom/amap/api/services/geocoder/GeocodeSearch$OnGeocodeSearchListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnGeocodeSearchListener_Lcom_amap_api_services_geocoder_GeocodeSearch_OnGeocodeSearchListener_, __args);
		}

	}
}
