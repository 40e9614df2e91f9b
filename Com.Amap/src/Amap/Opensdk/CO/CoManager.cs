/*
 * Lets managed code call a Java class's instance methods through JNI and lets Java reach managed
 * overrides of them. Each Java method gets a public virtual member, a cached delegate field, a
 * Get...Handler factory and a static n_ callback. The virtual member turns managed arguments into
 * JNI references, invokes the method through the shared static _members table, converts the result
 * back and frees the temporary references. Java calls the n_ callback through the delegate its
 * handler returns; the callback finds the managed wrapper and calls the same virtual member, so an
 * override in a subclass runs. In both directions, array arguments are copied back after the call,
 * so element changes made on either side reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Opensdk.CO
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']"
	[global::Android.Runtime.Register("com/amap/opensdk/co/CoManager", DoNotGenerateAcw = true)]
	public class CoManager : global::Java.Lang.Object
	{
		/// <summary>
		/// Reads the JNI class handle from the shared _members table; the new modifier hides the
		/// base class's member of the same name.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's shared member table, so lookups made
		/// through the base resolve against this Java class and not a parent.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports this Java class as the threshold class; together with ThresholdType it tells the
		/// runtime which binding type a peer is checked against.
		/// </summary>
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass, taken from the same _members table so the two
		/// always agree.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer tells the base whether
		/// this wrapper takes over javaReference or leaves it to the caller.
		/// </summary>
		protected CoManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate for the Java-to-managed getCollectVersion callback; it stays null
		/// until GetGetCollectVersionHandler first runs.
		/// </summary>
		static Delegate? cb_getCollectVersion;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='getCollectVersion' and count(parameter)=0]"
		[Register ("getCollectVersion", "()Ljava/lang/String;", "GetGetCollectVersionHandler")]
		public virtual unsafe string? CollectVersion {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='getCollectVersion' and count(parameter)=0]"
			get {
				// The "name.signature" key by which _members looks up and caches the JNI method
				// ID.
				const string __id = "getCollectVersion.()Ljava/lang/String;";
				// Virtual dispatch with no arguments; the returned reference is a local ref that
				// the next line must free.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString delete the local reference after reading it; a
				// null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute above, this is called when the Java side registers its
		/// native methods; it builds the delegate on first use and reuses it afterwards.
		/// </summary>
		static Delegate GetGetCollectVersionHandler ()
		{
			if (cb_getCollectVersion == null)
				cb_getCollectVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCollectVersion);
			return cb_getCollectVersion;
		}

		/// <summary>
		/// Entry point when Java invokes getCollectVersion on an object with a managed peer.
		/// DoNotTransfer leaves native__this owned by Java, and NewString returns a fresh local
		/// reference that Java takes over.
		/// </summary>
		static IntPtr n_GetCollectVersion (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CollectVersion);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the correctOfflineLocation callback; filled in lazily by its
		/// handler.
		/// </summary>
		static Delegate? cb_correctOfflineLocation_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_DD;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='correctOfflineLocation' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.net.wifi.ScanResult[]'] and parameter[3][@type='double'] and parameter[4][@type='double']]"
		[Register ("correctOfflineLocation", "(Ljava/lang/String;[Landroid/net/wifi/ScanResult;DD)V", "GetCorrectOfflineLocation_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_DDHandler")]
		public virtual unsafe void CorrectOfflineLocation (string? p0, global::Android.Net.Wifi.ScanResult[]? p1, double p2, double p3)
		{
			// Lookup key matching the Register signature: a String, a ScanResult array and two
			// doubles, returning void.
			const string __id = "correctOfflineLocation.(Ljava/lang/String;[Landroid/net/wifi/ScanResult;DD)V";
			// NewString gives IntPtr.Zero for null p0, so a Java null is passed.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Builds a new Java array from p1; a null p1 gives IntPtr.Zero and skips the copy-back
			// below.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				// Four stack slots in the order of the JNI signature; the doubles are passed by
				// value and need no cleanup.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the local string reference is never left
				// behind.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies the Java array's elements back into p1 so any element the Java method
					// replaced shows up in the caller's array, then frees the local array
					// reference.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				// Keeps p1 reachable until the copy-back is done.
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the correctOfflineLocation callback; creates the delegate once and returns
		/// the cached one on later calls.
		/// </summary>
		static Delegate GetCorrectOfflineLocation_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_DDHandler ()
		{
			if (cb_correctOfflineLocation_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_DD == null)
				cb_correctOfflineLocation_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_DD = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLDD_V) n_CorrectOfflineLocation_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_DD);
			return cb_correctOfflineLocation_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_DD;
		}

		/// <summary>
		/// Reverses the marshalling: wraps the incoming handles without taking ownership and calls
		/// the virtual method. Afterwards it writes the managed array's elements back into the Java
		/// array, so changes made by an override reach the Java caller.
		/// </summary>
		static void n_CorrectOfflineLocation_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_DD (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, double p2, double p3)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Wifi.ScanResult[]? p1 = (global::Android.Net.Wifi.ScanResult[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Net.Wifi.ScanResult));
			__this.CorrectOfflineLocation (p0, p1, p2, p3);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the destroy callback.
		/// </summary>
		static Delegate? cb_destroy;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='destroy' and count(parameter)=0]"
		[Register ("destroy", "()V", "GetDestroyHandler")]
		public virtual unsafe void Destroy ()
		{
			// No arguments, so null is passed instead of an argument buffer.
			const string __id = "destroy.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Creates the destroy delegate on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetDestroyHandler ()
		{
			if (cb_destroy == null)
				cb_destroy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Destroy);
			return cb_destroy;
		}

		/// <summary>
		/// Java-side destroy on a managed peer lands here and dispatches to Destroy, so a subclass
		/// override runs.
		/// </summary>
		static void n_Destroy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Destroy ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the destroyCollect callback.
		/// </summary>
		static Delegate? cb_destroyCollect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='destroyCollect' and count(parameter)=0]"
		[Register ("destroyCollect", "()V", "GetDestroyCollectHandler")]
		public virtual unsafe void DestroyCollect ()
		{
			// Same no-argument void pattern as Destroy, with its own lookup key.
			const string __id = "destroyCollect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the destroyCollect delegate.
		/// </summary>
		static Delegate GetDestroyCollectHandler ()
		{
			if (cb_destroyCollect == null)
				cb_destroyCollect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroyCollect);
			return cb_destroyCollect;
		}

		/// <summary>
		/// Dispatches the Java call to the virtual DestroyCollect on the wrapper found for
		/// native__this.
		/// </summary>
		static void n_DestroyCollect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroyCollect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the destroyOfflineLoc callback.
		/// </summary>
		static Delegate? cb_destroyOfflineLoc;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='destroyOfflineLoc' and count(parameter)=0]"
		[Register ("destroyOfflineLoc", "()V", "GetDestroyOfflineLocHandler")]
		public virtual unsafe void DestroyOfflineLoc ()
		{
			// No-argument void call resolved by this key in _members.
			const string __id = "destroyOfflineLoc.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the destroyOfflineLoc delegate.
		/// </summary>
		static Delegate GetDestroyOfflineLocHandler ()
		{
			if (cb_destroyOfflineLoc == null)
				cb_destroyOfflineLoc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroyOfflineLoc);
			return cb_destroyOfflineLoc;
		}

		/// <summary>
		/// Routes Java's destroyOfflineLoc call to the managed virtual member.
		/// </summary>
		static void n_DestroyOfflineLoc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroyOfflineLoc ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getOfflineLoc callback.
		/// </summary>
		static Delegate? cb_getOfflineLoc_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='getOfflineLoc' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.net.wifi.ScanResult[]'] and parameter[3][@type='boolean']]"
		[Register ("getOfflineLoc", "(Ljava/lang/String;[Landroid/net/wifi/ScanResult;Z)Ljava/lang/String;", "GetGetOfflineLoc_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_ZHandler")]
		public virtual unsafe string? GetOfflineLoc (string? p0, global::Android.Net.Wifi.ScanResult[]? p1, bool p2)
		{
			// Key for a String, ScanResult array and boolean returning a String.
			const string __id = "getOfflineLoc.(Ljava/lang/String;[Landroid/net/wifi/ScanResult;Z)Ljava/lang/String;";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// The result is read inside the try; the finally block runs after GetString has
				// converted it, so the copy-back and reference deletes finish before the caller
				// gets the value.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Frees the returned local reference once it has been read; a null Java result
				// becomes null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// As in CorrectOfflineLocation, the elements are copied back into p1 only when
					// a managed array was supplied.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the getOfflineLoc delegate.
		/// </summary>
		static Delegate GetGetOfflineLoc_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_ZHandler ()
		{
			if (cb_getOfflineLoc_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_Z == null)
				cb_getOfflineLoc_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_L) n_GetOfflineLoc_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_Z);
			return cb_getOfflineLoc_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_Z;
		}

		/// <summary>
		/// Callback counterpart of GetOfflineLoc: converts the handles, calls the virtual member
		/// and turns its string into a new local reference for Java.
		/// </summary>
		static IntPtr n_GetOfflineLoc_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Wifi.ScanResult[]? p1 = (global::Android.Net.Wifi.ScanResult[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Net.Wifi.ScanResult));
			// The result is converted before the array copy-back, so the returned reference is
			// ready before the Java array is updated.
			IntPtr __ret = JNIEnv.NewString (__this.GetOfflineLoc (p0, p1, p2));
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
			// Returns the local reference from NewString; Java owns it from here.
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the init callback.
		/// </summary>
		static Delegate? cb_init_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='init' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("init", "(Ljava/lang/String;)V", "GetInit_Ljava_lang_String_Handler")]
		public virtual unsafe void Init (string? p0)
		{
			// Key for a single String argument returning void.
			const string __id = "init.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the temporary string reference whether or not the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the init delegate.
		/// </summary>
		static Delegate GetInit_Ljava_lang_String_Handler ()
		{
			if (cb_init_Ljava_lang_String_ == null)
				cb_init_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Init_Ljava_lang_String_);
			return cb_init_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string without taking ownership and forwards it to the virtual Init.
		/// </summary>
		static void n_Init_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Init (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the loadLocalSo callback.
		/// </summary>
		static Delegate? cb_loadLocalSo;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='loadLocalSo' and count(parameter)=0]"
		[Register ("loadLocalSo", "()V", "GetLoadLocalSoHandler")]
		public virtual unsafe void LoadLocalSo ()
		{
			// No-argument void call resolved by this key.
			const string __id = "loadLocalSo.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the loadLocalSo delegate.
		/// </summary>
		static Delegate GetLoadLocalSoHandler ()
		{
			if (cb_loadLocalSo == null)
				cb_loadLocalSo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadLocalSo);
			return cb_loadLocalSo;
		}

		/// <summary>
		/// Forwards Java's loadLocalSo call to the managed virtual member.
		/// </summary>
		static void n_LoadLocalSo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadLocalSo ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the loadSo callback.
		/// </summary>
		static Delegate? cb_loadSo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='loadSo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("loadSo", "(Ljava/lang/String;)V", "GetLoadSo_Ljava_lang_String_Handler")]
		public virtual unsafe void LoadSo (string? p0)
		{
			// Single-String call; the temporary Java string is freed in the finally below.
			const string __id = "loadSo.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the loadSo delegate.
		/// </summary>
		static Delegate GetLoadSo_Ljava_lang_String_Handler ()
		{
			if (cb_loadSo_Ljava_lang_String_ == null)
				cb_loadSo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LoadSo_Ljava_lang_String_);
			return cb_loadSo_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string and dispatches to the virtual LoadSo.
		/// </summary>
		static void n_LoadSo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LoadSo (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setCloudConfigVersion callback.
		/// </summary>
		static Delegate? cb_setCloudConfigVersion_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='setCloudConfigVersion' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setCloudConfigVersion", "(I)V", "GetSetCloudConfigVersion_IHandler")]
		public virtual unsafe void SetCloudConfigVersion (int p0)
		{
			// A primitive int goes straight into the argument slot, so no references are made and
			// no try/finally is needed.
			const string __id = "setCloudConfigVersion.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the setCloudConfigVersion delegate.
		/// </summary>
		static Delegate GetSetCloudConfigVersion_IHandler ()
		{
			if (cb_setCloudConfigVersion_I == null)
				cb_setCloudConfigVersion_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCloudConfigVersion_I);
			return cb_setCloudConfigVersion_I;
		}

		/// <summary>
		/// The int arrives by value from Java and is passed on unchanged.
		/// </summary>
		static void n_SetCloudConfigVersion_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCloudConfigVersion (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the startCollect callback.
		/// </summary>
		static Delegate? cb_startCollect;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='startCollect' and count(parameter)=0]"
		[Register ("startCollect", "()V", "GetStartCollectHandler")]
		public virtual unsafe void StartCollect ()
		{
			// No-argument void call resolved by this key.
			const string __id = "startCollect.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the startCollect delegate.
		/// </summary>
		static Delegate GetStartCollectHandler ()
		{
			if (cb_startCollect == null)
				cb_startCollect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCollect);
			return cb_startCollect;
		}

		/// <summary>
		/// Forwards Java's startCollect call to the managed virtual member.
		/// </summary>
		static void n_StartCollect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartCollect ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the trainingFps callback.
		/// </summary>
		static Delegate? cb_trainingFps_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.opensdk.co']/class[@name='CoManager']/method[@name='trainingFps' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.net.wifi.ScanResult[]']]"
		[Register ("trainingFps", "(Ljava/lang/String;[Landroid/net/wifi/ScanResult;)V", "GetTrainingFps_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_Handler")]
		public virtual unsafe void TrainingFps (string? p0, global::Android.Net.Wifi.ScanResult[]? p1)
		{
			// Same string-and-array marshalling as CorrectOfflineLocation, without the doubles.
			const string __id = "trainingFps.(Ljava/lang/String;[Landroid/net/wifi/ScanResult;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					// Copies any element changes made by the Java method back into p1, then
					// releases the local array reference.
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily builds and caches the trainingFps delegate.
		/// </summary>
		static Delegate GetTrainingFps_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_Handler ()
		{
			if (cb_trainingFps_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_ == null)
				cb_trainingFps_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrainingFps_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_);
			return cb_trainingFps_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_;
		}

		/// <summary>
		/// Wraps both handles without owning them, runs the virtual TrainingFps, then writes the
		/// managed array back into the Java array.
		/// </summary>
		static void n_TrainingFps_Ljava_lang_String_arrayLandroid_net_wifi_ScanResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Amap.Opensdk.CO.CoManager __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Opensdk.CO.CoManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Net.Wifi.ScanResult[]? p1 = (global::Android.Net.Wifi.ScanResult[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Net.Wifi.ScanResult));
			__this.TrainingFps (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps this constructor to the Java constructor that takes a Context.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CoManager (global::Android.Content.Context? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with no handle; a non-zero handle here means the runtime
			// already bound a Java object to this instance, so creating a second one is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is passed as a Java null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Creates the Java object for the runtime type of this instance, so a subclass gets an
			// object of its own Java class. SetHandle binds it to this wrapper before
			// FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			// Keeps the context wrapper reachable until its handle has been used in the
			// constructor call.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// The single member table shared by every instance of this class; it caches the method IDs
		/// that the __id keys above resolve to.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/amap/opensdk/co/CoManager", typeof (global::Com.Amap.Opensdk.CO.CoManager));
	}
}
