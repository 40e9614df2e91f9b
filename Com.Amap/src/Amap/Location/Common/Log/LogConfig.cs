/*
 * Exposes a Java logging-configuration class to C# through JNI. Each property or method on
 * LogConfig forwards to the Java method named in its Register attribute and converts the JNI
 * result into a C# bool, int, string or wrapper object. The nested Product wrapper reads the
 * constants of a Java enum and calls its valueOf and values methods. The nested Builder wraps a
 * Java builder whose setters each return a builder, so calls can be chained before Build turns a
 * Product and a string into a LogConfig. Each overridable member is paired with a static n_
 * callback and a lazily cached delegate, which the runtime binds when a C# subclass overrides that
 * member.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Location.Common.Log {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']"
	[global::Android.Runtime.Register ("com/amap/location/common/log/LogConfig", DoNotGenerateAcw=true)]
	public partial class LogConfig : global::Java.Lang.Object {

		/// <summary>
		/// Holds the delegate for the Java-to-managed call of isFileLogEnable. It stays null until
		/// the runtime first asks for the handler and is reused after that, so the delegate is
		/// built once.
		/// </summary>
		static Delegate cb_isFileLogEnable;
#pragma warning disable 0169
		/// <summary>
		/// The third argument of the Register attribute on IsFileLogEnable names this method. The
		/// runtime finds it by that name when a C# subclass overrides the property, so nothing in
		/// this class calls it directly, which is why the unused-member warning is switched off
		/// around it.
		/// </summary>
		static Delegate GetIsFileLogEnableHandler ()
		{
			// Wraps n_IsFileLogEnable in a delegate of the JNI shape (env, this) returning
			// boolean. JNINativeWrapper adds exception marshaling around the call, so a managed
			// exception is handed back to Java instead of unwinding through native frames.
			if (cb_isFileLogEnable == null)
				cb_isFileLogEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFileLogEnable);
			return cb_isFileLogEnable;
		}

		/// <summary>
		/// Java reaches this when isFileLogEnable is dispatched on an object whose class is a C#
		/// subclass. It finds the managed peer for the Java this pointer and reads the managed
		/// property, so an override of IsFileLogEnable supplies the value Java sees.
		/// </summary>
		static bool n_IsFileLogEnable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame; taking ownership
			// here would delete a reference the caller still holds.
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsFileLogEnable;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a C# subclass can override it. The Register attribute ties the override to
		/// the Java method, so Java-side callers also get the overridden value.
		/// </summary>
		public virtual unsafe bool IsFileLogEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='isFileLogEnable' and count(parameter)=0]"
			[Register ("isFileLogEnable", "()Z", "GetIsFileLogEnableHandler")]
			get {
				// The key is the Java method name joined to its JNI signature, where ()Z means no
				// arguments and a boolean result; _members resolves the method ID on first use and
				// caches it. When this object's runtime type is a C# subclass, the call is made
				// non-virtually, so a base call from an override reaches the Java implementation
				// instead of dispatching back into the override.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFileLogEnable.()Z", this, null);
			}
		}

		static Delegate cb_isLogcatEnable;
#pragma warning disable 0169
		static Delegate GetIsLogcatEnableHandler ()
		{
			if (cb_isLogcatEnable == null)
				cb_isLogcatEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLogcatEnable);
			return cb_isLogcatEnable;
		}

		/// <summary>
		/// Same dispatch as n_IsFileLogEnable. A C# subclass that overrides only some of these
		/// getters still gets Java's own result for the rest, because a handler is bound only for a
		/// member that is overridden.
		/// </summary>
		static bool n_IsLogcatEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLogcatEnable;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsLogcatEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='isLogcatEnable' and count(parameter)=0]"
			[Register ("isLogcatEnable", "()Z", "GetIsLogcatEnableHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLogcatEnable.()Z", this, null);
			}
		}

		static Delegate cb_isServerLogEnable;
#pragma warning disable 0169
		static Delegate GetIsServerLogEnableHandler ()
		{
			if (cb_isServerLogEnable == null)
				cb_isServerLogEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsServerLogEnable);
			return cb_isServerLogEnable;
		}

		static bool n_IsServerLogEnable (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsServerLogEnable;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsServerLogEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='isServerLogEnable' and count(parameter)=0]"
			[Register ("isServerLogEnable", "()Z", "GetIsServerLogEnableHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isServerLogEnable.()Z", this, null);
			}
		}

		static Delegate cb_isTraceUpToServer;
#pragma warning disable 0169
		static Delegate GetIsTraceUpToServerHandler ()
		{
			if (cb_isTraceUpToServer == null)
				cb_isTraceUpToServer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTraceUpToServer);
			return cb_isTraceUpToServer;
		}

		static bool n_IsTraceUpToServer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTraceUpToServer;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each getter in this class is a separate JNI transition, so reading several flags costs
		/// one Java call per read; cache the values if they are read repeatedly.
		/// </summary>
		public virtual unsafe bool IsTraceUpToServer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='isTraceUpToServer' and count(parameter)=0]"
			[Register ("isTraceUpToServer", "()Z", "GetIsTraceUpToServerHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTraceUpToServer.()Z", this, null);
			}
		}

		static Delegate cb_isTraceWriteToFile;
#pragma warning disable 0169
		static Delegate GetIsTraceWriteToFileHandler ()
		{
			if (cb_isTraceWriteToFile == null)
				cb_isTraceWriteToFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTraceWriteToFile);
			return cb_isTraceWriteToFile;
		}

		static bool n_IsTraceWriteToFile (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsTraceWriteToFile;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsTraceWriteToFile {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='isTraceWriteToFile' and count(parameter)=0]"
			[Register ("isTraceWriteToFile", "()Z", "GetIsTraceWriteToFileHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTraceWriteToFile.()Z", this, null);
			}
		}

		static Delegate cb_getLogFileDir;
#pragma warning disable 0169
		static Delegate GetGetLogFileDirHandler ()
		{
			if (cb_getLogFileDir == null)
				cb_getLogFileDir = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogFileDir);
			return cb_getLogFileDir;
		}

		/// <summary>
		/// Java expects a jstring back, so the managed string from LogFileDir is copied into a new
		/// Java string. That local reference goes to the JVM, which frees it when the native frame
		/// returns.
		/// </summary>
		static IntPtr n_GetLogFileDir (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LogFileDir);
		}
#pragma warning restore 0169

		public virtual unsafe string LogFileDir {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='getLogFileDir' and count(parameter)=0]"
			[Register ("getLogFileDir", "()Ljava/lang/String;", "GetGetLogFileDirHandler")]
			get {
				// TransferLocalRef hands the returned local reference to GetString, which copies
				// the characters into a managed string and releases the reference, so no JNI
				// reference outlives the call.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getLogFileDir.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLogFileMaxCount;
#pragma warning disable 0169
		static Delegate GetGetLogFileMaxCountHandler ()
		{
			if (cb_getLogFileMaxCount == null)
				cb_getLogFileMaxCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogFileMaxCount);
			return cb_getLogFileMaxCount;
		}

		/// <summary>
		/// An int needs no conversion in either direction, unlike the string and object getters, so
		/// the managed value is returned to Java as it is.
		/// </summary>
		static int n_GetLogFileMaxCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogFileMaxCount;
		}
#pragma warning restore 0169

		public virtual unsafe int LogFileMaxCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='getLogFileMaxCount' and count(parameter)=0]"
			[Register ("getLogFileMaxCount", "()I", "GetGetLogFileMaxCountHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLogFileMaxCount.()I", this, null);
			}
		}

		static Delegate cb_getLogMemoryBufferSize;
#pragma warning disable 0169
		static Delegate GetGetLogMemoryBufferSizeHandler ()
		{
			if (cb_getLogMemoryBufferSize == null)
				cb_getLogMemoryBufferSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLogMemoryBufferSize);
			return cb_getLogMemoryBufferSize;
		}

		static int n_GetLogMemoryBufferSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LogMemoryBufferSize;
		}
#pragma warning restore 0169

		public virtual unsafe int LogMemoryBufferSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='getLogMemoryBufferSize' and count(parameter)=0]"
			[Register ("getLogMemoryBufferSize", "()I", "GetGetLogMemoryBufferSizeHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getLogMemoryBufferSize.()I", this, null);
			}
		}

		static Delegate cb_getSignalLogFileLimit;
#pragma warning disable 0169
		static Delegate GetGetSignalLogFileLimitHandler ()
		{
			if (cb_getSignalLogFileLimit == null)
				cb_getSignalLogFileLimit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSignalLogFileLimit);
			return cb_getSignalLogFileLimit;
		}

		static int n_GetSignalLogFileLimit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SignalLogFileLimit;
		}
#pragma warning restore 0169

		public virtual unsafe int SignalLogFileLimit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='getSignalLogFileLimit' and count(parameter)=0]"
			[Register ("getSignalLogFileLimit", "()I", "GetGetSignalLogFileLimitHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getSignalLogFileLimit.()I", this, null);
			}
		}

		static Delegate cb_getProduct;
#pragma warning disable 0169
		static Delegate GetGetProductHandler ()
		{
			if (cb_getProduct == null)
				cb_getProduct = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProduct);
			return cb_getProduct;
		}

		static IntPtr n_GetProduct (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Log.LogConfig __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed wrapper keeps its own reference to the Product's Java object, so
			// ToLocalJniHandle makes a separate local reference that the Java caller receives.
			return JNIEnv.ToLocalJniHandle (__this.GetProduct ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig']/method[@name='getProduct' and count(parameter)=0]"
		[Register ("getProduct", "()Lcom/amap/location/common/log/LogConfig$Product;", "GetGetProductHandler")]
		public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig.Product GetProduct ()
		{
			// The return part of the signature names the nested Java type LogConfig$Product, which
			// is why the result is wrapped as the nested Product class.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProduct.()Lcom/amap/location/common/log/LogConfig$Product;", this, null);
			// GetObject takes over the returned local reference and yields the Product wrapper for
			// that Java enum object.
			return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Product> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Holds the per-class table of Java class and member IDs, keyed by the strings passed to
		/// the Invoke and field calls. Each nested type declares its own table because member
		/// lookups are made against that Java class only.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/location/common/log/LogConfig", typeof (global::Com.Amap.Location.Common.Log.LogConfig));

		/// <summary>
		/// Raw jclass handle of LogConfig, resolved through _members, for code in this assembly
		/// that needs the Java class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's table makes the inherited Java.Lang.Object machinery resolve
		/// members against LogConfig. It also lets the InvokeVirtual calls tell an instance of
		/// exactly this type from a C# subclass.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's type with ThresholdType to choose between virtual and
		/// non-virtual Java calls, and uses this class handle as the target of the non-virtual
		/// case.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java LogConfig, such as the one Build returns. The
		/// transfer argument says whether the wrapper takes over the passed reference or leaves it
		/// with the caller.
		/// </summary>
		protected LogConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Product']"
		[global::Android.Runtime.Register ("com/amap/location/common/log/LogConfig$Product", DoNotGenerateAcw=true)]
		public sealed partial class Product : global::Java.Lang.Enum {


			// Metadata.xml XPath reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Product']/field[@name='FLP']"
			[Register ("FLP")]
			public static global::Com.Amap.Location.Common.Log.LogConfig.Product Flp {
				get {
					// The key pairs the Java field name with its JNI type; both must match the
					// Java field exactly or the lookup fails.
					const string __id = "FLP.Lcom/amap/location/common/log/LogConfig$Product;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Each read of Flp goes through JNI and yields a fresh local reference, which
					// GetObject then owns; keep the result in a variable rather than re-reading
					// the property in a loop.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Product> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Product']/field[@name='NLP']"
			[Register ("NLP")]
			public static global::Com.Amap.Location.Common.Log.LogConfig.Product Nlp {
				get {
					const string __id = "NLP.Lcom/amap/location/common/log/LogConfig$Product;";
					// Nlp and Sdk read their own static fields the same way, with only the name
					// part of the key changed.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Product> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Product']/field[@name='SDK']"
			[Register ("SDK")]
			public static global::Com.Amap.Location.Common.Log.LogConfig.Product Sdk {
				get {
					const string __id = "SDK.Lcom/amap/location/common/log/LogConfig$Product;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Product> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Product']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/amap/location/common/log/LogConfig$Product;", "")]
			public static unsafe global::Com.Amap.Location.Common.Log.LogConfig.Product ValueOf (string p0)
			{
				// valueOf takes a Java string, so the C# name is copied into a new local
				// reference. That reference must be freed whether or not the call throws, hence
				// the finally block.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					// Holds one argument slot on the stack, which avoids a heap allocation. The
					// slot lives until this method returns, after the Java call has completed.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Java's Enum.valueOf matches the name exactly, case included, so for example
					// "sdk" does not find SDK. The Java exception thrown for an unknown name
					// surfaces as a managed exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/amap/location/common/log/LogConfig$Product;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Product> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when valueOf throws, so a bad name leaks no local reference.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Product']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/amap/location/common/log/LogConfig$Product;", "")]
			public static unsafe global::Com.Amap.Location.Common.Log.LogConfig.Product[] Values ()
			{
				// Java's values() returns an array. GetArray copies its elements into a new
				// managed Product[] and, with TransferLocalRef, releases the Java array reference.
				// The elements come in Java declaration order, and changing the managed array does
				// not affect the Java side.
				return (global::Com.Amap.Location.Common.Log.LogConfig.Product[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/amap/location/common/log/LogConfig$Product;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Location.Common.Log.LogConfig.Product));
			}

			/// <summary>
			/// Product keeps a member table separate from LogConfig's _members because its fields
			/// and methods are looked up on the LogConfig$Product class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/location/common/log/LogConfig$Product", typeof (global::Com.Amap.Location.Common.Log.LogConfig.Product));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Internal, and Product is sealed, so code in other assemblies cannot construct or
			/// subclass it. Its values come from wrapping Java enum objects through Flp, Nlp, Sdk,
			/// ValueOf, Values or a Java result such as GetProduct.
			/// </summary>
			internal Product (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']"
		[global::Android.Runtime.Register ("com/amap/location/common/log/LogConfig$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/constructor[@name='LogConfig.Builder' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero Handle means the Java object already exists, for instance when the
				// runtime is activating the managed side of an object Java created, so a second
				// Java object must not be made.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Passing the runtime type lets a C# subclass of Builder get an instance of its
				// own Java counterpart rather than the plain Java builder, so its overrides are
				// reachable from Java.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Attaches the new reference to this wrapper before the Java constructor runs, so
				// callbacks made during construction find the registered managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the no-argument ()V constructor; for a subclass
				// instance that StartCreateInstance only allocated, this is where the Java
				// constructor actually runs.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			/// <summary>
			/// Delegate cache for Build. The JNI parameter types in its name keep it distinct from
			/// any other overload of build.
			/// </summary>
			static Delegate cb_build_Lcom_amap_location_common_log_LogConfig_Product_Ljava_lang_String_;
	#pragma warning disable 0169
			static Delegate GetBuild_Lcom_amap_location_common_log_LogConfig_Product_Ljava_lang_String_Handler ()
			{
				if (cb_build_Lcom_amap_location_common_log_LogConfig_Product_Ljava_lang_String_ == null)
					cb_build_Lcom_amap_location_common_log_LogConfig_Product_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Build_Lcom_amap_location_common_log_LogConfig_Product_Ljava_lang_String_);
				return cb_build_Lcom_amap_location_common_log_LogConfig_Product_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes a Product object and a string, both borrowed from the caller's frame.
			/// They are wrapped with DoNotTransfer, and the managed Build override receives C#
			/// values.
			/// </summary>
			static IntPtr n_Build_Lcom_amap_location_common_log_LogConfig_Product_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
			{
				global::Com.Amap.Location.Common.Log.LogConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Location.Common.Log.LogConfig.Product p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Product> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string; the jstring itself stays owned by
				// the caller.
				string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
				// Hands the LogConfig produced by the managed override back to Java as a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.Build (p0, p1));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/method[@name='build' and count(parameter)=2 and parameter[1][@type='com.amap.location.common.log.LogConfig.Product'] and parameter[2][@type='java.lang.String']]"
			[Register ("build", "(Lcom/amap/location/common/log/LogConfig$Product;Ljava/lang/String;)Lcom/amap/location/common/log/LogConfig;", "GetBuild_Lcom_amap_location_common_log_LogConfig_Product_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig Build (global::Com.Amap.Location.Common.Log.LogConfig.Product p0, string p1)
			{
				// Only the string needs a new JNI reference, because the Product wrapper already
				// holds one; that is why only native_p1 is deleted in the finally block.
				IntPtr native_p1 = JNIEnv.NewString (p1);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null Product becomes a Java null (IntPtr.Zero). Whether that is accepted
					// is up to the Java build method.
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					__args [1] = new JniArgumentValue (native_p1);
					// Signature (Product, String) returning LogConfig. Like the getters, this call
					// is made non-virtually when this object is a C# subclass of Builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("build.(Lcom/amap/location/common/log/LogConfig$Product;Ljava/lang/String;)Lcom/amap/location/common/log/LogConfig;", this, __args);
					// GetObject takes ownership of the returned local reference and wraps it as
					// LogConfig.
					return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Product wrapper reachable until Java has returned. Without it, the
					// collector could finalize p0 after its handle was copied into args[0] but
					// before Java used it.
					global::System.GC.KeepAlive (p0);
					JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			static Delegate cb_setFileLogEnable_Z;
	#pragma warning disable 0169
			static Delegate GetSetFileLogEnable_ZHandler ()
			{
				if (cb_setFileLogEnable_Z == null)
					cb_setFileLogEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetFileLogEnable_Z);
				return cb_setFileLogEnable_Z;
			}

			static IntPtr n_SetFileLogEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Location.Common.Log.LogConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Builder returned by the managed override back into a Java
				// reference, so a chained Java call such as
				// setFileLogEnable(true).setLogcatEnable(false) still works through an override.
				return JNIEnv.ToLocalJniHandle (__this.SetFileLogEnable (p0));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/method[@name='setFileLogEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setFileLogEnable", "(Z)Lcom/amap/location/common/log/LogConfig$Builder;", "GetSetFileLogEnable_ZHandler")]
			public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig.Builder SetFileLogEnable (bool p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool goes straight into the slot as a JNI boolean. No reference needs freeing,
				// so unlike Build there is no try/finally.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setFileLogEnable.(Z)Lcom/amap/location/common/log/LogConfig$Builder;", this, __args);
				// The Java setter's returned builder is wrapped through GetObject. Chain on the
				// returned value rather than assume it is this same wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setLogFileMaxCount_I;
	#pragma warning disable 0169
			static Delegate GetSetLogFileMaxCount_IHandler ()
			{
				if (cb_setLogFileMaxCount_I == null)
					cb_setLogFileMaxCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLogFileMaxCount_I);
				return cb_setLogFileMaxCount_I;
			}

			static IntPtr n_SetLogFileMaxCount_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Location.Common.Log.LogConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLogFileMaxCount (p0));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/method[@name='setLogFileMaxCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLogFileMaxCount", "(I)Lcom/amap/location/common/log/LogConfig$Builder;", "GetSetLogFileMaxCount_IHandler")]
			public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig.Builder SetLogFileMaxCount (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// For example, SetLogFileMaxCount(5) puts 5 in the single int slot and calls
				// setLogFileMaxCount with signature (I) returning Builder. Zero or negative counts
				// are passed on unchecked.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLogFileMaxCount.(I)Lcom/amap/location/common/log/LogConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setLogMemoryBufferSize_I;
	#pragma warning disable 0169
			static Delegate GetSetLogMemoryBufferSize_IHandler ()
			{
				if (cb_setLogMemoryBufferSize_I == null)
					cb_setLogMemoryBufferSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetLogMemoryBufferSize_I);
				return cb_setLogMemoryBufferSize_I;
			}

			static IntPtr n_SetLogMemoryBufferSize_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Location.Common.Log.LogConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLogMemoryBufferSize (p0));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/method[@name='setLogMemoryBufferSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLogMemoryBufferSize", "(I)Lcom/amap/location/common/log/LogConfig$Builder;", "GetSetLogMemoryBufferSize_IHandler")]
			public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig.Builder SetLogMemoryBufferSize (int p0)
			{
				// Uses the same int path as SetLogFileMaxCount. Any unit for the size is whatever
				// the Java method defines, since nothing here converts the value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLogMemoryBufferSize.(I)Lcom/amap/location/common/log/LogConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setLogcatEnable_Z;
	#pragma warning disable 0169
			static Delegate GetSetLogcatEnable_ZHandler ()
			{
				if (cb_setLogcatEnable_Z == null)
					cb_setLogcatEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetLogcatEnable_Z);
				return cb_setLogcatEnable_Z;
			}

			static IntPtr n_SetLogcatEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Location.Common.Log.LogConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetLogcatEnable (p0));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/method[@name='setLogcatEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setLogcatEnable", "(Z)Lcom/amap/location/common/log/LogConfig$Builder;", "GetSetLogcatEnable_ZHandler")]
			public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig.Builder SetLogcatEnable (bool p0)
			{
				// For example, new
				// Builder().SetLogcatEnable(true).SetLogFileMaxCount(5).Build(LogConfig.Product.Sdk,
				// s) makes one JNI call per step and ends with the LogConfig returned by Build.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setLogcatEnable.(Z)Lcom/amap/location/common/log/LogConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setServerLogEnable_Z;
	#pragma warning disable 0169
			static Delegate GetSetServerLogEnable_ZHandler ()
			{
				if (cb_setServerLogEnable_Z == null)
					cb_setServerLogEnable_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetServerLogEnable_Z);
				return cb_setServerLogEnable_Z;
			}

			static IntPtr n_SetServerLogEnable_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Location.Common.Log.LogConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetServerLogEnable (p0));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/method[@name='setServerLogEnable' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setServerLogEnable", "(Z)Lcom/amap/location/common/log/LogConfig$Builder;", "GetSetServerLogEnable_ZHandler")]
			public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig.Builder SetServerLogEnable (bool p0)
			{
				// Each flag setter forwards only its own bool to its own Java method; nothing on
				// this side links one flag to another.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setServerLogEnable.(Z)Lcom/amap/location/common/log/LogConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setSignalLogFileLimit_I;
	#pragma warning disable 0169
			static Delegate GetSetSignalLogFileLimit_IHandler ()
			{
				if (cb_setSignalLogFileLimit_I == null)
					cb_setSignalLogFileLimit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_SetSignalLogFileLimit_I);
				return cb_setSignalLogFileLimit_I;
			}

			static IntPtr n_SetSignalLogFileLimit_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Amap.Location.Common.Log.LogConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetSignalLogFileLimit (p0));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/method[@name='setSignalLogFileLimit' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSignalLogFileLimit", "(I)Lcom/amap/location/common/log/LogConfig$Builder;", "GetSetSignalLogFileLimit_IHandler")]
			public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig.Builder SetSignalLogFileLimit (int p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setSignalLogFileLimit.(I)Lcom/amap/location/common/log/LogConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setTraceUpToServer_Z;
	#pragma warning disable 0169
			static Delegate GetSetTraceUpToServer_ZHandler ()
			{
				if (cb_setTraceUpToServer_Z == null)
					cb_setTraceUpToServer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetTraceUpToServer_Z);
				return cb_setTraceUpToServer_Z;
			}

			static IntPtr n_SetTraceUpToServer_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Location.Common.Log.LogConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTraceUpToServer (p0));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/method[@name='setTraceUpToServer' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTraceUpToServer", "(Z)Lcom/amap/location/common/log/LogConfig$Builder;", "GetSetTraceUpToServer_ZHandler")]
			public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig.Builder SetTraceUpToServer (bool p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTraceUpToServer.(Z)Lcom/amap/location/common/log/LogConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setTraceWriteToFile_Z;
	#pragma warning disable 0169
			static Delegate GetSetTraceWriteToFile_ZHandler ()
			{
				if (cb_setTraceWriteToFile_Z == null)
					cb_setTraceWriteToFile_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetTraceWriteToFile_Z);
				return cb_setTraceWriteToFile_Z;
			}

			static IntPtr n_SetTraceWriteToFile_Z (IntPtr jnienv, IntPtr native__this, bool p0)
			{
				global::Com.Amap.Location.Common.Log.LogConfig.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetTraceWriteToFile (p0));
			}
	#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.log']/class[@name='LogConfig$Builder']/method[@name='setTraceWriteToFile' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setTraceWriteToFile", "(Z)Lcom/amap/location/common/log/LogConfig$Builder;", "GetSetTraceWriteToFile_ZHandler")]
			public virtual unsafe global::Com.Amap.Location.Common.Log.LogConfig.Builder SetTraceWriteToFile (bool p0)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setTraceWriteToFile.(Z)Lcom/amap/location/common/log/LogConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Log.LogConfig.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builder's own member table, looked up on LogConfig$Builder. The class_ref,
			/// JniPeerMembers and threshold members below serve the same roles they do in
			/// LogConfig.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/location/common/log/LogConfig$Builder", typeof (global::Com.Amap.Location.Common.Log.LogConfig.Builder));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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
			/// Lets the runtime wrap a Java builder, such as one returned by a setter, when it has
			/// no managed wrapper yet. It also lets a C# subclass pass in an existing handle.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}

	}
}
