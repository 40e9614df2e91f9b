/*
 * Exposes the Java class com/amap/location/offline/OfflineManager to managed code through JNI, and
 * lets Java reach managed overrides of its virtual methods. Each Java method gets four pieces: a
 * cached static delegate field, a Get…Handler that creates that delegate on first request, an n_…
 * static callback that turns JNI handles back into managed objects and calls the virtual member,
 * and the virtual member itself. That member packs its arguments into a stack array and invokes
 * the Java method by its "name.signature" id through the shared static _members. Instances come
 * from the static Instance property or from wrapping an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Amap.Location.Common.Model;

namespace Com.Amap.Location.Offline
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']"
	[global::Android.Runtime.Register ("com/amap/location/offline/OfflineManager", DoNotGenerateAcw=true)]
	public class OfflineManager : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class reference for this type and resolves the "name.signature" ids used
		/// below into JNI method IDs. It is created once per type, so every instance and static
		/// call in this class goes through the same lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/location/offline/OfflineManager", typeof (OfflineManager));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members; `new` hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member lookup so the base Java.Lang.Object machinery resolves calls
		/// against this Java class rather than a base class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of OfflineManager itself, not that of any subclass, to
		/// base-class code that asks for it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass; it is the managed type registered with _members.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object. transfer says
		/// whether the wrapper takes over the passed reference (for example TransferLocalRef) or
		/// leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected OfflineManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for isEnable; it stays null until the runtime first asks for
		/// it.
		/// </summary>
		static Delegate cb_isEnable;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of IsEnable. When a managed subclass is registered with
		/// Java, this supplies the native entry point. The delegate is built once and then reused.
		/// </summary>
		static Delegate GetIsEnableHandler ()
		{
			if (cb_isEnable == null)
				cb_isEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnable);
			return cb_isEnable;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer of native__this without taking ownership of
		/// the reference, then reads the virtual IsEnable, so a subclass override gives the answer.
		/// </summary>
		static bool n_IsEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Offline.OfflineManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the Java boolean isEnable(); "()Z" means no parameters and a boolean result, which
		/// is why null is passed as the argument pointer.
		/// </summary>
		public unsafe virtual bool IsEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='isEnable' and count(parameter)=0]"
			[Register ("isEnable", "()Z", "GetIsEnableHandler")]
			get {
				// The id must match the Java method's name and JNI signature exactly, or the
				// method lookup in _members fails when the call is made.
				const string __id = "isEnable.()Z";
				try {
					// When the runtime type is exactly OfflineManager this is an ordinary virtual
					// Java call. For a managed subclass it is dispatched non-virtually, so a base
					// call from an override runs the Java implementation instead of looping back
					// into the override.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for the two-argument correctLocation; null until first
		/// requested.
		/// </summary>
		static Delegate cb_correctLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for correctLocation(FPS, AmapLoc) on first request and reuses it
		/// afterwards.
		/// </summary>
		static Delegate GetCorrectLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Handler ()
		{
			if (cb_correctLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_ == null)
				cb_correctLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_CorrectLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_);
			return cb_correctLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_;
		}

		/// <summary>
		/// Java-to-managed entry point. Both argument handles are wrapped with DoNotTransfer
		/// because the JNI references belong to the calling Java frame, and then the public
		/// two-argument CorrectLocation is invoked.
		/// </summary>
		static void n_CorrectLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amap.Location.Offline.OfflineManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Common.Model.FPS p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.FPS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Common.Model.AmapLoc p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.CorrectLocation (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='correctLocation' and count(parameter)=2 and parameter[1][@type='com.amap.location.common.model.FPS'] and parameter[2][@type='com.amap.location.common.model.AmapLoc']]"
		[Register ("correctLocation", "(Lcom/amap/location/common/model/FPS;Lcom/amap/location/common/model/AmapLoc;)V", "GetCorrectLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Handler")]
		public virtual unsafe void CorrectLocation (global::Com.Amap.Location.Common.Model.FPS p0, global::Com.Amap.Location.Common.Model.AmapLoc p1)
		{
			// Signature: an FPS and an AmapLoc in, void out.
			const string __id = "correctLocation.(Lcom/amap/location/common/model/FPS;Lcom/amap/location/common/model/AmapLoc;)V";
			try {
				// The stack array is sized to the parameter count and only lives for the duration
				// of this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed to Java as a null reference (IntPtr.Zero); otherwise
				// the wrapper's existing handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the Java call has returned, so their
				// handles cannot be released by finalization while Java is still using them.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for the three-argument, String-taking correctLocation.
		/// </summary>
		static Delegate cb_correctLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for correctLocation(FPS, AmapLoc, String) on first request and
		/// reuses it afterwards.
		/// </summary>
		static Delegate GetCorrectLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Ljava_lang_String_Handler ()
		{
			if (cb_correctLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Ljava_lang_String_ == null)
				cb_correctLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_CorrectLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Ljava_lang_String_);
			return cb_correctLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point. The Java string is copied into a managed string with
		/// GetString, and the reference is left with the caller before the protected overload is
		/// called.
		/// </summary>
		static void n_CorrectLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Amap.Location.Offline.OfflineManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Common.Model.FPS p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.FPS> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Common.Model.AmapLoc p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (native_p1, JniHandleOwnership.DoNotTransfer);
			string p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.CorrectLocation (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='correctLocation' and count(parameter)=3 and parameter[1][@type='com.amap.location.common.model.FPS'] and parameter[2][@type='com.amap.location.common.model.AmapLoc'] and parameter[3][@type='java.lang.String']]"
		[Register ("correctLocation", "(Lcom/amap/location/common/model/FPS;Lcom/amap/location/common/model/AmapLoc;Ljava/lang/String;)V", "GetCorrectLocation_Lcom_amap_location_common_model_FPS_Lcom_amap_location_common_model_AmapLoc_Ljava_lang_String_Handler")]
		protected virtual unsafe void CorrectLocation (global::Com.Amap.Location.Common.Model.FPS p0, global::Com.Amap.Location.Common.Model.AmapLoc p1, string p2)
		{
			// Signature: FPS, AmapLoc and java.lang.String in, void out. The C# overload is
			// protected, so outside callers only see the two-argument form.
			const string __id = "correctLocation.(Lcom/amap/location/common/model/FPS;Lcom/amap/location/common/model/AmapLoc;Ljava/lang/String;)V";
			// Creates a Java string from p2 as a local reference. It is made before the try so
			// that the finally block always has it to release.
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (native_p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the temporary Java string even when the Java method throws. The managed
				// string p2 holds no JNI handle, so it needs no KeepAlive, unlike p0 and p1.
				JNIEnv.DeleteLocalRef (native_p2);
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached callback delegate for destroy; null until first requested.
		/// </summary>
		static Delegate cb_destroy;
#pragma warning disable 0169
		/// <summary>
		/// Builds the destroy callback on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-to-managed entry point that forwards to the virtual Destroy on the existing peer.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Offline.OfflineManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Destroy ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// Signature: no parameters, void result.
			const string __id = "destroy.()V";
			try {
				// Only the Java-side destroy is invoked. This managed wrapper and its handle are
				// not disposed by this call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for getLocation(FPS, boolean).
		/// </summary>
		static Delegate cb_getLocation_Lcom_amap_location_common_model_FPS_Z;
#pragma warning disable 0169
		/// <summary>
		/// Builds the getLocation(FPS, boolean) callback on first request; its Func type ends in
		/// IntPtr because the Java method returns an object.
		/// </summary>
		static Delegate GetGetLocation_Lcom_amap_location_common_model_FPS_ZHandler ()
		{
			if (cb_getLocation_Lcom_amap_location_common_model_FPS_Z == null)
				cb_getLocation_Lcom_amap_location_common_model_FPS_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool, IntPtr>) n_GetLocation_Lcom_amap_location_common_model_FPS_Z);
			return cb_getLocation_Lcom_amap_location_common_model_FPS_Z;
		}

		/// <summary>
		/// Java-to-managed entry point. The bool arrives already converted from jboolean; the
		/// managed result is turned into a new local JNI reference with ToLocalJniHandle for the
		/// Java caller.
		/// </summary>
		static IntPtr n_GetLocation_Lcom_amap_location_common_model_FPS_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Amap.Location.Offline.OfflineManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Common.Model.FPS p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.FPS> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLocation (p0, p1));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='getLocation' and count(parameter)=2 and parameter[1][@type='com.amap.location.common.model.FPS'] and parameter[2][@type='boolean']]"
		[Register ("getLocation", "(Lcom/amap/location/common/model/FPS;Z)Lcom/amap/location/common/model/AmapLoc;", "GetGetLocation_Lcom_amap_location_common_model_FPS_ZHandler")]
		public virtual unsafe global::Com.Amap.Location.Common.Model.AmapLoc GetLocation (global::Com.Amap.Location.Common.Model.FPS p0, bool p1)
		{
			// Signature: an FPS and a boolean in, an AmapLoc out.
			const string __id = "getLocation.(Lcom/amap/location/common/model/FPS;Z)Lcom/amap/location/common/model/AmapLoc;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The bool is passed by value as a JNI boolean; it needs no reference handling or
				// KeepAlive.
				__args [1] = new JniArgumentValue (p1);
				// Returns a local reference to the Java result object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the local reference to GetObject, which takes ownership
				// of it. That is why no DeleteLocalRef appears here, and a null Java result
				// becomes a null AmapLoc.
				global::Com.Amap.Location.Common.Model.AmapLoc __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for the four-argument getLocation.
		/// </summary>
		static Delegate cb_getLocation_Lcom_amap_location_common_model_FPS_IZLjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for getLocation(FPS, int, boolean, String) on first request; the
		/// delegate's parameter list mirrors the JNI signature IZ plus the string handle.
		/// </summary>
		static Delegate GetGetLocation_Lcom_amap_location_common_model_FPS_IZLjava_lang_String_Handler ()
		{
			if (cb_getLocation_Lcom_amap_location_common_model_FPS_IZLjava_lang_String_ == null)
				cb_getLocation_Lcom_amap_location_common_model_FPS_IZLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, bool, IntPtr, IntPtr>) n_GetLocation_Lcom_amap_location_common_model_FPS_IZLjava_lang_String_);
			return cb_getLocation_Lcom_amap_location_common_model_FPS_IZLjava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry point. It wraps the FPS, copies the string, passes the int and
		/// bool through unchanged, and returns the result as a new local reference.
		/// </summary>
		static IntPtr n_GetLocation_Lcom_amap_location_common_model_FPS_IZLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2, IntPtr native_p3)
		{
			global::Com.Amap.Location.Offline.OfflineManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Common.Model.FPS p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.FPS> (native_p0, JniHandleOwnership.DoNotTransfer);
			string p3 = JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetLocation (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='getLocation' and count(parameter)=4 and parameter[1][@type='com.amap.location.common.model.FPS'] and parameter[2][@type='int'] and parameter[3][@type='boolean'] and parameter[4][@type='java.lang.String']]"
		[Register ("getLocation", "(Lcom/amap/location/common/model/FPS;IZLjava/lang/String;)Lcom/amap/location/common/model/AmapLoc;", "GetGetLocation_Lcom_amap_location_common_model_FPS_IZLjava_lang_String_Handler")]
		protected virtual unsafe global::Com.Amap.Location.Common.Model.AmapLoc GetLocation (global::Com.Amap.Location.Common.Model.FPS p0, int p1, bool p2, string p3)
		{
			// Signature: FPS, int, boolean and java.lang.String in, an AmapLoc out. The C#
			// overload is protected, so the public form is the two-argument one.
			const string __id = "getLocation.(Lcom/amap/location/common/model/FPS;IZLjava/lang/String;)Lcom/amap/location/common/model/AmapLoc;";
			// Temporary Java string for p3, released in the finally block.
			IntPtr native_p3 = JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Argument order must follow the signature (object, I, Z, String); swapping slots
				// would pass the wrong JNI types to Java.
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// As in the two-argument overload, the returned local reference is owned by
				// GetObject through TransferLocalRef.
				global::Com.Amap.Location.Common.Model.AmapLoc __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				// The string reference is freed before KeepAlive, and the returned AmapLoc has
				// already been wrapped, so nothing here still needs native_p3.
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for init(Context, OfflineConfig, IOfflineCloudConfig).
		/// </summary>
		static Delegate cb_init_Landroid_content_Context_Lcom_amap_location_offline_OfflineConfig_Lcom_amap_location_offline_IOfflineCloudConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the init callback on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetInit_Landroid_content_Context_Lcom_amap_location_offline_OfflineConfig_Lcom_amap_location_offline_IOfflineCloudConfig_Handler ()
		{
			if (cb_init_Landroid_content_Context_Lcom_amap_location_offline_OfflineConfig_Lcom_amap_location_offline_IOfflineCloudConfig_ == null)
				cb_init_Landroid_content_Context_Lcom_amap_location_offline_OfflineConfig_Lcom_amap_location_offline_IOfflineCloudConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Init_Landroid_content_Context_Lcom_amap_location_offline_OfflineConfig_Lcom_amap_location_offline_IOfflineCloudConfig_);
			return cb_init_Landroid_content_Context_Lcom_amap_location_offline_OfflineConfig_Lcom_amap_location_offline_IOfflineCloudConfig_;
		}

		/// <summary>
		/// Java-to-managed entry point. It wraps the Context, the OfflineConfig and the
		/// IOfflineCloudConfig without taking their references, then calls the virtual Init.
		/// </summary>
		static void n_Init_Landroid_content_Context_Lcom_amap_location_offline_OfflineConfig_Lcom_amap_location_offline_IOfflineCloudConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Amap.Location.Offline.OfflineManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Offline.OfflineConfig p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineConfig> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Offline.IOfflineCloudConfig p2 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.IOfflineCloudConfig> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='init' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.amap.location.offline.OfflineConfig'] and parameter[3][@type='com.amap.location.offline.IOfflineCloudConfig']]"
		[Register ("init", "(Landroid/content/Context;Lcom/amap/location/offline/OfflineConfig;Lcom/amap/location/offline/IOfflineCloudConfig;)V", "GetInit_Landroid_content_Context_Lcom_amap_location_offline_OfflineConfig_Lcom_amap_location_offline_IOfflineCloudConfig_Handler")]
		public virtual unsafe void Init (global::Android.Content.Context p0, global::Com.Amap.Location.Offline.OfflineConfig p1, global::Com.Amap.Location.Offline.IOfflineCloudConfig p2)
		{
			// Signature: android.content.Context, OfflineConfig and IOfflineCloudConfig in, void
			// out.
			const string __id = "init.(Landroid/content/Context;Lcom/amap/location/offline/OfflineConfig;Lcom/amap/location/offline/IOfflineCloudConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// p2 is typed as an interface, but the cast to Java.Lang.Object means any non-null
				// implementation must also derive from Java.Lang.Object, or an
				// InvalidCastException is thrown before Java is called.
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// All three wrappers are kept alive until after the Java call returns.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Cached callback delegate for trainingFps.
		/// </summary>
		static Delegate cb_trainingFps_Lcom_amap_location_common_model_FPS_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the trainingFps callback on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetTrainingFps_Lcom_amap_location_common_model_FPS_Handler ()
		{
			if (cb_trainingFps_Lcom_amap_location_common_model_FPS_ == null)
				cb_trainingFps_Lcom_amap_location_common_model_FPS_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_TrainingFps_Lcom_amap_location_common_model_FPS_);
			return cb_trainingFps_Lcom_amap_location_common_model_FPS_;
		}

		/// <summary>
		/// Java-to-managed entry point that wraps the FPS handle and forwards it to the virtual
		/// TrainingFps.
		/// </summary>
		static void n_TrainingFps_Lcom_amap_location_common_model_FPS_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Offline.OfflineManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Common.Model.FPS p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.FPS> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.TrainingFps (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='trainingFps' and count(parameter)=1 and parameter[1][@type='com.amap.location.common.model.FPS']]"
		[Register ("trainingFps", "(Lcom/amap/location/common/model/FPS;)V", "GetTrainingFps_Lcom_amap_location_common_model_FPS_Handler")]
		public virtual unsafe void TrainingFps (global::Com.Amap.Location.Common.Model.FPS p0)
		{
			// Signature: one FPS in, void out.
			const string __id = "trainingFps.(Lcom/amap/location/common/model/FPS;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null FPS is sent to Java as a null reference; this wrapper does no null check
				// of its own.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached callback delegate for updateConfig.
		/// </summary>
		static Delegate cb_updateConfig_Lcom_amap_location_offline_OfflineConfig_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the updateConfig callback on first request and reuses it afterwards.
		/// </summary>
		static Delegate GetUpdateConfig_Lcom_amap_location_offline_OfflineConfig_Handler ()
		{
			if (cb_updateConfig_Lcom_amap_location_offline_OfflineConfig_ == null)
				cb_updateConfig_Lcom_amap_location_offline_OfflineConfig_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateConfig_Lcom_amap_location_offline_OfflineConfig_);
			return cb_updateConfig_Lcom_amap_location_offline_OfflineConfig_;
		}

		/// <summary>
		/// Java-to-managed entry point that wraps the OfflineConfig handle and forwards it to the
		/// virtual UpdateConfig.
		/// </summary>
		static void n_UpdateConfig_Lcom_amap_location_offline_OfflineConfig_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Offline.OfflineManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Location.Offline.OfflineConfig p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineConfig> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateConfig (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='updateConfig' and count(parameter)=1 and parameter[1][@type='com.amap.location.offline.OfflineConfig']]"
		[Register ("updateConfig", "(Lcom/amap/location/offline/OfflineConfig;)V", "GetUpdateConfig_Lcom_amap_location_offline_OfflineConfig_Handler")]
		public virtual unsafe void UpdateConfig (global::Com.Amap.Location.Offline.OfflineConfig p0)
		{
			// Signature: one OfflineConfig in, void out.
			const string __id = "updateConfig.(Lcom/amap/location/offline/OfflineConfig;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null OfflineConfig is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static getter for the Java getInstance(). Its Register attribute has an empty connector,
		/// so there is no callback to override. Each read makes a fresh JNI call, and no
		/// managed-side field caches the result.
		/// </summary>
		public static unsafe global::Com.Amap.Location.Offline.OfflineManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.offline']/class[@name='OfflineManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/amap/location/offline/OfflineManager;", "")]
			get {
				// Signature: no parameters, an OfflineManager result.
				const string __id = "getInstance.()Lcom/amap/location/offline/OfflineManager;";
				try {
					// A static call on the class, so there is no target object; null stands for
					// the empty argument list.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetObject takes ownership of the returned local reference and wraps it
					// through the protected handle constructor; a null Java result gives null.
					global::Com.Amap.Location.Offline.OfflineManager __ret = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Offline.OfflineManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					return __ret;
				} finally {
				}
			}
		}

	}
}
