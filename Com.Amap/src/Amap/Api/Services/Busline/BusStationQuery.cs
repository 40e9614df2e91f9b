/*
 * Wraps a Java bus-station query object: each property forwards its get or set to the Java getter
 * or setter, Clone and WeakEquals forward to the Java methods, and the constructor builds the Java
 * object from two strings. Calls run in two directions. Managed callers go through the static
 * member table, which holds the class and method lookups. When Java invokes one of these methods
 * on an object whose managed type overrides it, the runtime asks the matching Get…Handler for a
 * delegate, and the n_ method behind it finds the managed peer and calls the property or method;
 * each handler delegate is created once and cached in its static field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
namespace Com.Amap.Api.Services.Busline
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']"
	[global::Android.Runtime.Register ("com/amap/api/services/busline/BusStationQuery", DoNotGenerateAcw=true)]
	public class BusStationQuery : global::Java.Lang.Object, global::Java.Lang.ICloneable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/busline/BusStationQuery", typeof (BusStationQuery));

		internal static IntPtr class_ref {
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
		/// The runtime uses this to wrap a Java object that already exists; transfer says whether
		/// this peer takes over the reference it is given.
		/// </summary>
		protected BusStationQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegates for the City callbacks. They stay null until the runtime first asks for
		/// a handler.
		/// </summary>
		static Delegate cb_getCity;
		static Delegate cb_setCity_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='getCity' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='setCity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string City {
			[global::Android.Runtime.Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
			get {
				// The Java string comes back as a local reference. GetString converts it, and with
				// TransferLocalRef it also releases that reference, so the caller has nothing to
				// free.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCity.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setCity", "(Ljava/lang/String;)V", "GetSetCity_Ljava_lang_String_Handler")]
			set {
				// NewString makes a local reference that the callee does not keep. The finally
				// block deletes it even if the Java setter throws, so repeated sets do not fill
				// the local reference table.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// When this object's managed type is exactly BusStationQuery, the call is
					// virtual. For a managed subclass it is made non-virtually against this class,
					// so base.City called from an override reaches the Java setter instead of the
					// override again.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCity.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		/// <summary>
		/// Returns the delegate that the runtime binds to the Java getCity callback for managed
		/// subclasses. It is created on the first call and reused after that.
		/// </summary>
		static Delegate GetGetCityHandler ()
		{
			if (cb_getCity == null)
				cb_getCity = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCity);
			return cb_getCity;
		}

		static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes a borrowed reference to the object, so DoNotTransfer leaves ownership
			// with the caller while the existing managed peer is looked up.
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the property dispatches virtually, so a managed override supplies the value.
			// The new local string reference is handed back to Java as the method result.
			return JNIEnv.NewString (__this.City);
		}

		static Delegate GetSetCity_Ljava_lang_String_Handler ()
		{
			if (cb_setCity_Ljava_lang_String_ == null)
				cb_setCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetCity_Ljava_lang_String_);
			return cb_setCity_Ljava_lang_String_;
		}

		static void n_SetCity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming string is also borrowed, so it is converted here without being deleted.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.City = p0;
		}

		static Delegate cb_getPageNumber;
		static Delegate cb_setPageNumber_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='getPageNumber' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='setPageNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int PageNumber {
			[global::Android.Runtime.Register ("getPageNumber", "()I", "GetGetPageNumberHandler")]
			get {
				// The Java int maps directly to a C# int. No references are created, so no cleanup
				// is needed.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPageNumber.()I", this, null);
			}
			[global::Android.Runtime.Register ("setPageNumber", "(I)V", "GetSetPageNumber_IHandler")]
			set {
				// A single argument slot on the stack carries the int to setPageNumber, and
				// nothing is allocated on the heap.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPageNumber.(I)V", this, __args);
			}
		}

		static Delegate GetGetPageNumberHandler ()
		{
			if (cb_getPageNumber == null)
				cb_getPageNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageNumber);
			return cb_getPageNumber;
		}

		/// <summary>
		/// Follows the same path as n_GetCity, but the int result is returned as is, with no
		/// reference to create.
		/// </summary>
		static int n_GetPageNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageNumber;
		}

		static Delegate GetSetPageNumber_IHandler ()
		{
			if (cb_setPageNumber_I == null)
				cb_setPageNumber_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageNumber_I);
			return cb_setPageNumber_I;
		}

		static void n_SetPageNumber_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs any managed override of the setter.
			__this.PageNumber = p0;
		}

		static Delegate cb_getPageSize;
		static Delegate cb_setPageSize_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='getPageSize' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='setPageSize' and count(parameter)=1 and parameter[1][@type='int']]"
		public virtual unsafe int PageSize {
			[global::Android.Runtime.Register ("getPageSize", "()I", "GetGetPageSizeHandler")]
			get {
				// Works the same way as PageNumber, using the getPageSize signature.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getPageSize.()I", this, null);
			}
			[global::Android.Runtime.Register ("setPageSize", "(I)V", "GetSetPageSize_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPageSize.(I)V", this, __args);
			}
		}

		static Delegate GetGetPageSizeHandler ()
		{
			if (cb_getPageSize == null)
				cb_getPageSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPageSize);
			return cb_getPageSize;
		}

		static int n_GetPageSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PageSize;
		}

		static Delegate GetSetPageSize_IHandler ()
		{
			if (cb_setPageSize_I == null)
				cb_setPageSize_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPageSize_I);
			return cb_setPageSize_I;
		}

		/// <summary>
		/// Called from Java with a plain int, so only the object reference needs to be resolved to
		/// its managed peer.
		/// </summary>
		static void n_SetPageSize_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PageSize = p0;
		}

		static Delegate cb_getQueryString;
		static Delegate cb_setQueryString_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='getQueryString' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='setQueryString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		public virtual unsafe string QueryString {
			[global::Android.Runtime.Register ("getQueryString", "()Ljava/lang/String;", "GetGetQueryStringHandler")]
			get {
				// Follows the same string path as City: a local reference is returned, converted,
				// and released by TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getQueryString.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setQueryString", "(Ljava/lang/String;)V", "GetSetQueryString_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string lives only for this call and is deleted in finally,
				// whether or not setQueryString throws.
				IntPtr native_p0 = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setQueryString.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}
		}

		static Delegate GetGetQueryStringHandler ()
		{
			if (cb_getQueryString == null)
				cb_getQueryString = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetQueryString);
			return cb_getQueryString;
		}

		/// <summary>
		/// Returns a fresh local string reference built from the managed value, which may come from
		/// an override.
		/// </summary>
		static IntPtr n_GetQueryString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.QueryString);
		}

		static Delegate GetSetQueryString_Ljava_lang_String_Handler ()
		{
			if (cb_setQueryString_Ljava_lang_String_ == null)
				cb_setQueryString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetQueryString_Ljava_lang_String_);
			return cb_setQueryString_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string and passes it through the virtual setter, so a managed
		/// override sees the call.
		/// </summary>
		static void n_SetQueryString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.QueryString = p0;
		}

		static Delegate cb_clone;
		static Delegate cb_weakEquals_Lcom_amap_api_services_busline_BusStationQuery_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/constructor[@name='BusStationQuery' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BusStationQuery (string p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime is building this peer around an existing
			// Java object. Returning here avoids creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become local references that serve only as constructor arguments, and
			// the finally block deletes them.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance allocates the Java object for this peer's runtime type.
				// SetHandle adopts its local reference as this object's handle, and
				// FinishCreateInstance then runs the two-string constructor on it. The handle is
				// set first so that this peer already refers to the object when its constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='clone' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clone", "()Lcom/amap/api/services/busline/BusStationQuery;", "GetCloneHandler")]
		public virtual unsafe global::Com.Amap.Api.Services.Busline.BusStationQuery Clone ()
		{
			// The Java clone result is a local reference. GetObject with TransferLocalRef returns
			// a managed peer for it and takes over that reference.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (_members.InstanceMethods.InvokeVirtualObjectMethod ("clone.()Lcom/amap/api/services/busline/BusStationQuery;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result, which may come from an override, back
			// into a local reference for Java to receive.
			return JNIEnv.ToLocalJniHandle (__this.Clone ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.api.services.busline']/class[@name='BusStationQuery']/method[@name='weakEquals' and count(parameter)=1 and parameter[1][@type='com.amap.api.services.busline.BusStationQuery']]"
		[global::Android.Runtime.Register ("weakEquals", "(Lcom/amap/api/services/busline/BusStationQuery;)Z", "GetWeakEquals_Lcom_amap_api_services_busline_BusStationQuery_Handler")]
		public virtual unsafe bool WeakEquals (global::Com.Amap.Api.Services.Busline.BusStationQuery p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument goes to Java as a null reference. Otherwise the peer's existing
			// handle is passed, without creating a new reference.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("weakEquals.(Lcom/amap/api/services/busline/BusStationQuery;)Z", this, __args);
			// Keeps p0 reachable until the Java call has returned, so garbage collection cannot
			// release its handle while Java is still using it.
			GC.KeepAlive (p0);
			return __rm;
		}

		static Delegate GetWeakEquals_Lcom_amap_api_services_busline_BusStationQuery_Handler ()
		{
			if (cb_weakEquals_Lcom_amap_api_services_busline_BusStationQuery_ == null)
				cb_weakEquals_Lcom_amap_api_services_busline_BusStationQuery_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_WeakEquals_Lcom_amap_api_services_busline_BusStationQuery_);
			return cb_weakEquals_Lcom_amap_api_services_busline_BusStationQuery_;
		}

		static bool n_WeakEquals_Lcom_amap_api_services_busline_BusStationQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Busline.BusStationQuery __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is looked up from a borrowed reference, just like __this above.
			global::Com.Amap.Api.Services.Busline.BusStationQuery p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Busline.BusStationQuery> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.WeakEquals (p0);
			return __ret;
		}

	}
}
