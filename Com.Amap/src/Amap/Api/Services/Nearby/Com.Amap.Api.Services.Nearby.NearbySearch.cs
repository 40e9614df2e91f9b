/*
 * Exposes a Java nearby-search object to C#. Each public method packs its arguments into JNI
 * values and invokes the Java method with the same name and signature. Each static n_ connector
 * lets Java call into a managed override instead. The class has no public constructor, so callers
 * get an instance from the static GetInstance. The three events share one
 * INearbyListenerImplementor: when Java fires a listener method, the invoker's connector passes it
 * to that implementor, which raises the event with the NearbySearch as sender.
 * INearbyListenerInvoker wraps listeners written purely in Java, and NearbyQuery carries the
 * values passed to SearchNearbyInfo or SearchNearbyInfoAsyn.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Nearby
{
	/// <summary>
	/// <para>周边搜索功能，包含单次搜索及周期性上报</para>
	/// </summary>
	/// <java-name>
	/// com/amap/api/services/nearby/NearbySearch
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearch", DoNotGenerateAcw=true)]
	public class NearbySearch : global::Java.Lang.Object {

		/// <summary>
		/// Binds the Java class name to this managed type. Every call below finds its Java method
		/// through this table by its __id string, which joins the Java method name and its JNI
		/// signature with a dot, so each __id must match the Java method exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbySearch", typeof (global::Com.Amap.Api.Services.Nearby.NearbySearch));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer type that _members resolved from
		/// the class name above.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime the same member table the methods below use, so dispatch through the
		/// base class looks up methods on this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
		/// stands for. When the object's runtime type is a managed subclass rather than
		/// NearbySearch itself, calls go non-virtually to this Java class. That way a managed
		/// override that calls its base does not loop back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as the one GetInstance receives; transfer
		/// says whether this wrapper takes over the JNI reference it is given.
		/// </summary>
		protected NearbySearch (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for the Java-to-managed connector below; it is built once by the handler
		/// method and reused on every later registration.
		/// </summary>
		static Delegate cb_addNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AddNearbyListener, so the runtime calls it when a
		/// managed subclass overrides that method and the Java method must be bound to the
		/// override. CreateDelegate wraps the connector so that an exception raised in managed code
		/// is marshalled instead of crossing the JNI boundary raw.
		/// </summary>
		static Delegate GetAddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler ()
		{
			if (cb_addNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ == null)
				cb_addNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_);
			return cb_addNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_;
		}

		/// <summary>
		/// Entry point that Java calls. It resolves managed peers for the receiver and the listener
		/// with DoNotTransfer, because JNI arguments are local references still owned by the
		/// calling frame. It then calls the virtual method, so any managed override runs.
		/// </summary>
		static void n_AddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddNearbyListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_clearUserInfoAsyn;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as above, but the PP delegate shape carries only the JNI environment
		/// and the receiver, since clearUserInfoAsyn takes no arguments.
		/// </summary>
		static Delegate GetClearUserInfoAsynHandler ()
		{
			if (cb_clearUserInfoAsyn == null)
				cb_clearUserInfoAsyn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearUserInfoAsyn);
			return cb_clearUserInfoAsyn;
		}

		/// <summary>
		/// Resolves only the receiver, as there are no arguments to convert, and calls the virtual
		/// method so a subclass override is honoured.
		/// </summary>
		static void n_ClearUserInfoAsyn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearUserInfoAsyn ();
		}
#pragma warning restore 0169

		static Delegate cb_removeNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_;
#pragma warning disable 0169
		/// <summary>
		/// Handler for removeNearbyListener; it has the same delegate shape as the add handler
		/// because both take a single listener reference and return void.
		/// </summary>
		static Delegate GetRemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler ()
		{
			if (cb_removeNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ == null)
				cb_removeNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_);
			return cb_removeNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_;
		}

		/// <summary>
		/// Mirrors the add connector: both handles are borrowed from Java, so neither peer lookup
		/// takes ownership of them.
		/// </summary>
		static void n_RemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveNearbyListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_searchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_;
#pragma warning disable 0169
		/// <summary>
		/// The PPL_L delegate shape marks a connector that takes one reference and returns a
		/// reference, unlike the void-returning connectors around it.
		/// </summary>
		static Delegate GetSearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler ()
		{
			if (cb_searchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ == null)
				cb_searchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_);
			return cb_searchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_;
		}

		/// <summary>
		/// This connector has to hand a result back to Java. ToLocalJniHandle returns a new local
		/// reference to the result's Java object, which the Java caller then owns; a null result
		/// becomes a null reference.
		/// </summary>
		static IntPtr n_SearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchNearbyInfo (p0));
		}
#pragma warning restore 0169

		static Delegate cb_searchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_;
#pragma warning disable 0169
		static Delegate GetSearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler ()
		{
			if (cb_searchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ == null)
				cb_searchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_);
			return cb_searchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_;
		}

		/// <summary>
		/// Forwards the query without waiting for any result. The Java side receives nothing back
		/// from this connector, as the method is void.
		/// </summary>
		static void n_SearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SearchNearbyInfoAsyn (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setUserID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetUserID_Ljava_lang_String_Handler ()
		{
			if (cb_setUserID_Ljava_lang_String_ == null)
				cb_setUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUserID_Ljava_lang_String_);
			return cb_setUserID_Ljava_lang_String_;
		}

		/// <summary>
		/// Handler and connector for setUserID, whose argument is a Java string rather than a
		/// wrapped object.
		/// </summary>
		static void n_SetUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument arrives as a jstring handle, and GetString copies its characters into a
			// managed string. DoNotTransfer leaves the caller's local reference for Java to free.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetUserID (p0);
		}
#pragma warning restore 0169

		static Delegate cb_startUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I;
#pragma warning disable 0169
		/// <summary>
		/// The PPLI_V shape reflects the Java signature: environment, receiver, one reference and
		/// one int, with no result.
		/// </summary>
		static Delegate GetStartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_IHandler ()
		{
			if (cb_startUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I == null)
				cb_startUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_StartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I);
			return cb_startUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I;
		}

		/// <summary>
		/// The int arrives as a plain JNI int and is passed on unchanged; only the callback
		/// reference needs a peer lookup.
		/// </summary>
		static void n_StartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.IUploadInfoCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.IUploadInfoCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.StartUploadNearbyInfoAuto (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_stopUploadNearbyInfoAuto;
#pragma warning disable 0169
		/// <summary>
		/// Handler for the no-argument stopUploadNearbyInfoAuto connector, cached like the others.
		/// </summary>
		static Delegate GetStopUploadNearbyInfoAutoHandler ()
		{
			if (cb_stopUploadNearbyInfoAuto == null)
				cb_stopUploadNearbyInfoAuto = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopUploadNearbyInfoAuto);
			return cb_stopUploadNearbyInfoAuto;
		}

		/// <summary>
		/// Calls the virtual stop method so a managed override of StopUploadNearbyInfoAuto is what
		/// Java reaches.
		/// </summary>
		static void n_StopUploadNearbyInfoAuto (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopUploadNearbyInfoAuto ();
		}
#pragma warning restore 0169

		static Delegate cb_uploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_;
#pragma warning disable 0169
		static Delegate GetUploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_Handler ()
		{
			if (cb_uploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_ == null)
				cb_uploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_UploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_);
			return cb_uploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_;
		}

		/// <summary>
		/// Wraps the borrowed UploadInfo handle without taking ownership, then forwards it to the
		/// virtual method.
		/// </summary>
		static void n_UploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearch __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Nearby.UploadInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.UploadInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UploadNearbyInfoAsyn (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='addNearbyListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyListener']]"
		[Register ("addNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetAddNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler")]
		public virtual unsafe void AddNearbyListener (global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0)
		{
			// Key that _members uses to find and cache the Java method ID. The part after the dot
			// is the JNI signature, here one listener argument and a void result.
			const string __id = "addNearbyListener.(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V";
			// The argument array lives on the stack for this call only, so calls make no heap
			// allocation for arguments.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null listener reaches Java as a null reference. Otherwise the cast to
			// Java.Lang.Object gets the JNI handle of the listener's Java peer, so an
			// implementation that is not a Java.Lang.Object makes this cast throw.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Dispatches virtually or non-virtually depending on whether this object is exactly
			// NearbySearch or a managed subclass, as set up by the threshold members.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps p0 reachable until the Java call has returned. Without it, the collector could
			// finalize the listener and release its handle while Java still uses the raw IntPtr
			// read above.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='clearUserInfoAsyn' and count(parameter)=0]"
		[Register ("clearUserInfoAsyn", "()V", "GetClearUserInfoAsynHandler")]
		public virtual unsafe void ClearUserInfoAsyn ()
		{
			const string __id = "clearUserInfoAsyn.()V";
			try {
				// No arguments, so null stands in for the argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "")]
		public static unsafe void Destroy ()
		{
			const string __id = "destroy.()V";
			try {
				// Static call, so it needs no receiver and goes through StaticMethods; it can be
				// made without ever obtaining an instance.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='getInstance' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getInstance", "(Landroid/content/Context;)Lcom/amap/api/services/nearby/NearbySearch;", "")]
		public static unsafe global::Com.Amap.Api.Services.Nearby.NearbySearch GetInstance (global::Android.Content.Context p0)
		{
			const string __id = "getInstance.(Landroid/content/Context;)Lcom/amap/api/services/nearby/NearbySearch;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is passed to Java as a null reference; otherwise the cast gives
				// the Context's JNI handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The static Java factory returns a local reference. TransferLocalRef hands that
				// reference to GetObject, which either returns the managed peer already tied to
				// that Java object or wraps it through the protected constructor. A null Java
				// result yields null.
				global::Com.Amap.Api.Services.Nearby.NearbySearch __rm = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps the Context alive until the Java call is over, for the same reason as in
				// AddNearbyListener.
				GC.KeepAlive (p0);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='removeNearbyListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyListener']]"
		[Register ("removeNearbyListener", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V", "GetRemoveNearbyListener_Lcom_amap_api_services_nearby_NearbySearch_NearbyListener_Handler")]
		public virtual unsafe void RemoveNearbyListener (global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener p0)
		{
			const string __id = "removeNearbyListener.(Lcom/amap/api/services/nearby/NearbySearch$NearbyListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The event remove accessors below pass the shared implementor here, so the same Java
			// object that AddNearbyListener received is the one sent for removal.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='searchNearbyInfo' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyQuery']]"
		[Register ("searchNearbyInfo", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)Lcom/amap/api/services/nearby/NearbySearchResult;", "GetSearchNearbyInfo_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler")]
		public virtual unsafe global::Com.Amap.Api.Services.Nearby.NearbySearchResult SearchNearbyInfo (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0)
		{
			const string __id = "searchNearbyInfo.(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)Lcom/amap/api/services/nearby/NearbySearchResult;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The query is passed as its JNI handle, or as a null reference when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Synchronous variant: the result comes back from Java as a local reference, and
				// TransferLocalRef makes the NearbySearchResult wrapper its owner.
				global::Com.Amap.Api.Services.Nearby.NearbySearchResult __rm = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchResult> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// The query stays reachable until Java has returned the result, so its handle
				// cannot be released mid-call.
				GC.KeepAlive (p0);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='searchNearbyInfoAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearch.NearbyQuery']]"
		[Register ("searchNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)V", "GetSearchNearbyInfoAsyn_Lcom_amap_api_services_nearby_NearbySearch_NearbyQuery_Handler")]
		public virtual unsafe void SearchNearbyInfoAsyn (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery p0)
		{
			const string __id = "searchNearbyInfoAsyn.(Lcom/amap/api/services/nearby/NearbySearch$NearbyQuery;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Returns nothing here. Apart from SearchNearbyInfo, the only route in this class by
			// which a NearbySearchResult reaches managed code is the NearbyInfoSearched event.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='setUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUserID", "(Ljava/lang/String;)V", "GetSetUserID_Ljava_lang_String_Handler")]
		public virtual unsafe void SetUserID (string p0)
		{
			const string __id = "setUserID.(Ljava/lang/String;)V";
			// The Java string is created as a local reference before the try block, so the finally
			// block can always release it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument slot holds the new string handle directly, as no cast to a wrapper
				// is needed for a string.
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference made by NewString. Local references otherwise stay
				// until control returns to Java, and on a thread that never does they would pile
				// up with each call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='startUploadNearbyInfoAuto' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.nearby.UploadInfoCallback'] and parameter[2][@type='int']]"
		[Register ("startUploadNearbyInfoAuto", "(Lcom/amap/api/services/nearby/UploadInfoCallback;I)V", "GetStartUploadNearbyInfoAuto_Lcom_amap_api_services_nearby_UploadInfoCallback_IHandler")]
		public virtual unsafe void StartUploadNearbyInfoAuto (global::Com.Amap.Api.Services.Nearby.IUploadInfoCallback p0, int p1)
		{
			const string __id = "startUploadNearbyInfoAuto.(Lcom/amap/api/services/nearby/UploadInfoCallback;I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The callback is converted like the listener in AddNearbyListener, so an
			// implementation that is not a Java.Lang.Object makes the cast throw.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// No range check is made on p1 here, so whatever int the caller gives reaches Java
			// unchanged, including zero or a negative value.
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Only p0 needs KeepAlive; p1 is a value copied into the argument array.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='stopUploadNearbyInfoAuto' and count(parameter)=0]"
		[Register ("stopUploadNearbyInfoAuto", "()V", "GetStopUploadNearbyInfoAutoHandler")]
		public virtual unsafe void StopUploadNearbyInfoAuto ()
		{
			const string __id = "stopUploadNearbyInfoAuto.()V";
			try {
				// No arguments, so null stands in for the argument array, as in ClearUserInfoAsyn.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/method[@name='uploadNearbyInfoAsyn' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.UploadInfo']]"
		[Register ("uploadNearbyInfoAsyn", "(Lcom/amap/api/services/nearby/UploadInfo;)V", "GetUploadNearbyInfoAsyn_Lcom_amap_api_services_nearby_UploadInfo_Handler")]
		public virtual unsafe void UploadNearbyInfoAsyn (global::Com.Amap.Api.Services.Nearby.UploadInfo p0)
		{
			const string __id = "uploadNearbyInfoAsyn.(Lcom/amap/api/services/nearby/UploadInfo;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// UploadInfo exposes Handle directly, so no cast is needed here, unlike the
			// interface-typed parameters above.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the upload data reachable until the Java call returns.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// All three events share weak_implementor_AddNearbyListener. On an add, EventHelper reuses
		/// the implementor if the weak reference still holds one; otherwise it creates one through
		/// __CreateINearbyListenerImplementor and registers it with AddNearbyListener. It then
		/// appends value to the matching handler field, so subscribing to two events makes one Java
		/// listener, not two.
		/// </summary>
		public event global::System.EventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoSearchedEventArgs> NearbyInfoSearched {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener, global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor>(
						ref weak_implementor_AddNearbyListener,
						__CreateINearbyListenerImplementor,
						AddNearbyListener,
						__h => __h.OnNearbyInfoSearchedHandler += value);
			}
			// On removal, the handler is detached first. Only when __IsEmpty finds all three
			// handler fields null is the implementor passed to RemoveNearbyListener and the weak
			// reference dropped. For example, with NearbyInfoSearched and UserInfoCleared
			// subscribed, removing the first leaves the Java listener registered.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener, global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor> (
						ref weak_implementor_AddNearbyListener,
						global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor.__IsEmpty,
						__v => RemoveNearbyListener (__v),
						__h => __h.OnNearbyInfoSearchedHandler -= value);
			}
		}

		/// <summary>
		/// Same shared-implementor scheme as NearbyInfoSearched; only the handler field differs, so
		/// subscribers here also get the NearbySearch as sender.
		/// </summary>
		public event global::System.EventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoUploadedEventArgs> NearbyInfoUploaded {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener, global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor>(
						ref weak_implementor_AddNearbyListener,
						__CreateINearbyListenerImplementor,
						AddNearbyListener,
						__h => __h.OnNearbyInfoUploadedHandler += value);
			}
			// Removing the last upload handler unregisters the Java listener only if the searched
			// and cleared handler fields are already empty as well.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener, global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor> (
						ref weak_implementor_AddNearbyListener,
						global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor.__IsEmpty,
						__v => RemoveNearbyListener (__v),
						__h => __h.OnNearbyInfoUploadedHandler -= value);
			}
		}

		/// <summary>
		/// Third event on the same implementor. Its handler receives the single int from Java
		/// wrapped in UserInfoClearedEventArgs.
		/// </summary>
		public event global::System.EventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.UserInfoClearedEventArgs> UserInfoCleared {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener, global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor>(
						ref weak_implementor_AddNearbyListener,
						__CreateINearbyListenerImplementor,
						AddNearbyListener,
						__h => __h.OnUserInfoClearedHandler += value);
			}
			// Detaches from OnUserInfoClearedHandler and follows the same rule: the Java listener
			// is removed only once no handler of any of the three events remains.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener, global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor> (
						ref weak_implementor_AddNearbyListener,
						global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor.__IsEmpty,
						__v => RemoveNearbyListener (__v),
						__h => __h.OnUserInfoClearedHandler -= value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/field[@name='AMAP']"
		[Register ("AMAP")]
		public const int Amap = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/field[@name='GPS']"
		[Register ("GPS")]
		public const int Gps = (int) 0;

		/// <summary>
		/// Passes this NearbySearch as the sender, so every handler raised through the shared
		/// implementor sees the NearbySearch, not the implementor, as its sender argument.
		/// </summary>
		private global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor __CreateINearbyListenerImplementor ()
		{
			return new global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor (this);
		}

		/// <summary>
		/// Holds the shared implementor weakly, so this field alone does not keep it alive; if its
		/// target has been collected, the next subscription creates and registers a new one.
		/// </summary>
		private System.WeakReference weak_implementor_AddNearbyListener;

		// internal implementor class generated for NearbySearch.NearbyListener
		[global::Android.Runtime.Register ("mono/com/amap/api/services/nearby/NearbySearch_NearbyListenerImplementor")]
		internal sealed class INearbyListenerImplementor : global::Java.Lang.Object, global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener {
			/// <summary>
			/// Object handed to every handler as sender; it is set once in the constructor and
			/// never changed.
			/// </summary>
			object sender;

			/// <summary>
			/// Builds the Java half first. StartCreateInstance allocates an instance of the
			/// registered Java class for the no-argument constructor, and the base adopts that
			/// local reference as this object's handle.
			/// </summary>
			public INearbyListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/amap/api/services/nearby/NearbySearch_NearbyListenerImplementor", "()V", new global::Android.Runtime.JValue[0]),
					JniHandleOwnership.TransferLocalRef)
			{
				// Runs the Java constructor only after the managed peer exists, so a callback made
				// during construction can find this object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V", new global::Android.Runtime.JValue[0]);
				this.sender = sender;
			}

			/// <summary>
			/// Public delegate fields rather than events, so EventHelper's lambdas can combine and
			/// remove handlers with += and -= directly.
			/// </summary>
			public global::System.EventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoSearchedEventArgs> OnNearbyInfoSearchedHandler;
			public void OnNearbyInfoSearched (global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0, int p1)
			{
				// Copies the field before the null check, so a handler removed on another thread
				// between the check and the call cannot cause a null dereference; the local keeps
				// the handler list as it was at that moment.
				var __h = OnNearbyInfoSearchedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoSearchedEventArgs (p0, p1));
			}

			public global::System.EventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoUploadedEventArgs> OnNearbyInfoUploadedHandler;
			/// <summary>
			/// Reached from Java through the invoker's connector. The int is only carried into
			/// NearbyInfoUploadedEventArgs and is not interpreted here.
			/// </summary>
			public void OnNearbyInfoUploaded (int p0)
			{
				// Same snapshot-then-invoke pattern as OnNearbyInfoSearched; with no subscribers
				// the callback does nothing.
				var __h = OnNearbyInfoUploadedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyInfoUploadedEventArgs (p0));
			}

			public global::System.EventHandler<global::Com.Amap.Api.Services.Nearby.NearbySearch.UserInfoClearedEventArgs> OnUserInfoClearedHandler;
			/// <summary>
			/// Reached from Java like the other two callbacks; the int is passed through unchanged
			/// in UserInfoClearedEventArgs.
			/// </summary>
			public void OnUserInfoCleared (int p0)
			{
				// Snapshot of the handler list, so a concurrent removal cannot turn the invocation
				// into a null call.
				var __h = OnUserInfoClearedHandler;
				if (__h != null)
					__h (sender, new global::Com.Amap.Api.Services.Nearby.NearbySearch.UserInfoClearedEventArgs (p0));
			}

			/// <summary>
			/// Returns true only when all three handler fields are null; EventHelper relies on it
			/// to decide when the Java listener can be unregistered. value must not be null,
			/// because the first field read would throw.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListenerImplementor value)
			{
				return value.OnNearbyInfoSearchedHandler == null && value.OnNearbyInfoUploadedHandler == null && value.OnUserInfoClearedHandler == null;
			}
		}

		// event args for NearbySearch.NearbyListener.onNearbyInfoSearched
		public class NearbyInfoSearchedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Stores both callback values unchanged; the read-only properties below only return
			/// them, so the arguments cannot change after the event is raised.
			/// </summary>
			public NearbyInfoSearchedEventArgs (global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0, int p1)
			{
				this.p0 = p0;
				this.p1 = p1;
			}

			/// <summary>
			/// Result object handed over by Java; it may be null if Java passed a null reference.
			/// </summary>
			global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0;
			public global::Com.Amap.Api.Services.Nearby.NearbySearchResult P0 {
				get { return p0; }
			}

			/// <summary>
			/// Second callback value, stored as Java sent it.
			/// </summary>
			int p1;
			public int P1 {
				get { return p1; }
			}
		}

		// event args for NearbySearch.NearbyListener.onNearbyInfoUploaded
		public class NearbyInfoUploadedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the single int from the upload callback; it is fixed once the event args are
			/// created.
			/// </summary>
			public NearbyInfoUploadedEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}

		// event args for NearbySearch.NearbyListener.onUserInfoCleared
		public class UserInfoClearedEventArgs : global::System.EventArgs {

			/// <summary>
			/// Holds the single int from the clear callback; it is fixed once the event args are
			/// created.
			/// </summary>
			public UserInfoClearedEventArgs (int p0)
			{
				this.p0 = p0;
			}

			int p0;
			public int P0 {
				get { return p0; }
			}
		}
		// Metadata.xml XPath interface reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/interface[@name='NearbyListener']"
		[Register ("com/amap/api/services/nearby/NearbySearch$NearbyListener", "", "Com.Amap.Api.Services.Nearby.NearbySearch/INearbyListenerInvoker")]
		public interface INearbyListener : IJavaObject, IDisposable, IJavaPeerable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/interface[@name='NearbyListener']/method[@name='onNearbyInfoSearched' and count(parameter)=2 and parameter[1][@type='com.amap.api.services.nearby.NearbySearchResult'] and parameter[2][@type='int']]"
			[Register ("onNearbyInfoSearched", "(Lcom/amap/api/services/nearby/NearbySearchResult;I)V", "GetOnNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_IHandler:Com.Amap.Api.Services.Nearby.NearbySearch/INearbyListenerInvoker, ObtaRel.Droid")]
			void OnNearbyInfoSearched (global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0, int p1);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/interface[@name='NearbyListener']/method[@name='onNearbyInfoUploaded' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onNearbyInfoUploaded", "(I)V", "GetOnNearbyInfoUploaded_IHandler:Com.Amap.Api.Services.Nearby.NearbySearch/INearbyListenerInvoker, ObtaRel.Droid")]
			void OnNearbyInfoUploaded (int p0);

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/interface[@name='NearbyListener']/method[@name='onUserInfoCleared' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("onUserInfoCleared", "(I)V", "GetOnUserInfoCleared_IHandler:Com.Amap.Api.Services.Nearby.NearbySearch/INearbyListenerInvoker, ObtaRel.Droid")]
			void OnUserInfoCleared (int p0);

		}

		/// <summary>
		/// Wraps a Java object that implements the listener but has no managed peer of its own,
		/// such as one created in Java. The interface's Register attribute names this type so the
		/// runtime uses it, and DoNotGenerateAcw stops a Java wrapper class being made for it.
		/// </summary>
		[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearch$NearbyListener", DoNotGenerateAcw=true)]
		internal class INearbyListenerInvoker : global::Java.Lang.Object, INearbyListener {

			/// <summary>
			/// Member table keyed to the Java interface itself, not to any class that implements
			/// it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbySearch$NearbyListener", typeof (INearbyListenerInvoker));

			/// <summary>
			/// Handle of the interface class; Validate tests incoming objects against it.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, the threshold here is the instance's own runtime Java class
			/// held in class_ref, because the concrete class that implements the interface varies
			/// from one wrapped object to another.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the runtime class of the wrapped object; inside this type it
			/// shadows the outer NearbySearch.class_ref. It is created in the constructor, released
			/// in Dispose, and is the class on which the method IDs below are looked up.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Resolves a handle to the listener interface through the runtime's peer lookup;
			/// transfer decides who owns the reference.
			/// </summary>
			public static INearbyListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<INearbyListener> (handle, transfer);
			}

			/// <summary>
			/// Runs as the base constructor argument, so a handle of the wrong Java type is
			/// rejected before any wrapper is built; the message names the object's actual Java
			/// class and the expected interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.nearby.NearbySearch.NearbyListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Deletes the global class reference before the base releases the object handle.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				// Zeroing the field makes a second Dispose skip the delete instead of freeing the
				// same reference twice.
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public INearbyListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which would stop being valid once the
				// current JNI frame ends.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				// Promoting it to a global reference keeps the class handle valid for the life of
				// this wrapper; the local reference is deleted straight after, so it does not
				// linger in the caller's frame.
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector table for the listener methods. The interface's Register attributes point
			/// here, so a managed class implementing INearbyListener, INearbyListenerImplementor
			/// included, has its Java methods bound to these static connectors.
			/// </summary>
			static Delegate GetOnNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_IHandler ()
			{
				if (cb_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I == null)
					cb_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I);
				return cb_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I;
			}

			/// <summary>
			/// Java calls this when its listener method fires on a managed implementation. It
			/// resolves the receiver and the result without taking ownership and calls the
			/// interface method, which for INearbyListenerImplementor raises NearbyInfoSearched.
			/// </summary>
			static void n_OnNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnNearbyInfoSearched (p0, p1);
			}
#pragma warning restore 0169

			/// <summary>
			/// Per-instance cache of the Java method ID, filled on the first call. It is per
			/// instance because class_ref can differ between wrapped objects.
			/// </summary>
			IntPtr id_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I;
			public unsafe void OnNearbyInfoSearched (global::Com.Amap.Api.Services.Nearby.NearbySearchResult p0, int p1)
			{
				// The method ID is looked up once, against the object's runtime class, and then
				// reused for every later call on this wrapper.
				if (id_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I == IntPtr.Zero)
					id_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I = JNIEnv.GetMethodID (class_ref, "onNearbyInfoSearched", "(Lcom/amap/api/services/nearby/NearbySearchResult;I)V");
				JValue* __args = stackalloc JValue [2];
				// A null result becomes a null reference; otherwise its JNI handle is passed.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JValue (p1);
				// CallVoidMethod dispatches virtually on the Java object, so the implementing Java
				// class's own method is the one that runs.
				JNIEnv.CallVoidMethod (Handle, id_onNearbyInfoSearched_Lcom_amap_api_services_nearby_NearbySearchResult_I, __args);
			}

			static Delegate cb_onNearbyInfoUploaded_I;
#pragma warning disable 0169
			static Delegate GetOnNearbyInfoUploaded_IHandler ()
			{
				if (cb_onNearbyInfoUploaded_I == null)
					cb_onNearbyInfoUploaded_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnNearbyInfoUploaded_I);
				return cb_onNearbyInfoUploaded_I;
			}

			/// <summary>
			/// For the int callbacks only the receiver needs a peer lookup; p0 arrives as a JNI int
			/// and is forwarded unchanged.
			/// </summary>
			static void n_OnNearbyInfoUploaded_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// For INearbyListenerImplementor this raises NearbyInfoUploaded with the
				// NearbySearch as sender.
				__this.OnNearbyInfoUploaded (p0);
			}
#pragma warning restore 0169

			IntPtr id_onNearbyInfoUploaded_I;
			public unsafe void OnNearbyInfoUploaded (int p0)
			{
				// Same one-time method ID lookup on the runtime class as OnNearbyInfoSearched,
				// using the single-int signature.
				if (id_onNearbyInfoUploaded_I == IntPtr.Zero)
					id_onNearbyInfoUploaded_I = JNIEnv.GetMethodID (class_ref, "onNearbyInfoUploaded", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onNearbyInfoUploaded_I, __args);
			}

			static Delegate cb_onUserInfoCleared_I;
#pragma warning disable 0169
			static Delegate GetOnUserInfoCleared_IHandler ()
			{
				if (cb_onUserInfoCleared_I == null)
					cb_onUserInfoCleared_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnUserInfoCleared_I);
				return cb_onUserInfoCleared_I;
			}

			/// <summary>
			/// Connector for the clear callback, resolving only the receiver because the argument
			/// is a plain int.
			/// </summary>
			static void n_OnUserInfoCleared_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.INearbyListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnUserInfoCleared (p0);
			}
#pragma warning restore 0169

			IntPtr id_onUserInfoCleared_I;
			public unsafe void OnUserInfoCleared (int p0)
			{
				// The method ID is cached in id_onUserInfoCleared_I after the first lookup, so
				// later calls skip GetMethodID.
				if (id_onUserInfoCleared_I == IntPtr.Zero)
					id_onUserInfoCleared_I = JNIEnv.GetMethodID (class_ref, "onUserInfoCleared", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The int is passed to Java unchanged in a one-element stack array.
				JNIEnv.CallVoidMethod (Handle, id_onUserInfoCleared_I, __args);
			}

		}
		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/class[@name='NearbyQuery']"
		[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearch$NearbyQuery", DoNotGenerateAcw=true)]
		public class NearbyQuery : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the nested Java class, whose JNI name joins the outer and inner
			/// class names with $.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbySearch$NearbyQuery", typeof (global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Raw handle of the nested Java class, read from the peer type that _members resolved.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java query, such as one that Java passes to one of the connectors
			/// below.
			/// </summary>
			protected NearbyQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/class[@name='NearbyQuery']/constructor[@name='NearbySearch.NearbyQuery' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe NearbyQuery () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// When a managed subclass is created from Java, Handle is already set before this
				// body runs, so the body returns early instead of creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Using GetType() rather than NearbyQuery means a managed subclass gets an
				// instance of its own Java wrapper class; the call returns a new local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Adopts the local reference as this object's handle; TransferLocalRef makes the
				// wrapper responsible for it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor on the object that is already bound, so
				// any callback made from that constructor finds this managed peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			static Delegate cb_getCenterPoint;
#pragma warning disable 0169
			/// <summary>
			/// Handler for the getCenterPoint connector, named in the Register attribute on the
			/// CenterPoint property.
			/// </summary>
			static Delegate GetGetCenterPointHandler ()
			{
				if (cb_getCenterPoint == null)
					cb_getCenterPoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCenterPoint);
				return cb_getCenterPoint;
			}

			/// <summary>
			/// Getter connector for Java callers. The point is returned as a new local reference
			/// that the Java side owns, or as a null reference when CenterPoint is null.
			/// </summary>
			static IntPtr n_GetCenterPoint (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.CenterPoint);
			}
#pragma warning restore 0169

			static Delegate cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_;
#pragma warning disable 0169
			static Delegate GetSetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_Handler ()
			{
				if (cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ == null)
					cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_);
				return cb_setCenterPoint_Lcom_amap_api_services_core_LatLonPoint_;
			}

			/// <summary>
			/// Setter connector: routing through the property setter means that a managed override
			/// of CenterPoint's setter is what Java reaches.
			/// </summary>
			static void n_SetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Core.LatLonPoint p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CenterPoint = p0;
			}
#pragma warning restore 0169

			static Delegate cb_getCoordType;
#pragma warning disable 0169
			static Delegate GetGetCoordTypeHandler ()
			{
				if (cb_getCoordType == null)
					cb_getCoordType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCoordType);
				return cb_getCoordType;
			}

			/// <summary>
			/// Returns the int straight back to Java; no reference handling is needed for a
			/// primitive.
			/// </summary>
			static int n_GetCoordType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.CoordType;
			}
#pragma warning restore 0169

			static Delegate cb_setCoordType_I;
#pragma warning disable 0169
			static Delegate GetSetCoordType_IHandler ()
			{
				if (cb_setCoordType_I == null)
					cb_setCoordType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCoordType_I);
				return cb_setCoordType_I;
			}

			/// <summary>
			/// Assigns the property so an overriding setter in a managed subclass runs.
			/// </summary>
			static void n_SetCoordType_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.CoordType = p0;
			}
#pragma warning restore 0169

			static Delegate cb_getRadius;
#pragma warning disable 0169
			static Delegate GetGetRadiusHandler ()
			{
				if (cb_getRadius == null)
					cb_getRadius = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRadius);
				return cb_getRadius;
			}

			/// <summary>
			/// Getter connector for the radius; the int goes back to Java as it is.
			/// </summary>
			static int n_GetRadius (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Radius;
			}
#pragma warning restore 0169

			static Delegate cb_setRadius_I;
#pragma warning disable 0169
			static Delegate GetSetRadius_IHandler ()
			{
				if (cb_setRadius_I == null)
					cb_setRadius_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRadius_I);
				return cb_setRadius_I;
			}

			/// <summary>
			/// Setter connector for the radius; p0 is assigned without any check.
			/// </summary>
			static void n_SetRadius_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Radius = p0;
			}
#pragma warning restore 0169

			static Delegate cb_getTimeRange;
#pragma warning disable 0169
			static Delegate GetGetTimeRangeHandler ()
			{
				if (cb_getTimeRange == null)
					cb_getTimeRange = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTimeRange);
				return cb_getTimeRange;
			}

			/// <summary>
			/// Getter connector for the time range; the int goes back to Java as it is.
			/// </summary>
			static int n_GetTimeRange (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.TimeRange;
			}
#pragma warning restore 0169

			static Delegate cb_setTimeRange_I;
#pragma warning disable 0169
			static Delegate GetSetTimeRange_IHandler ()
			{
				if (cb_setTimeRange_I == null)
					cb_setTimeRange_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTimeRange_I);
				return cb_setTimeRange_I;
			}

			/// <summary>
			/// Setter connector for the time range; the int from Java is assigned as received.
			/// </summary>
			static void n_SetTimeRange_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.TimeRange = p0;
			}
#pragma warning restore 0169

			static Delegate cb_getType;
#pragma warning disable 0169
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
				return cb_getType;
			}

			/// <summary>
			/// This getter connector returns an int, while the setter connector below takes a
			/// NearbySearchFunctionType object and calls SetType, because the Java getter and
			/// setter use different types.
			/// </summary>
			static int n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Type;
			}
#pragma warning restore 0169

			static Delegate cb_setType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_;
#pragma warning disable 0169
			static Delegate GetSetType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_Handler ()
			{
				if (cb_setType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_ == null)
					cb_setType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_);
				return cb_setType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_;
			}

			/// <summary>
			/// Wraps the borrowed function-type handle and forwards it to SetType rather than to a
			/// property, since Type has no setter.
			/// </summary>
			static void n_SetType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearch.NearbyQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SetType (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/class[@name='NearbyQuery']/method[@name='getCenterPoint' and count(parameter)=0]"
			[Register ("getCenterPoint", "()Lcom/amap/api/services/core/LatLonPoint;", "GetGetCenterPointHandler")]
			public virtual unsafe global::Com.Amap.Api.Services.Core.LatLonPoint CenterPoint {
				get {
					const string __id = "getCenterPoint.()Lcom/amap/api/services/core/LatLonPoint;";
					try {
						// Returns a wrapper for the point Java holds, or null. TransferLocalRef
						// hands the returned local reference to GetObject.
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Core.LatLonPoint> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
				// The Register attribute sits on the set accessor, because the Java setter is a
				// separate method with its own signature and connector.
				[Register ("setCenterPoint", "(Lcom/amap/api/services/core/LatLonPoint;)V", "GetSetCenterPoint_Lcom_amap_api_services_core_LatLonPoint_Handler")]
				set {
					const string __id = "setCenterPoint.(Lcom/amap/api/services/core/LatLonPoint;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null point reaches Java as a null reference, and the cast gives the handle
					// of the point's Java peer.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
					// Keeps the point reachable until the Java setter has returned.
					GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/class[@name='NearbyQuery']/method[@name='getCoordType' and count(parameter)=0]"
			[Register ("getCoordType", "()I", "GetGetCoordTypeHandler")]
			public virtual unsafe int CoordType {
				get {
					const string __id = "getCoordType.()I";
					try {
						// Read through Java on every access, since nothing is cached on the
						// managed side; a value changed by Java code shows up here on the next
						// read.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setCoordType", "(I)V", "GetSetCoordType_IHandler")]
				set {
					const string __id = "setCoordType.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed as a JNI int with no check, so any int, including zero
					// or a negative value, reaches Java unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/class[@name='NearbyQuery']/method[@name='getRadius' and count(parameter)=0]"
			[Register ("getRadius", "()I", "GetGetRadiusHandler")]
			public virtual unsafe int Radius {
				get {
					const string __id = "getRadius.()I";
					try {
						// Read from the Java object on every access, like CoordType.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setRadius", "(I)V", "GetSetRadius_IHandler")]
				set {
					const string __id = "setRadius.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed as a plain int with no check, so zero or negative values reach Java
					// unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/class[@name='NearbyQuery']/method[@name='getTimeRange' and count(parameter)=0]"
			[Register ("getTimeRange", "()I", "GetGetTimeRangeHandler")]
			public virtual unsafe int TimeRange {
				get {
					const string __id = "getTimeRange.()I";
					try {
						// Read from the Java object on every access, like the other int
						// properties.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
				[Register ("setTimeRange", "(I)V", "GetSetTimeRange_IHandler")]
				set {
					const string __id = "setTimeRange.(I)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passed as a plain int with no check; the Java side receives exactly the
					// value assigned.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/class[@name='NearbyQuery']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()I", "GetGetTypeHandler")]
			public virtual unsafe int Type {
				get {
					const string __id = "getType.()I";
					try {
						// Read-only here: there is no int setter, because SetType takes a
						// NearbySearchFunctionType object instead.
						return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.nearby']/class[@name='NearbySearch']/class[@name='NearbyQuery']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.nearby.NearbySearchFunctionType']]"
			[Register ("setType", "(Lcom/amap/api/services/nearby/NearbySearchFunctionType;)V", "GetSetType_Lcom_amap_api_services_nearby_NearbySearchFunctionType_Handler")]
			public virtual unsafe void SetType (global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType p0)
			{
				const string __id = "setType.(Lcom/amap/api/services/nearby/NearbySearchFunctionType;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The function type is passed as its Java object handle, or as a null reference
				// when p0 is null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				// Keeps the function type reachable until the Java call returns, so its handle
				// stays valid during the call.
				GC.KeepAlive (p0);
			}

		}
	}
}
