/*
 * Lets managed code call a Java object that implements the com.amap IGlOverlayLayer interface, and
 * lets Java call back into a managed implementation of it. Calls from managed code resolve a JNI
 * method ID on the object's concrete Java class, pack the arguments into a JValue array, and
 * invoke it through JNIEnv. Calls from Java enter through the static n_ callbacks, which wrap the
 * raw handles as managed peers and call the interface method on the managed object. The
 * constructor acquires a global class reference, and every method ID lookup depends on it. Dispose
 * releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Interfaces {
	/// <summary>
	/// The Register attribute binds this type to the Java interface name. DoNotGenerateAcw=true
	/// means no Android callable wrapper is built for it, because it only wraps objects that
	/// already exist in Java.
	/// </summary>
	[global::Android.Runtime.Register ("com/amap/api/maps/interfaces/IGlOverlayLayer", DoNotGenerateAcw=true)]
	internal class IGlOverlayLayerInvoker : global::Java.Lang.Object, global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer {
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface. It is
		/// set in the constructor, used for every GetMethodID lookup and as ThresholdClass, and
		/// released in Dispose. It is made global because a local reference stops being valid once
		/// the current JNI frame ends.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, taken from the shared _members. Validate uses it
		/// to check that an incoming object implements IGlOverlayLayer.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the static _members, so the runtime resolves this peer by the interface's JNI
		/// name.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Validate runs as the base-constructor argument, so an object that does not implement the
		/// interface throws InvalidCastException before the base class takes ownership of the
		/// handle.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
		public IGlOverlayLayerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one before it is deleted. Deleting
			// it first would leave nothing to promote, and keeping only the local reference would
			// break the later method lookups.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// The base Java.Lang.Object reads ThresholdClass and ThresholdType to learn which Java
		/// class and managed type this peer stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get a typed IGlOverlayLayer. The transfer value says
		/// whether the wrapper takes over the caller's reference.
		/// </summary>
		public static new global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged, so it can be chained straight into the base constructor
		/// call. The exception message names the object's actual Java class next to the interface
		/// name.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.maps.interfaces.IGlOverlayLayer"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before handing off to the base dispose, which
		/// releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field makes a second Dispose skip DeleteGlobalRef, so the same global
			// reference is never deleted twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Static cache for the Java-to-managed callback delegate, shared by all instances. It
		/// stays null until the handler getter first runs.
		/// </summary>
		static Delegate cb_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate lazily with JNINativeWrapper.CreateDelegate, which wraps the n_
		/// method so a managed exception is handled at the JNI boundary. The result is cached for
		/// later requests.
		/// </summary>
		static Delegate GetIsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_Handler ()
		{
			if (cb_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_ == null)
				cb_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_);
			return cb_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_;
		}

		/// <summary>
		/// Java-to-managed entry point. All handles are wrapped with DoNotTransfer because the
		/// references belong to the JNI caller. The managed bool result is returned to Java as a
		/// jboolean.
		/// </summary>
		static bool n_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.CircleOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CircleOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsCircleContainPoint (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. It is zero until the first call, then resolved
		/// against class_ref.
		/// </summary>
		IntPtr id_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_;
		/// <summary>
		/// The signature string must match the Java method exactly: two object parameters returning
		/// Z (boolean). A mismatch would make GetMethodID fail at the first call.
		/// </summary>
		public unsafe bool IsCircleContainPoint (global::Com.Amap.Api.Maps.Model.CircleOptions p0, global::Com.Amap.Api.Maps.Model.LatLng p1)
		{
			if (id_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
				id_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "isCircleContainPoint", "(Lcom/amap/api/maps/model/CircleOptions;Lcom/amap/api/maps/model/LatLng;)Z");
			// The argument array lives on the stack for this call only. Its length must equal the
			// parameter count in the signature.
			JValue* __args = stackalloc JValue [2];
			// A null argument becomes IntPtr.Zero, which Java sees as null. Existing peer handles
			// are passed as they are, so no reference needs deleting afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Invoked on Handle, the wrapped Java object, so Java dispatches to that object's own
			// implementation.
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_IsCircleContainPoint_Lcom_amap_api_maps_model_CircleOptions_Lcom_amap_api_maps_model_LatLng_, __args);
			return __ret;
		}

		/// <summary>
		/// Same callback caching as for the circle check, here for the polygon containment test.
		/// </summary>
		static Delegate cb_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_;
#pragma warning disable 0169
		static Delegate GetIsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_Handler ()
		{
			if (cb_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_ == null)
				cb_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_);
			return cb_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_;
		}

		/// <summary>
		/// Wraps the PolygonOptions and LatLng handles without taking ownership, then returns the
		/// managed implementation's boolean to Java.
		/// </summary>
		static bool n_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.PolygonOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.IsPolygonContainsPoint (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_;
		/// <summary>
		/// Follows the same pattern as IsCircleContainPoint, with PolygonOptions as the first
		/// parameter and the Java method isPolygonContainsPoint.
		/// </summary>
		public unsafe bool IsPolygonContainsPoint (global::Com.Amap.Api.Maps.Model.PolygonOptions p0, global::Com.Amap.Api.Maps.Model.LatLng p1)
		{
			if (id_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
				id_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "isPolygonContainsPoint", "(Lcom/amap/api/maps/model/PolygonOptions;Lcom/amap/api/maps/model/LatLng;)Z");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_IsPolygonContainsPoint_Lcom_amap_api_maps_model_PolygonOptions_Lcom_amap_api_maps_model_LatLng_, __args);
			return __ret;
		}

		/// <summary>
		/// Callback cache for the string-to-int method. The _JniMarshal_PPL_I cast selects the
		/// delegate shape with one reference argument and an int result.
		/// </summary>
		static Delegate cb_getCurrentParticleNum_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetCurrentParticleNum_Ljava_lang_String_Handler ()
		{
			if (cb_getCurrentParticleNum_Ljava_lang_String_ == null)
				cb_getCurrentParticleNum_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetCurrentParticleNum_Ljava_lang_String_);
			return cb_getCurrentParticleNum_Ljava_lang_String_;
		}

		/// <summary>
		/// GetString copies the Java string into a managed string. DoNotTransfer leaves the
		/// caller's reference untouched.
		/// </summary>
		static int n_GetCurrentParticleNum_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetCurrentParticleNum (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_getCurrentParticleNum_Ljava_lang_String_;
		/// <summary>
		/// Unlike peer objects, a managed string has no Java handle, so one has to be created for
		/// the call.
		/// </summary>
		public unsafe int GetCurrentParticleNum (string p0)
		{
			if (id_getCurrentParticleNum_Ljava_lang_String_ == IntPtr.Zero)
				id_getCurrentParticleNum_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getCurrentParticleNum", "(Ljava/lang/String;)I");
			// NewString creates a new local reference. It must be deleted after the call, or local
			// references pile up while managed code loops without returning to Java.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			int __ret = JNIEnv.CallIntMethod  (Handle, id_getCurrentParticleNum_Ljava_lang_String_, __args);
			// Deleted only after CallIntMethod returns, because Java reads the string during the
			// call.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback cache for the only method here that returns an object; _JniMarshal_PPLL_L
		/// returns a reference.
		/// </summary>
		static Delegate cb_getNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_;
#pragma warning disable 0169
		static Delegate GetGetNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_Handler ()
		{
			if (cb_getNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_ == null)
				cb_getNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_);
			return cb_getNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_;
		}

		/// <summary>
		/// The managed LatLng result is turned into a fresh local reference with ToLocalJniHandle,
		/// and the Java caller receives that reference.
		/// </summary>
		static IntPtr n_GetNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.PolylineOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolylineOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.LatLng __ret = __this.GetNearestLatLng (p0, p1);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		IntPtr id_getNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_;
		/// <summary>
		/// The signature ends in an object return type, so the call uses CallObjectMethod rather
		/// than a primitive call.
		/// </summary>
		public unsafe global::Com.Amap.Api.Maps.Model.LatLng GetNearestLatLng (global::Com.Amap.Api.Maps.Model.PolylineOptions p0, global::Com.Amap.Api.Maps.Model.LatLng p1)
		{
			if (id_getNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_ == IntPtr.Zero)
				id_getNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_ = JNIEnv.GetMethodID (class_ref, "getNearestLatLng", "(Lcom/amap/api/maps/model/PolylineOptions;Lcom/amap/api/maps/model/LatLng;)Lcom/amap/api/maps/model/LatLng;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// CallObjectMethod returns a local reference. TransferLocalRef lets the wrapper take
			// it over and release it, so this method does not delete it. A null result from Java
			// yields null.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.LatLng> (JNIEnv.CallObjectMethod  (Handle, id_getNearestLatLng_Lcom_amap_api_maps_model_PolylineOptions_Lcom_amap_api_maps_model_LatLng_, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for prepareIcon, which takes one argument of any Java object type and
		/// returns nothing.
		/// </summary>
		static Delegate cb_prepareIcon_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetPrepareIcon_Ljava_lang_Object_Handler ()
		{
			if (cb_prepareIcon_Ljava_lang_Object_ == null)
				cb_prepareIcon_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PrepareIcon_Ljava_lang_Object_);
			return cb_prepareIcon_Ljava_lang_Object_;
		}

		/// <summary>
		/// The argument arrives as a plain Java.Lang.Object; the managed implementation decides how
		/// to interpret it.
		/// </summary>
		static void n_PrepareIcon_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PrepareIcon (p0);
		}
#pragma warning restore 0169

		IntPtr id_prepareIcon_Ljava_lang_Object_;
		/// <summary>
		/// Accepts any Java object. Null is passed as a Java null, and the call returns nothing to
		/// check.
		/// </summary>
		public unsafe void PrepareIcon (global::Java.Lang.Object p0)
		{
			if (id_prepareIcon_Ljava_lang_Object_ == IntPtr.Zero)
				id_prepareIcon_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "prepareIcon", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_prepareIcon_Ljava_lang_Object_, __args);
		}

		/// <summary>
		/// Callback cache for processing circle hole options. _JniMarshal_PPL_V marks one reference
		/// argument and a void result.
		/// </summary>
		static Delegate cb_processCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_;
#pragma warning disable 0169
		static Delegate GetProcessCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_Handler ()
		{
			if (cb_processCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_ == null)
				cb_processCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProcessCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_);
			return cb_processCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_;
		}

		/// <summary>
		/// Wraps the CircleOptions handle without owning it and forwards it to the managed
		/// implementation.
		/// </summary>
		static void n_ProcessCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.CircleOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.CircleOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessCircleHoleOption (p0);
		}
#pragma warning restore 0169

		IntPtr id_processCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_;
		/// <summary>
		/// One-argument void call. No reference is created here, so nothing is freed afterwards.
		/// </summary>
		public unsafe void ProcessCircleHoleOption (global::Com.Amap.Api.Maps.Model.CircleOptions p0)
		{
			if (id_processCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_ == IntPtr.Zero)
				id_processCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_ = JNIEnv.GetMethodID (class_ref, "processCircleHoleOption", "(Lcom/amap/api/maps/model/CircleOptions;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processCircleHoleOption_Lcom_amap_api_maps_model_CircleOptions_, __args);
		}

		/// <summary>
		/// Callback cache for the polygon counterpart of the hole-option processing.
		/// </summary>
		static Delegate cb_processPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_;
#pragma warning disable 0169
		static Delegate GetProcessPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_Handler ()
		{
			if (cb_processPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_ == null)
				cb_processPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ProcessPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_);
			return cb_processPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_;
		}

		/// <summary>
		/// Wraps the PolygonOptions handle without ownership and forwards it.
		/// </summary>
		static void n_ProcessPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.PolygonOptions p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.PolygonOptions> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ProcessPolygonHoleOption (p0);
		}
#pragma warning restore 0169

		IntPtr id_processPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_;
		/// <summary>
		/// Same one-argument void pattern as ProcessCircleHoleOption, with PolygonOptions and
		/// processPolygonHoleOption.
		/// </summary>
		public unsafe void ProcessPolygonHoleOption (global::Com.Amap.Api.Maps.Model.PolygonOptions p0)
		{
			if (id_processPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_ == IntPtr.Zero)
				id_processPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_ = JNIEnv.GetMethodID (class_ref, "processPolygonHoleOption", "(Lcom/amap/api/maps/model/PolygonOptions;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_processPolygonHoleOption_Lcom_amap_api_maps_model_PolygonOptions_, __args);
		}

		/// <summary>
		/// Callback cache for removeOverlay, which takes a string and returns a boolean.
		/// </summary>
		static Delegate cb_removeOverlay_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveOverlay_Ljava_lang_String_Handler ()
		{
			if (cb_removeOverlay_Ljava_lang_String_ == null)
				cb_removeOverlay_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveOverlay_Ljava_lang_String_);
			return cb_removeOverlay_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string to a managed string and returns the managed implementation's
		/// boolean to Java.
		/// </summary>
		static bool n_RemoveOverlay_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveOverlay (p0);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_removeOverlay_Ljava_lang_String_;
		/// <summary>
		/// The outcome comes only from the boolean that Java's removeOverlay returns; this wrapper
		/// adds no checks of its own.
		/// </summary>
		public unsafe bool RemoveOverlay (string p0)
		{
			if (id_removeOverlay_Ljava_lang_String_ == IntPtr.Zero)
				id_removeOverlay_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeOverlay", "(Ljava/lang/String;)Z");
			// The string's new local reference is released after the call, as in
			// GetCurrentParticleNum.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			bool __ret = JNIEnv.CallBooleanMethod  (Handle, id_removeOverlay_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		/// <summary>
		/// Callback cache for updateOption. _JniMarshal_PPLL_V marks two reference arguments and a
		/// void result.
		/// </summary>
		static Delegate cb_updateOption_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdateOption_Ljava_lang_String_Ljava_lang_Object_Handler ()
		{
			if (cb_updateOption_Ljava_lang_String_Ljava_lang_Object_ == null)
				cb_updateOption_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_UpdateOption_Ljava_lang_String_Ljava_lang_Object_);
			return cb_updateOption_Ljava_lang_String_Ljava_lang_Object_;
		}

		/// <summary>
		/// Converts the first argument with GetString and wraps the second as a generic Java
		/// object, both without ownership.
		/// </summary>
		static void n_UpdateOption_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Interfaces.IGlOverlayLayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UpdateOption (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_updateOption_Ljava_lang_String_Ljava_lang_Object_;
		/// <summary>
		/// Mixes the two argument kinds: the string gets a new local reference that this method
		/// owns, and the object reuses the peer's existing handle.
		/// </summary>
		public unsafe void UpdateOption (string p0, global::Java.Lang.Object p1)
		{
			if (id_updateOption_Ljava_lang_String_Ljava_lang_Object_ == IntPtr.Zero)
				id_updateOption_Ljava_lang_String_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "updateOption", "(Ljava/lang/String;Ljava/lang/Object;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod (Handle, id_updateOption_Ljava_lang_String_Ljava_lang_Object_, __args);
			// Only the string reference is deleted, because it is the only one this method
			// created. Deleting p1's handle would invalidate the caller's peer.
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Static state shared by the whole type, built from the Java interface name and this
		/// invoker type. It supplies java_class_ref and ThresholdType. Static initialization
		/// finishes before the first constructor runs, so Validate can rely on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/maps/interfaces/IGlOverlayLayer", typeof (IGlOverlayLayerInvoker));
	}
}
