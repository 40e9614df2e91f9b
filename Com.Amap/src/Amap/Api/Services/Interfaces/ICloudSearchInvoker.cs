/*
 * Wraps a Java object that implements the ICloudSearch interface so managed code can call it, and
 * also lets Java reach a managed implementation of the same methods. On the outbound path, each
 * public method resolves its JNI method ID once per instance against the wrapped object's own
 * class. It then turns the arguments into JNI values and calls through Handle. On the inbound
 * path, each static Get…Handler lazily builds one shared delegate around an n_ function, which
 * wraps the raw handles without taking ownership and forwards to the interface method. The global
 * class reference made in the constructor backs every method ID lookup and ThresholdClass, and is
 * released in Dispose.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Interfaces {
	[global::Android.Runtime.Register ("com/amap/api/services/interfaces/ICloudSearch", DoNotGenerateAcw=true)]
	internal class ICloudSearchInvoker : global::Java.Lang.Object, global::Com.Amap.Api.Services.Interfaces.ICloudSearch {

		/// <summary>
		/// Peer metadata keyed by the Java interface name; java_class_ref resolves through it to
		/// the interface class, which is used only by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/interfaces/ICloudSearch", typeof (ICloudSearchInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface.
		/// It is created in the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a raw handle; transfer decides whether the caller's
		/// reference is taken over or left with the caller.
		/// </summary>
		public static new global::Com.Amap.Api.Services.Interfaces.ICloudSearch GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.ICloudSearch> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException naming both types before any peer is
		/// set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.interfaces.ICloudSearch"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a repeated Dispose skips the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICloudSearchInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame, so it is promoted to a global one and the local one is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Gives the concrete class of the wrapped object rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static, so a single delegate is shared by all instances; it stays null until the handler
		/// is first requested.
		/// </summary>
		static Delegate cb_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_;
#pragma warning disable 0169
		static Delegate GetSearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_Handler ()
		{
			if (cb_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_ == null)
				cb_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_);
			return cb_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_;
		}

		/// <summary>
		/// Entry point for calls from Java. Both handles belong to the JNI caller, hence
		/// DoNotTransfer, and the call is forwarded to whatever managed object backs native__this.
		/// </summary>
		static void n_SearchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.ICloudSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.ICloudSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Cloud.CloudSearch.Query p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.Query> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchCloudAsyn (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache; zero means the method has not been looked up yet on this object's
		/// class.
		/// </summary>
		IntPtr id_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_;
		public unsafe void SearchCloudAsyn (global::Com.Amap.Api.Services.Cloud.CloudSearch.Query p0)
		{
			if (id_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_ == IntPtr.Zero)
				id_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_ = JNIEnv.GetMethodID (class_ref, "searchCloudAsyn", "(Lcom/amap/api/services/cloud/CloudSearch$Query;)V");
			JValue* __args = stackalloc JValue [1];
			// A null query is sent as a zero handle, which Java receives as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_searchCloudAsyn_Lcom_amap_api_services_cloud_CloudSearch_Query_, __args);
		}

		static Delegate cb_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_);
			return cb_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_SearchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amap.Api.Services.Interfaces.ICloudSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.ICloudSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java strings are read into managed strings while JNI keeps ownership of the
			// incoming references.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SearchCloudDetailAsyn (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void SearchCloudDetailAsyn (string p0, string p1)
		{
			if (id_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "searchCloudDetailAsyn", "(Ljava/lang/String;Ljava/lang/String;)V");
			// NewString creates two local references that the JVM holds until the DeleteLocalRef
			// calls after the Java method returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_searchCloudDetailAsyn_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_;
#pragma warning disable 0169
		static Delegate GetSetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_Handler ()
		{
			if (cb_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_ == null)
				cb_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_);
			return cb_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_;
		}

		static void n_SetOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Interfaces.ICloudSearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Interfaces.ICloudSearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetOnCloudSearchListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_;
		public unsafe void SetOnCloudSearchListener (global::Com.Amap.Api.Services.Cloud.CloudSearch.IOnCloudSearchListener p0)
		{
			if (id_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_ == IntPtr.Zero)
				id_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_ = JNIEnv.GetMethodID (class_ref, "setOnCloudSearchListener", "(Lcom/amap/api/services/cloud/CloudSearch$OnCloudSearchListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is passed to Java as null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setOnCloudSearchListener_Lcom_amap_api_services_cloud_CloudSearch_OnCloudSearchListener_, __args);
		}

	}
}
