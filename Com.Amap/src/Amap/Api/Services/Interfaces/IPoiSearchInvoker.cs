/*
 * Wraps a Java object that implements the IPoiSearch interface so managed code can call it through
 * JNI, and also receives calls made from Java back into a managed IPoiSearch implementation. The
 * constructor checks the handle and keeps a global reference to the object's runtime class. Each
 * property or method on the managed side looks up its Java method ID on that class the first time
 * it is used, then calls Java, turning managed values into JNI handles and results back into
 * managed wrappers. In the other direction, the static n_ callbacks find the managed peer for a
 * Java object, forward the call to it, and turn its result into a JNI handle. Dispose releases the
 * class reference, so no member call should run after it.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

using Com.Amap.Api.Services.Core;
using Com.Amap.Api.Services.Poisearch;
using Com.Amap.Api.Services.Interfaces;

using Object = Java.Lang.Object;

namespace Com.Amap.Api.Services.Interfaces
{
	[Register("com/amap/api/services/interfaces/IPoiSearch", DoNotGenerateAcw = true)]
	internal class IPoiSearchInvoker : Object, IPoiSearch, IJavaObject, IDisposable, IJavaPeerable
	{
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface class.
		/// Method IDs are looked up against it. It is set once in the constructor and set back to
		/// zero in Dispose.
		/// </summary>
		private IntPtr class_ref;

		/// <summary>
		/// Each static callback delegate is built the first time its Get…Handler method is called,
		/// then reused for every later request.
		/// </summary>
		private static Delegate cb_getBound;

		private static Delegate cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_;

		/// <summary>
		/// Method IDs are cached per instance. Zero means the ID has not been looked up yet; the
		/// matching member fills it on its first call.
		/// </summary>
		private IntPtr id_getBound;

		private IntPtr id_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_;

		private static Delegate cb_getLanguage;

		private static Delegate cb_setLanguage_Ljava_lang_String_;

		private IntPtr id_getLanguage;

		private IntPtr id_setLanguage_Ljava_lang_String_;

		private static Delegate cb_getQuery;

		private static Delegate cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_;

		private IntPtr id_getQuery;

		private IntPtr id_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_;

		private static Delegate cb_searchPOI;

		private IntPtr id_searchPOI;

		private static Delegate cb_searchPOIAsyn;

		private IntPtr id_searchPOIAsyn;

		private static Delegate cb_searchPOIId_Ljava_lang_String_;

		private IntPtr id_searchPOIId_Ljava_lang_String_;

		private static Delegate cb_searchPOIIdAsyn_Ljava_lang_String_;

		private IntPtr id_searchPOIIdAsyn_Ljava_lang_String_;

		private static Delegate cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_;

		private IntPtr id_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_;

		/// <summary>
		/// Ties the Java interface name to this managed type. java_class_ref and JniPeerMembers
		/// both read from this one shared instance.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/api/services/interfaces/IPoiSearch", typeof(IPoiSearchInvoker));

		private static IntPtr java_class_ref
		{
			get
			{
				return IPoiSearchInvoker._members.JniPeerType.PeerReference.Handle;
			}
		}

		public override JniPeerMembers JniPeerMembers
		{
			get
			{
				return IPoiSearchInvoker._members;
			}
		}

		/// <summary>
		/// Points the runtime at the concrete class held in class_ref, not at the interface.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get
			{
				return this.class_ref;
			}
		}

		protected override Type ThresholdType
		{
			get
			{
				return IPoiSearchInvoker._members.ManagedPeerType;
			}
		}

		public static IPoiSearch GetObject(IntPtr handle, JniHandleOwnership transfer)
		{
			return Object.GetObject<IPoiSearch>(handle, transfer);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle whose Java object does
		/// not implement IPoiSearch throws InvalidCastException before any wrapping happens. The
		/// message names the object's actual Java class.
		/// </summary>
		private static IntPtr Validate(IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf(handle, IPoiSearchInvoker.java_class_ref))
			{
				throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.", JNIEnv.GetClassNameFromInstance(handle), "com.amap.api.services.interfaces.IPoiSearch"));
			}
			return handle;
		}

		/// <summary>
		/// The zero check and reset mean a second Dispose call does not delete the same global
		/// reference twice.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
			{
				JNIEnv.DeleteGlobalRef(this.class_ref);
			}
			this.class_ref = IntPtr.Zero;
			base.Dispose(disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid until the current native
		/// frame ends. Promoting it to a global reference lets the cached method IDs and
		/// ThresholdClass use it later. The local reference is then deleted because the global one
		/// replaces it.
		/// </summary>
		public IPoiSearchInvoker(IntPtr handle, JniHandleOwnership transfer) : base(IPoiSearchInvoker.Validate(handle), transfer)
		{
			IntPtr objectClass = JNIEnv.GetObjectClass(base.Handle);
			this.class_ref = JNIEnv.NewGlobalRef(objectClass);
			JNIEnv.DeleteLocalRef(objectClass);
		}

		/// <summary>
		/// Provides the delegate through which Java calls getBound on a managed implementation. It
		/// wraps n_GetBound with JNINativeWrapper.CreateDelegate.
		/// </summary>
		private static Delegate GetGetBoundHandler()
		{
			if (IPoiSearchInvoker.cb_getBound == null)
			{
				IPoiSearchInvoker.cb_getBound = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(IPoiSearchInvoker.n_GetBound));
			}
			return IPoiSearchInvoker.cb_getBound;
		}

		/// <summary>
		/// DoNotTransfer is used because the reference to the Java object stays owned by the
		/// caller. The managed Bound value is returned to Java as a new local JNI handle.
		/// </summary>
		private static IntPtr n_GetBound(IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle(Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Bound);
		}

		private static Delegate GetSetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_Handler()
		{
			if (IPoiSearchInvoker.cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ == null)
			{
				IPoiSearchInvoker.cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(IPoiSearchInvoker.n_SetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_));
			}
			return IPoiSearchInvoker.cb_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_;
		}

		/// <summary>
		/// The incoming SearchBound handle is wrapped without taking ownership, then assigned to
		/// the managed implementation's Bound.
		/// </summary>
		private static void n_SetBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPoiSearch @object = Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound p = Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound>(native_p0, JniHandleOwnership.DoNotTransfer);
			@object.Bound = p;
		}

		public unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound Bound
		{
			get
			{
				// The method ID is looked up on first use with the Java signature; later reads
				// reuse the cached value.
				if (this.id_getBound == IntPtr.Zero)
				{
					this.id_getBound = JNIEnv.GetMethodID(this.class_ref, "getBound", "()Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;");
				}
				// TransferLocalRef hands the local reference returned by CallObjectMethod over to
				// the resulting wrapper.
				return Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.SearchBound>(JNIEnv.CallObjectMethod(base.Handle, this.id_getBound), JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (this.id_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ == IntPtr.Zero)
				{
					this.id_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_ = JNIEnv.GetMethodID(this.class_ref, "setBound", "(Lcom/amap/api/services/poisearch/PoiSearch$SearchBound;)V");
				}
				JValue* ptr = stackalloc JValue[1];
				// A null value is passed as a zero handle, which Java receives as null.
				JValue jvalue = ptr[0] = new JValue((value == null) ? IntPtr.Zero : value.Handle);
				JNIEnv.CallVoidMethod(base.Handle, this.id_setBound_Lcom_amap_api_services_poisearch_PoiSearch_SearchBound_, ptr);
			}
		}

		private static Delegate GetGetLanguageHandler()
		{
			if (IPoiSearchInvoker.cb_getLanguage == null)
			{
				IPoiSearchInvoker.cb_getLanguage = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(IPoiSearchInvoker.n_GetLanguage));
			}
			return IPoiSearchInvoker.cb_getLanguage;
		}

		private static IntPtr n_GetLanguage(IntPtr jnienv, IntPtr native__this)
		{
			// The managed string is converted to a new Java string, and that handle is returned to
			// the Java caller.
			return JNIEnv.NewString(Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Language);
		}

		private static Delegate GetSetLanguage_Ljava_lang_String_Handler()
		{
			if (IPoiSearchInvoker.cb_setLanguage_Ljava_lang_String_ == null)
			{
				IPoiSearchInvoker.cb_setLanguage_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(IPoiSearchInvoker.n_SetLanguage_Ljava_lang_String_));
			}
			return IPoiSearchInvoker.cb_setLanguage_Ljava_lang_String_;
		}

		private static void n_SetLanguage_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPoiSearch @object = Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string; the caller keeps ownership of the
			// original reference.
			string value = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			@object.Language = value;
		}

		public unsafe string Language
		{
			get
			{
				if (this.id_getLanguage == IntPtr.Zero)
				{
					this.id_getLanguage = JNIEnv.GetMethodID(this.class_ref, "getLanguage", "()Ljava/lang/String;");
				}
				// GetString with TransferLocalRef reads the returned Java string and takes over
				// its local reference.
				return JNIEnv.GetString(JNIEnv.CallObjectMethod(base.Handle, this.id_getLanguage), JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (this.id_setLanguage_Ljava_lang_String_ == IntPtr.Zero)
				{
					this.id_setLanguage_Ljava_lang_String_ = JNIEnv.GetMethodID(this.class_ref, "setLanguage", "(Ljava/lang/String;)V");
				}
				// The Java string is created as a local reference and deleted right after the
				// call. This stops local references from piling up when the setter is called
				// repeatedly from a long-running native frame.
				IntPtr intPtr = JNIEnv.NewString(value);
				JValue* ptr = stackalloc JValue[1];
				ptr[0] = new JValue(intPtr);
				JNIEnv.CallVoidMethod(base.Handle, this.id_setLanguage_Ljava_lang_String_, ptr);
				JNIEnv.DeleteLocalRef(intPtr);
			}
		}

		private static Delegate GetGetQueryHandler()
		{
			if (IPoiSearchInvoker.cb_getQuery == null)
			{
				IPoiSearchInvoker.cb_getQuery = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(IPoiSearchInvoker.n_GetQuery));
			}
			return IPoiSearchInvoker.cb_getQuery;
		}

		private static IntPtr n_GetQuery(IntPtr jnienv, IntPtr native__this)
		{
			// The managed Query object is returned to Java as a local handle.
			return JNIEnv.ToLocalJniHandle(Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Query);
		}

		private static Delegate GetSetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_Handler()
		{
			if (IPoiSearchInvoker.cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ == null)
			{
				IPoiSearchInvoker.cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(IPoiSearchInvoker.n_SetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_));
			}
			return IPoiSearchInvoker.cb_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_;
		}

		private static void n_SetQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPoiSearch @object = Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The query handle is wrapped without taking ownership before it is handed to the
			// managed setter.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query query = Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query>(native_p0, JniHandleOwnership.DoNotTransfer);
			@object.Query = query;
		}

		public unsafe global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query Query
		{
			get
			{
				if (this.id_getQuery == IntPtr.Zero)
				{
					this.id_getQuery = JNIEnv.GetMethodID(this.class_ref, "getQuery", "()Lcom/amap/api/services/poisearch/PoiSearch$Query;");
				}
				return Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.Query>(JNIEnv.CallObjectMethod(base.Handle, this.id_getQuery), JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				if (this.id_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ == IntPtr.Zero)
				{
					this.id_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_ = JNIEnv.GetMethodID(this.class_ref, "setQuery", "(Lcom/amap/api/services/poisearch/PoiSearch$Query;)V");
				}
				JValue* ptr = stackalloc JValue[1];
				// A null query is passed as a zero handle, which Java receives as null.
				JValue jvalue = ptr[0] = new JValue((value == null) ? IntPtr.Zero : value.Handle);
				JNIEnv.CallVoidMethod(base.Handle, this.id_setQuery_Lcom_amap_api_services_poisearch_PoiSearch_Query_, ptr);
			}
		}

		private static Delegate GetSearchPOIHandler()
		{
			if (IPoiSearchInvoker.cb_searchPOI == null)
			{
				IPoiSearchInvoker.cb_searchPOI = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(IPoiSearchInvoker.n_SearchPOI));
			}
			return IPoiSearchInvoker.cb_searchPOI;
		}

		private static IntPtr n_SearchPOI(IntPtr jnienv, IntPtr native__this)
		{
			// Runs the managed search synchronously on the calling thread and hands the PoiResult
			// back to Java as a local handle.
			return JNIEnv.ToLocalJniHandle(Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SearchPOI());
		}

		/// <summary>
		/// Calls the Java searchPOI synchronously and wraps the returned result. The call blocks
		/// until Java returns.
		/// </summary>
		public PoiResult SearchPOI()
		{
			if (this.id_searchPOI == IntPtr.Zero)
			{
				this.id_searchPOI = JNIEnv.GetMethodID(this.class_ref, "searchPOI", "()Lcom/amap/api/services/poisearch/PoiResult;");
			}
			return Object.GetObject<PoiResult>(JNIEnv.CallObjectMethod(base.Handle, this.id_searchPOI), JniHandleOwnership.TransferLocalRef);
		}

		private static Delegate GetSearchPOIAsynHandler()
		{
			if (IPoiSearchInvoker.cb_searchPOIAsyn == null)
			{
				IPoiSearchInvoker.cb_searchPOIAsyn = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(IPoiSearchInvoker.n_SearchPOIAsyn));
			}
			return IPoiSearchInvoker.cb_searchPOIAsyn;
		}

		private static void n_SearchPOIAsyn(IntPtr jnienv, IntPtr native__this)
		{
			// Forwards the call to the managed implementation; nothing is returned to Java.
			Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SearchPOIAsyn();
		}

		/// <summary>
		/// The Java call returns void, so no result comes back through this method.
		/// </summary>
		public void SearchPOIAsyn()
		{
			if (this.id_searchPOIAsyn == IntPtr.Zero)
			{
				this.id_searchPOIAsyn = JNIEnv.GetMethodID(this.class_ref, "searchPOIAsyn", "()V");
			}
			JNIEnv.CallVoidMethod(base.Handle, this.id_searchPOIAsyn);
		}

		private static Delegate GetSearchPOIId_Ljava_lang_String_Handler()
		{
			if (IPoiSearchInvoker.cb_searchPOIId_Ljava_lang_String_ == null)
			{
				IPoiSearchInvoker.cb_searchPOIId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(IPoiSearchInvoker.n_SearchPOIId_Ljava_lang_String_));
			}
			return IPoiSearchInvoker.cb_searchPOIId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a managed string, runs the managed lookup, and
		/// returns the PoiItem to Java as a local handle.
		/// </summary>
		private static IntPtr n_SearchPOIId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPoiSearch @object = Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(@object.SearchPOIId(p));
		}

		/// <summary>
		/// The ID string becomes a Java local reference that must stay alive for the whole call. It
		/// is deleted only after the returned PoiItem has been wrapped, so the result is taken over
		/// before cleanup.
		/// </summary>
		public unsafe PoiItem SearchPOIId(string p0)
		{
			if (this.id_searchPOIId_Ljava_lang_String_ == IntPtr.Zero)
			{
				this.id_searchPOIId_Ljava_lang_String_ = JNIEnv.GetMethodID(this.class_ref, "searchPOIId", "(Ljava/lang/String;)Lcom/amap/api/services/core/PoiItem;");
			}
			IntPtr intPtr = JNIEnv.NewString(p0);
			JValue* ptr = stackalloc JValue[1];
			ptr[0] = new JValue(intPtr);
			PoiItem result = Object.GetObject<PoiItem>(JNIEnv.CallObjectMethod(base.Handle, this.id_searchPOIId_Ljava_lang_String_, ptr), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef(intPtr);
			return result;
		}

		private static Delegate GetSearchPOIIdAsyn_Ljava_lang_String_Handler()
		{
			if (IPoiSearchInvoker.cb_searchPOIIdAsyn_Ljava_lang_String_ == null)
			{
				IPoiSearchInvoker.cb_searchPOIIdAsyn_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(IPoiSearchInvoker.n_SearchPOIIdAsyn_Ljava_lang_String_));
			}
			return IPoiSearchInvoker.cb_searchPOIIdAsyn_Ljava_lang_String_;
		}

		private static void n_SearchPOIIdAsyn_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPoiSearch @object = Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ID is copied out of the Java string before the managed method is called.
			string p = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			@object.SearchPOIIdAsyn(p);
		}

		/// <summary>
		/// Follows the same argument handling as SearchPOIId, but the Java method returns void, so
		/// only the string's local reference needs cleaning up.
		/// </summary>
		public unsafe void SearchPOIIdAsyn(string p0)
		{
			if (this.id_searchPOIIdAsyn_Ljava_lang_String_ == IntPtr.Zero)
			{
				this.id_searchPOIIdAsyn_Ljava_lang_String_ = JNIEnv.GetMethodID(this.class_ref, "searchPOIIdAsyn", "(Ljava/lang/String;)V");
			}
			IntPtr intPtr = JNIEnv.NewString(p0);
			JValue* ptr = stackalloc JValue[1];
			ptr[0] = new JValue(intPtr);
			JNIEnv.CallVoidMethod(base.Handle, this.id_searchPOIIdAsyn_Ljava_lang_String_, ptr);
			JNIEnv.DeleteLocalRef(intPtr);
		}

		private static Delegate GetSetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_Handler()
		{
			if (IPoiSearchInvoker.cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ == null)
			{
				IPoiSearchInvoker.cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(IPoiSearchInvoker.n_SetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_));
			}
			return IPoiSearchInvoker.cb_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_;
		}

		private static void n_SetOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			IPoiSearch @object = Object.GetObject<IPoiSearch>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java listener is wrapped as the managed IOnPoiSearchListener interface without
			// taking ownership, then passed on to the managed implementation.
			global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p = Object.GetObject<global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener>(native_p0, JniHandleOwnership.DoNotTransfer);
			@object.SetOnPoiSearchListener(p);
		}

		/// <summary>
		/// Passes the listener's handle to Java; a null listener is sent as a zero handle, which
		/// Java receives as null.
		/// </summary>
		public unsafe void SetOnPoiSearchListener(global::Com.Amap.Api.Services.Poisearch.PoiSearch.IOnPoiSearchListener p0)
		{
			if (this.id_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ == IntPtr.Zero)
			{
				this.id_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_ = JNIEnv.GetMethodID(this.class_ref, "setOnPoiSearchListener", "(Lcom/amap/api/services/poisearch/PoiSearch$OnPoiSearchListener;)V");
			}
			JValue* ptr = stackalloc JValue[1];
			ptr[0] = new JValue((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod(base.Handle, this.id_setOnPoiSearchListener_Lcom_amap_api_services_poisearch_PoiSearch_OnPoiSearchListener_, ptr);
		}
	}
}
