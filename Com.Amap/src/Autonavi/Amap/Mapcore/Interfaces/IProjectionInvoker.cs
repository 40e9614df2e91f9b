/*
 * Wraps a Java object that implements the IProjection interface so managed code can call it. The
 * constructor checks the handle and keeps a global reference to the object's Java class. Each
 * interface member forwards to the matching Java method through JNI, looking up its method ID on
 * first use and caching it per instance. Each member also has a static handler factory and an n_
 * callback that run the reverse path: a call from Java reaches a managed implementation, the raw
 * handles are resolved to managed objects, and the result is returned as a local JNI handle.
 */
using System;
using Android.Runtime;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	/// <summary>
	/// The attribute binds this class to the Java interface name, and DoNotGenerateAcw=true means
	/// no Android callable wrapper is generated for this invoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/interfaces/IProjection", DoNotGenerateAcw=true)]
	internal class IProjectionInvoker : global::Java.Lang.Object, global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection {
		/// <summary>
		/// Shared by all instances and keyed by the interface's Java name; java_class_ref reads its
		/// JniPeerType, and ThresholdType reads its ManagedPeerType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/interfaces/IProjection", typeof (IProjectionInvoker));

		/// <summary>
		/// Handle of the IProjection interface class itself, used only by Validate for the
		/// instance-of check, not for method lookups.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, so method IDs are
		/// resolved against the real implementation. It is zero until the constructor sets it and
		/// again after Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer states whether the caller's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static new global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle of the wrong Java type throws
		/// InvalidCastException before any peer is created. The message names the handle's actual
		/// Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.autonavi.amap.mapcore.interfaces.IProjection"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once; zeroing it stops a repeated Dispose
		/// from deleting it a second time. The base class then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object machinery reads ThresholdClass and ThresholdType to learn
		/// which Java class and managed type this peer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle is already set by the base constructor here. GetObjectClass yields a local
		/// reference, which is valid only in the current JNI frame, so it is promoted to a global
		/// one. The local reference is then deleted so it does not hold a slot in the local
		/// reference table.
		/// </summary>
		public IProjectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each cb_ field is a static delegate built once and shared by every instance. Each id_
		/// field is a per-instance method ID tied to that instance's class_ref, where IntPtr.Zero
		/// means it has not been looked up yet.
		/// </summary>
		static Delegate cb_getCameraInfo;
		IntPtr id_getCameraInfo;
		static Delegate cb_getVisibleRegion;
		IntPtr id_getVisibleRegion;
		static Delegate cb_fromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II;
		IntPtr id_fromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II;
		static Delegate cb_fromScreenLocation_Landroid_graphics_Point_;
		IntPtr id_fromScreenLocation_Landroid_graphics_Point_;
		static Delegate cb_getMapBounds_Lcom_amap_api_maps_model_LatLng_F;
		IntPtr id_getMapBounds_Lcom_amap_api_maps_model_LatLng_F;
		static Delegate cb_toMapLenWithWin_I;
		IntPtr id_toMapLenWithWin_I;
		static Delegate cb_toMapLocation_Lcom_amap_api_maps_model_LatLng_;
		IntPtr id_toMapLocation_Lcom_amap_api_maps_model_LatLng_;
		static Delegate cb_toScreenLocation_Lcom_amap_api_maps_model_LatLng_;
		IntPtr id_toScreenLocation_Lcom_amap_api_maps_model_LatLng_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate around n_GetCameraInfo on first request and reuses the cached
		/// delegate afterward. JNINativeWrapper.CreateDelegate wraps the callback so managed
		/// exceptions are marshaled back to the Java side.
		/// </summary>
		static Delegate GetGetCameraInfoHandler ()
		{
			if (cb_getCameraInfo == null)
				cb_getCameraInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCameraInfo);
			return cb_getCameraInfo;
		}

		/// <summary>
		/// DoNotTransfer is used because the JNI caller still owns native__this. The property
		/// result is turned into a local JNI handle, which is what Java expects as a return value.
		/// </summary>
		static IntPtr n_GetCameraInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CameraInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature "()L...;" declares no arguments and an object return. CallObjectMethod
		/// returns a local reference, and TransferLocalRef hands it to the new wrapper, which then
		/// owns and frees it.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.AMapCameraInfo CameraInfo {
			get {
				if (id_getCameraInfo == IntPtr.Zero)
					id_getCameraInfo = JNIEnv.GetMethodID (class_ref, "getCameraInfo", "()Lcom/amap/api/maps/model/AMapCameraInfo;");
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.AMapCameraInfo> (JNIEnv.CallObjectMethod (Handle, id_getCameraInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		static Delegate GetGetVisibleRegionHandler ()
		{
			if (cb_getVisibleRegion == null)
				cb_getVisibleRegion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVisibleRegion);
			return cb_getVisibleRegion;
		}

		static IntPtr n_GetVisibleRegion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VisibleRegion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the CameraInfo pattern; with no arguments there is no stackalloc, so this getter
		/// does not need unsafe.
		/// </summary>
		public global::Com.Amap.Api.Maps.Model.VisibleRegion VisibleRegion {
			get {
				if (id_getVisibleRegion == IntPtr.Zero)
					id_getVisibleRegion = JNIEnv.GetMethodID (class_ref, "getVisibleRegion", "()Lcom/amap/api/maps/model/VisibleRegion;");
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.VisibleRegion> (JNIEnv.CallObjectMethod (Handle, id_getVisibleRegion), JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handler factories; the Func type lists the JNI
		/// environment, the receiver, the bounds handle, two ints and an object return.
		/// </summary>
		static Delegate GetFromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_IIHandler ()
		{
			if (cb_fromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II == null)
				cb_fromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_FromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II);
			return cb_fromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II;
		}

		/// <summary>
		/// The bounds handle is borrowed with DoNotTransfer, and the two ints pass through
		/// unchanged to the managed FromBoundsToTile.
		/// </summary>
		static IntPtr n_FromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLngBounds p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLngBounds> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromBoundsToTile (p0, p1, p2));
		}
#pragma warning restore 0169

		public unsafe global::Com.Amap.Api.Maps.Model.TileProjection FromBoundsToTile (global::Com.Amap.Api.Maps.Model.LatLngBounds p0, int p1, int p2)
		{
			if (id_fromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II == IntPtr.Zero)
				id_fromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II = JNIEnv.GetMethodID (class_ref, "fromBoundsToTile", "(Lcom/amap/api/maps/model/LatLngBounds;II)Lcom/amap/api/maps/model/TileProjection;");
			// The slots must follow the order in the signature "(L...LatLngBounds;II)". For
			// example, FromBoundsToTile(bounds, 3, 5) fills slot 0 with bounds.Handle, slot 1 with
			// 3 and slot 2 with 5. A null p0 is sent as IntPtr.Zero, which Java receives as null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.TileProjection> (JNIEnv.CallObjectMethod (Handle, id_fromBoundsToTile_Lcom_amap_api_maps_model_LatLngBounds_II, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetFromScreenLocation_Landroid_graphics_Point_Handler ()
		{
			if (cb_fromScreenLocation_Landroid_graphics_Point_ == null)
				cb_fromScreenLocation_Landroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromScreenLocation_Landroid_graphics_Point_);
			return cb_fromScreenLocation_Landroid_graphics_Point_;
		}

		static IntPtr n_FromScreenLocation_Landroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.FromScreenLocation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes an Android Point to the Java fromScreenLocation method and wraps the returned
		/// object as a LatLng, taking ownership of its local reference.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.LatLng FromScreenLocation (global::Android.Graphics.Point p0)
		{
			if (id_fromScreenLocation_Landroid_graphics_Point_ == IntPtr.Zero)
				id_fromScreenLocation_Landroid_graphics_Point_ = JNIEnv.GetMethodID (class_ref, "fromScreenLocation", "(Landroid/graphics/Point;)Lcom/amap/api/maps/model/LatLng;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (JNIEnv.CallObjectMethod (Handle, id_fromScreenLocation_Landroid_graphics_Point_, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for n_GetMapBounds; the float in the Func type matches the F in the
		/// Java signature.
		/// </summary>
		static Delegate GetGetMapBounds_Lcom_amap_api_maps_model_LatLng_FHandler ()
		{
			if (cb_getMapBounds_Lcom_amap_api_maps_model_LatLng_F == null)
				cb_getMapBounds_Lcom_amap_api_maps_model_LatLng_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, float, IntPtr>) n_GetMapBounds_Lcom_amap_api_maps_model_LatLng_F);
			return cb_getMapBounds_Lcom_amap_api_maps_model_LatLng_F;
		}

		/// <summary>
		/// The LatLng is borrowed from the caller, and the float is passed through as received.
		/// </summary>
		static IntPtr n_GetMapBounds_Lcom_amap_api_maps_model_LatLng_F (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMapBounds (p0, p1));
		}
#pragma warning restore 0169

		public unsafe global::Com.Amap.Api.Maps.Model.LatLngBounds GetMapBounds (global::Com.Amap.Api.Maps.Model.LatLng p0, float p1)
		{
			if (id_getMapBounds_Lcom_amap_api_maps_model_LatLng_F == IntPtr.Zero)
				id_getMapBounds_Lcom_amap_api_maps_model_LatLng_F = JNIEnv.GetMethodID (class_ref, "getMapBounds", "(Lcom/amap/api/maps/model/LatLng;F)Lcom/amap/api/maps/model/LatLngBounds;");
			// There are two slots: slot 0 holds the LatLng handle, or zero when p0 is null, and
			// slot 1 holds the float. Their order matches the "(L...LatLng;F)" signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1);
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLngBounds> (JNIEnv.CallObjectMethod (Handle, id_getMapBounds_Lcom_amap_api_maps_model_LatLng_F, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetToMapLenWithWin_IHandler ()
		{
			if (cb_toMapLenWithWin_I == null)
				cb_toMapLenWithWin_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_ToMapLenWithWin_I);
			return cb_toMapLenWithWin_I;
		}

		/// <summary>
		/// The primitive float is returned directly, so there is no handle conversion and no
		/// ownership to hand over.
		/// </summary>
		static float n_ToMapLenWithWin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ToMapLenWithWin (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature "(I)F" takes one int and returns a float, so CallFloatMethod is used and
		/// the result needs no wrapping or reference cleanup.
		/// </summary>
		public unsafe float ToMapLenWithWin (int p0)
		{
			if (id_toMapLenWithWin_I == IntPtr.Zero)
				id_toMapLenWithWin_I = JNIEnv.GetMethodID (class_ref, "toMapLenWithWin", "(I)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			var __rm = JNIEnv.CallFloatMethod (Handle, id_toMapLenWithWin_I, __args);
			return __rm;
		}

#pragma warning disable 0169
		static Delegate GetToMapLocation_Lcom_amap_api_maps_model_LatLng_Handler ()
		{
			if (cb_toMapLocation_Lcom_amap_api_maps_model_LatLng_ == null)
				cb_toMapLocation_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToMapLocation_Lcom_amap_api_maps_model_LatLng_);
			return cb_toMapLocation_Lcom_amap_api_maps_model_LatLng_;
		}

		/// <summary>
		/// Resolves the borrowed LatLng, calls the managed ToMapLocation, and returns its PointF as
		/// a local handle.
		/// </summary>
		static IntPtr n_ToMapLocation_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToMapLocation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a LatLng and wraps the returned Java PointF, taking over its local reference
		/// through TransferLocalRef.
		/// </summary>
		public unsafe global::Android.Graphics.PointF ToMapLocation (global::Com.Amap.Api.Maps.Model.LatLng p0)
		{
			if (id_toMapLocation_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
				id_toMapLocation_Lcom_amap_api_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "toMapLocation", "(Lcom/amap/api/maps/model/LatLng;)Landroid/graphics/PointF;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (JNIEnv.CallObjectMethod (Handle, id_toMapLocation_Lcom_amap_api_maps_model_LatLng_, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		static Delegate GetToScreenLocation_Lcom_amap_api_maps_model_LatLng_Handler ()
		{
			if (cb_toScreenLocation_Lcom_amap_api_maps_model_LatLng_ == null)
				cb_toScreenLocation_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ToScreenLocation_Lcom_amap_api_maps_model_LatLng_);
			return cb_toScreenLocation_Lcom_amap_api_maps_model_LatLng_;
		}

		/// <summary>
		/// Same callback shape as n_ToMapLocation_Lcom_amap_api_maps_model_LatLng_, but it returns
		/// the handle of an integer Point rather than a PointF.
		/// </summary>
		static IntPtr n_ToScreenLocation_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ToScreenLocation (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the same argument as ToMapLocation, but the signature's return type is
		/// android.graphics.Point, so the result is wrapped as an integer Point instead of a
		/// PointF.
		/// </summary>
		public unsafe global::Android.Graphics.Point ToScreenLocation (global::Com.Amap.Api.Maps.Model.LatLng p0)
		{
			if (id_toScreenLocation_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
				id_toScreenLocation_Lcom_amap_api_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "toScreenLocation", "(Lcom/amap/api/maps/model/LatLng;)Landroid/graphics/Point;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (JNIEnv.CallObjectMethod (Handle, id_toScreenLocation_Lcom_amap_api_maps_model_LatLng_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
