/*
 * Lets managed code call a Java object that implements IWeatherSearch through JNI, and lets Java
 * call into a managed implementation through static callback handlers. The constructor checks that
 * the handle implements the interface, then keeps a global reference to the object's concrete
 * runtime class. Each member looks up its JNI method ID against that class on first use, caches it
 * per instance, and calls the wrapped object. The n_ handlers go the other way: they resolve the
 * managed peer from the incoming handle and invoke the same member on it. Dispose releases the
 * class reference.
 */
using System;
using Android.Runtime;

namespace Com.Amap.Api.Services.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.interfaces']/interface[@name='IWeatherSearch']"
	[Register ("com/amap/api/services/interfaces/IWeatherSearch", DoNotGenerateAcw=true)]
	internal class IWeatherSearchInvoker : global::Java.Lang.Object, global::Com.Amap.Api.Services.Interfaces.IWeatherSearch {

		/// <summary>
		/// Peer metadata keyed by the Java interface name; it supplies java_class_ref for the
		/// instance check and the managed type for ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/interfaces/IWeatherSearch", typeof (IWeatherSearchInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete class, not the interface; it is set in
		/// the constructor, used for every method ID lookup and freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, used only by Validate for the instance check.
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
		/// Reports the concrete class captured in the constructor rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static new global::Com.Amap.Api.Services.Interfaces.IWeatherSearch GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IWeatherSearch> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle whose object does not implement the
		/// interface throws InvalidCastException naming its real class before any wrapper exists;
		/// otherwise the handle is returned unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.interfaces.IWeatherSearch"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deletion, so a second Dispose call skips the delete
			// and does not free it twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWeatherSearchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lasts only for the current JNI frame,
			// so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getQuery;
		/// <summary>
		/// The delegate is built on the first request and kept in the static field, so later
		/// registrations reuse the same instance.
		/// </summary>
		static Delegate GetGetQueryHandler ()
		{
			if (cb_getQuery == null)
				cb_getQuery = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQuery);
			return cb_getQuery;
		}

		static IntPtr n_GetQuery (IntPtr jnienv, IntPtr native__this)
		{
			// The peer is looked up without taking ownership of the handle, which stays owned by
			// the Java caller.
			global::Com.Amap.Api.Services.Interfaces.IWeatherSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IWeatherSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The query is returned as a new local reference for the Java side to own.
			return JNIEnv.ToLocalJniHandle (__this.Query);
		}

		static Delegate cb_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_;
#pragma warning disable 0169
		static Delegate GetSetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_Handler ()
		{
			if (cb_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_ == null)
				cb_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_);
			return cb_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_;
		}

		static void n_SetQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IWeatherSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IWeatherSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking ownership, like the receiver.
			global::Com.Amap.Api.Services.Weather.WeatherSearchQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearchQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Query = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs cached per instance; zero means not yet looked up.
		/// </summary>
		IntPtr id_getQuery;
		IntPtr id_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_;
		public unsafe global::Com.Amap.Api.Services.Weather.WeatherSearchQuery Query {
			get {
				if (id_getQuery == IntPtr.Zero)
					id_getQuery = JNIEnv.GetMethodID (class_ref, "getQuery", "()Lcom/amap/api/services/weather/WeatherSearchQuery;");

				// CallObjectMethod returns a local reference, and TransferLocalRef hands it to the
				// returned wrapper so it is not leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearchQuery> (JNIEnv.CallObjectMethod  (Handle, id_getQuery), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_ == IntPtr.Zero)
					id_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_ = JNIEnv.GetMethodID (class_ref, "setQuery", "(Lcom/amap/api/services/weather/WeatherSearchQuery;)V");
				// One argument slot on the stack; a null value becomes a zero handle, which Java
				// receives as null.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				JNIEnv.CallVoidMethod (Handle, id_setQuery_Lcom_amap_api_services_weather_WeatherSearchQuery_, __args);
			}
		}

		static Delegate cb_searchWeatherAsyn;
		static Delegate GetSearchWeatherAsynHandler ()
		{
			if (cb_searchWeatherAsyn == null)
				cb_searchWeatherAsyn = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SearchWeatherAsyn);
			return cb_searchWeatherAsyn;
		}

		static void n_SearchWeatherAsyn (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java caller and forwards the call to it.
			global::Com.Amap.Api.Services.Interfaces.IWeatherSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IWeatherSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SearchWeatherAsyn ();
		}

		IntPtr id_searchWeatherAsyn;
		public unsafe void SearchWeatherAsyn ()
		{
			// Signature ()V: no arguments and no return value, so the call carries no data either
			// way.
			if (id_searchWeatherAsyn == IntPtr.Zero)
				id_searchWeatherAsyn = JNIEnv.GetMethodID (class_ref, "searchWeatherAsyn", "()V");
			JNIEnv.CallVoidMethod (Handle, id_searchWeatherAsyn);
		}

		static Delegate cb_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_;
#pragma warning disable 0169
		static Delegate GetSetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_Handler ()
		{
			if (cb_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_ == null)
				cb_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_);
			return cb_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_;
		}

		static void n_SetOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.IWeatherSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.IWeatherSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The listener handle is wrapped without ownership before it is passed to the managed
			// implementation.
			global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnWeatherSearchListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_;
		public unsafe void SetOnWeatherSearchListener (global::Com.Amap.Api.Services.Weather.WeatherSearch.IOnWeatherSearchListener p0)
		{
			// Looked up once with the nested-type signature WeatherSearch$OnWeatherSearchListener,
			// which must match the Java declaration exactly or GetMethodID fails.
			if (id_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_ == IntPtr.Zero)
				id_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_ = JNIEnv.GetMethodID (class_ref, "setOnWeatherSearchListener", "(Lcom/amap/api/services/weather/WeatherSearch$OnWeatherSearchListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent as a zero handle, i.e. Java null, following the same pattern
			// as the Query setter.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnWeatherSearchListener_Lcom_amap_api_services_weather_WeatherSearch_OnWeatherSearchListener_, __args);
		}

	}
}
