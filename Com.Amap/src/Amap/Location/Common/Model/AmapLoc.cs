using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Android.Runtime;

namespace Com.Amap.Location.Common.Model {
	/// <summary>
	/// <para>高德定位结果的模型</para>
	/// </summary>
	/// <java-name>
	/// com/amap/location/common/model/AmapLoc
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/location/common/model/AmapLoc", DoNotGenerateAcw=true)]
	public partial class AmapLoc : global::Java.Lang.Object {
		/// <summary>
		/// Static peer-member table for the Java class, shared by every instance. The constructors,
		/// the static methods and the sCxtFromServer field call through it, and class_ref,
		/// ThresholdClass and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/location/common/model/AmapLoc", typeof (AmapLoc));

		/// <summary>
		/// JNI class handle that every instance member passes to JNIEnv.GetMethodID. It comes from
		/// the shared peer table, so it refers to AmapLoc's Java class even when this object is a
		/// managed subclass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the AmapLoc member table, so JNI work done by the base
		/// class resolves against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle used for nonvirtual calls. Because it is always AmapLoc's class, a subclass
		/// instance still reaches AmapLoc's own Java method body through it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed type every member compares with the runtime type. It is AmapLoc via
		/// ManagedPeerType, so only an exact AmapLoc instance takes the virtual-call branch.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. transfer tells the base class
		/// whether it now owns javaReference or must leave it to the caller.
		/// </summary>
		protected AmapLoc (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/constructor[@name='AmapLoc' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register (".ctor", "(Lorg/json/JSONObject;)V", "")]
		public unsafe AmapLoc (global::Org.Json.JSONObject p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java constructor that takes one JSONObject. The same string
			// goes to both StartCreateInstance and FinishCreateInstance, so both steps pick the
			// same constructor.
			const string __id = "(Lorg/json/JSONObject;)V";

			// A handle that is already set means the Java object exists, for example when the
			// runtime activates this wrapper for an object created on the Java side. Creating
			// another one here would leave the first unused.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, valid only until this constructor returns. That
				// is long enough because both create calls finish inside the try.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null JSONObject is sent as IntPtr.Zero, which Java receives as null. How that
				// case is handled is up to the Java constructor.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the runtime type rather than AmapLoc, so constructing a managed subclass
				// produces a Java object of that subclass's Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the local reference returned by StartCreateInstance to
				// this wrapper, which then owns it. Nothing here deletes __r afterwards.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature and arguments. It runs after
				// SetHandle, so the Java object is already tied to this managed instance when the
				// Java constructor body runs.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps p0 reachable until both JNI calls are done, so the collector cannot
				// release its Java handle while that handle still sits in __args.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/constructor[@name='AmapLoc' and count(parameter)=1 and parameter[1][@type='com.amap.location.common.model.AmapLoc']]"
		[Register (".ctor", "(Lcom/amap/location/common/model/AmapLoc;)V", "")]
		public unsafe AmapLoc (global::Com.Amap.Location.Common.Model.AmapLoc p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the Java constructor that takes another AmapLoc. Which values it takes
			// from p0 is decided on the Java side.
			const string __id = "(Lcom/amap/location/common/model/AmapLoc;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null source AmapLoc is sent as a Java null reference rather than rejected
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Holds the source wrapper alive until construction is finished, for the same
				// reason as in the JSONObject constructor.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/constructor[@name='AmapLoc' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AmapLoc ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature of the no-argument Java constructor.
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// With no arguments, null is passed in place of an argument buffer. The create,
			// SetHandle and finish steps still run in the same order as in the other constructors.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# path of getAccuracy. It is static, so all instances
		/// share it, and it is built only once.
		/// </summary>
		static Delegate cb_getAccuracy;
#pragma warning disable 0169
		/// <summary>
		/// Named as the connector in the getter's Register attribute. It returns the delegate Java
		/// calls when a managed subclass's Java object receives getAccuracy().
		/// </summary>
		static Delegate GetGetAccuracyHandler ()
		{
			// Lazy creation: the first call wraps n_GetAccuracy with JNINativeWrapper, and later
			// calls reuse the stored delegate.
			if (cb_getAccuracy == null)
				cb_getAccuracy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAccuracy);
			return cb_getAccuracy;
		}

		/// <summary>
		/// Entry point from Java. jnienv is the JNI environment and native__this is the Java object
		/// whose managed peer should answer.
		/// </summary>
		static float n_GetAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame. This finds or
			// creates the managed peer without taking ownership of the reference.
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so a C# override in a subclass supplies the float that
			// goes back to Java.
			return __this.Accuracy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the Java-to-C# path of setAccuracy(F)V, shared across instances.
		/// </summary>
		static Delegate cb_setAccuracy_F;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setAccuracy. It builds its delegate lazily in the same way as the getter's
		/// handler.
		/// </summary>
		static Delegate GetSetAccuracy_FHandler ()
		{
			if (cb_setAccuracy_F == null)
				cb_setAccuracy_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAccuracy_F);
			return cb_setAccuracy_F;
		}

		/// <summary>
		/// Receives the float Java passed to setAccuracy and stores it through the managed
		/// property, so an override can intercept the write.
		/// </summary>
		static void n_SetAccuracy_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning the virtual property runs a subclass's setter if there is one. Otherwise
			// the base setter runs and, for a subclass, makes a nonvirtual call into Java's
			// AmapLoc.setAccuracy, so it does not loop back here.
			__this.Accuracy = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getAccuracy()F. It is an instance field, so each AmapLoc wrapper starts at
		/// IntPtr.Zero and looks the ID up on its first read.
		/// </summary>
		IntPtr id_getAccuracy;
		/// <summary>
		/// Method ID for setAccuracy(F)V, filled on the first assignment made through this wrapper.
		/// </summary>
		IntPtr id_setAccuracy_F;
		/// <summary>
		/// <para>获取精度</para>
		/// </summary>
		/// <java-name>
		/// getAccuracy
		/// </java-name>
		public virtual unsafe float Accuracy {
			// Ties this getter to Java's getAccuracy()F and to GetGetAccuracyHandler for calls
			// coming back from Java.
			[Register ("getAccuracy", "()F", "GetGetAccuracyHandler")]
			get {
				const string __id = "getAccuracy.()F";
				
				// Only the first read through this wrapper pays for GetMethodID. class_ref makes
				// the lookup run against AmapLoc's class.
				if (id_getAccuracy == IntPtr.Zero)
					id_getAccuracy = JNIEnv.GetMethodID (class_ref, "getAccuracy", "()F");
				try {

					// A runtime type equal to AmapLoc means a virtual CallFloatMethod is enough.
					// For a subclass such as MyLoc, the nonvirtual call runs AmapLoc.getAccuracy
					// in Java; a virtual call would land in MyLoc's Java override, route back into
					// the C# override, and recurse. The cast to object makes sure
					// System.Object.GetType is used.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getAccuracy);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, id_getAccuracy);
				} finally {
				}
				
			}
			// Ties this setter to Java's setAccuracy(F)V and its connector.
			[Register ("setAccuracy", "(F)V", "GetSetAccuracy_FHandler")]
			set {
				const string __id = "setAccuracy.(F)V";
				
				// The setter caches its own ID because setAccuracy has a different name and
				// signature from the getter.
				if (id_setAccuracy_F == IntPtr.Zero)
					id_setAccuracy_F = JNIEnv.GetMethodID (class_ref, "setAccuracy", "(F)V");
				try {
					// One JValue holding the float. Floats need no local reference, so the finally
					// has nothing to release.
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (value);
					// Same virtual-or-nonvirtual choice as the getter, here with the void call
					// variants since setAccuracy returns nothing.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAccuracy_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAccuracy_F, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Cached delegate for Java calling getAdcode on a managed subclass. GetGetAdcodeHandler
		/// builds it on first request.
		/// </summary>
		static Delegate cb_getAdcode;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the Adcode getter. It wraps n_GetAdcode once and returns the same
		/// delegate afterwards.
		/// </summary>
		static Delegate GetGetAdcodeHandler ()
		{
			if (cb_getAdcode == null)
				cb_getAdcode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdcode);
			return cb_getAdcode;
		}

		/// <summary>
		/// Called from Java for getAdcode. It returns a new local reference to a Java string made
		/// from the managed property's value.
		/// </summary>
		static IntPtr n_GetAdcode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString creates the Java string, and its reference goes back to Java as the return
			// value, so this method does not delete it.
			return JNIEnv.NewString (__this.Adcode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for Java calling setAdcode on a managed subclass.
		/// </summary>
		static Delegate cb_setAdcode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAdcode_Ljava_lang_String_Handler ()
		{
			if (cb_setAdcode_Ljava_lang_String_ == null)
				cb_setAdcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdcode_Ljava_lang_String_);
			return cb_setAdcode_Ljava_lang_String_;
		}

		/// <summary>
		/// Called from Java for setAdcode with a Java string reference owned by the caller.
		/// </summary>
		static void n_SetAdcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_p0 to the JNI frame that passed it. Only the managed
			// text read from it reaches the property.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual property, so a subclass override sees the string.
			__this.Adcode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID of getAdcode with its String return signature, kept per wrapper.
		/// </summary>
		IntPtr id_getAdcode;
		/// <summary>
		/// Cached ID of setAdcode(Ljava/lang/String;)V, kept per wrapper.
		/// </summary>
		IntPtr id_setAdcode_Ljava_lang_String_;
		/// <summary>
		/// <para>获取区域代码</para>
		/// </summary>
		/// <java-name>
		/// getAdcode
		/// </java-name>
		public virtual unsafe string Adcode {
			// Registers this getter for Java's getAdcode, which returns a java.lang.String.
			[Register ("getAdcode", "()Ljava/lang/String;", "GetGetAdcodeHandler")]
			get {
				const string __id = "getAdcode.()Ljava/lang/String;";
				
				// Looks the ID up once per wrapper, on the first read.
				if (id_getAdcode == IntPtr.Zero)
					id_getAdcode = JNIEnv.GetMethodID (class_ref, "getAdcode", "()Ljava/lang/String;");
				try {

					// CallObjectMethod returns a local reference to the Java string. GetString
					// with TransferLocalRef reads it into a managed string and releases that
					// reference, so repeated reads do not accumulate local references.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAdcode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAdcode), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers this setter for setAdcode(Ljava/lang/String;)V.
			[Register ("setAdcode", "(Ljava/lang/String;)V", "GetSetAdcode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAdcode.(Ljava/lang/String;)V";
				
				if (id_setAdcode_Ljava_lang_String_ == IntPtr.Zero)
					id_setAdcode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAdcode", "(Ljava/lang/String;)V");
				// Creates the local Java string before the try, so the finally can delete it
				// whether or not the call below throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					// The argument slot carries only the reference; setAdcode receives the Java
					// string it points to.
					__args [0] = new JValue (native_value);
					// Virtual call for an exact AmapLoc, and a nonvirtual call on AmapLoc's class
					// for a subclass, as with the other instance members.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAdcode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAdcode_Ljava_lang_String_, __args);
				} finally {
					// Deletes the local reference made by NewString. Without this, each assignment
					// would leave one more local reference in the current JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for the getAltitude callback from Java.
		/// </summary>
		static Delegate cb_getAltitude;
#pragma warning disable 0169
		/// <summary>
		/// Connector handler named on the Altitude getter. It creates the delegate around
		/// n_GetAltitude once.
		/// </summary>
		static Delegate GetGetAltitudeHandler ()
		{
			if (cb_getAltitude == null)
				cb_getAltitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetAltitude);
			return cb_getAltitude;
		}

		/// <summary>
		/// Java-to-C# entry for getAltitude. It returns the double from the managed property.
		/// </summary>
		static double n_GetAltitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual Altitude, so an override supplies the value Java receives.
			return __this.Altitude;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for the setAltitude callback from Java.
		/// </summary>
		static Delegate cb_setAltitude_D;
#pragma warning disable 0169
		static Delegate GetSetAltitude_DHandler ()
		{
			if (cb_setAltitude_D == null)
				cb_setAltitude_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetAltitude_D);
			return cb_setAltitude_D;
		}

		/// <summary>
		/// Java-to-C# entry for setAltitude. The double arrives by value, so no reference handling
		/// is needed.
		/// </summary>
		static void n_SetAltitude_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Routes the value through the virtual setter, so a subclass can observe or change it.
			__this.Altitude = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper cache of the getAltitude()D method ID, zero until first use.
		/// </summary>
		IntPtr id_getAltitude;
		/// <summary>
		/// Per-wrapper cache of the setAltitude(D)V method ID.
		/// </summary>
		IntPtr id_setAltitude_D;
		/// <summary>
		/// <para>获取海拔</para>
		/// </summary>
		/// <java-name>
		/// getAltitude
		/// </java-name>
		public virtual unsafe double Altitude {
			// Binds the getter to Java's getAltitude, which returns a double.
			[Register ("getAltitude", "()D", "GetGetAltitudeHandler")]
			get {
				const string __id = "getAltitude.()D";
				
				// The first read looks the ID up by name and by the signature "()D" on AmapLoc's
				// class.
				if (id_getAltitude == IntPtr.Zero)
					id_getAltitude = JNIEnv.GetMethodID (class_ref, "getAltitude", "()D");
				try {

					// CallDoubleMethod for an exact AmapLoc; CallNonvirtualDoubleMethod with
					// ThresholdClass for a managed subclass.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getAltitude);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, id_getAltitude);
				} finally {
				}
				
			}
			// Binds the setter to Java's setAltitude(D)V.
			[Register ("setAltitude", "(D)V", "GetSetAltitude_DHandler")]
			set {
				const string __id = "setAltitude.(D)V";
				
				// The setter has its own ID because its Java name and signature differ from the
				// getter's.
				if (id_setAltitude_D == IntPtr.Zero)
					id_setAltitude_D = JNIEnv.GetMethodID (class_ref, "setAltitude", "(D)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Wraps the double in the single JValue argument.
					__args [0] = new JValue (value);
					// Dispatches by runtime type, as the getter does.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAltitude_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAltitude_D, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java calling getAoiname on a managed subclass.
		/// </summary>
		static Delegate cb_getAoiname;
#pragma warning disable 0169
		static Delegate GetGetAoinameHandler ()
		{
			if (cb_getAoiname == null)
				cb_getAoiname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAoiname);
			return cb_getAoiname;
		}

		/// <summary>
		/// Returns the managed Aoiname to Java as a new Java string reference.
		/// </summary>
		static IntPtr n_GetAoiname (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The new reference becomes Java's return value, so it is left undeleted here.
			return JNIEnv.NewString (__this.Aoiname);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java calling setAoiname.
		/// </summary>
		static Delegate cb_setAoiname_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAoiname_Ljava_lang_String_Handler ()
		{
			if (cb_setAoiname_Ljava_lang_String_ == null)
				cb_setAoiname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAoiname_Ljava_lang_String_);
			return cb_setAoiname_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setAoiname, carrying a Java string reference owned by the caller.
		/// </summary>
		static void n_SetAoiname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming Java string into managed text without taking over its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Aoiname = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper method ID for getAoiname, looked up on first read.
		/// </summary>
		IntPtr id_getAoiname;
		/// <summary>
		/// Per-wrapper method ID for setAoiname, looked up on first write.
		/// </summary>
		IntPtr id_setAoiname_Ljava_lang_String_;
		/// <summary>
		/// <para>获取AOI名称</para>
		/// </summary>
		/// <java-name>
		/// getAoiname
		/// </java-name>
		public virtual unsafe string Aoiname {
			// Registers the getter for Java's getAoiname, which returns a String.
			[Register ("getAoiname", "()Ljava/lang/String;", "GetGetAoinameHandler")]
			get {
				const string __id = "getAoiname.()Ljava/lang/String;";
				
				// Looks up getAoiname against AmapLoc's class the first time it is read.
				if (id_getAoiname == IntPtr.Zero)
					id_getAoiname = JNIEnv.GetMethodID (class_ref, "getAoiname", "()Ljava/lang/String;");
				try {

					// The Java string reference returned by either call is consumed by GetString,
					// which releases it after reading.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAoiname), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getAoiname), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setAoiname(String).
			[Register ("setAoiname", "(Ljava/lang/String;)V", "GetSetAoiname_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAoiname.(Ljava/lang/String;)V";
				
				if (id_setAoiname_Ljava_lang_String_ == IntPtr.Zero)
					id_setAoiname_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAoiname", "(Ljava/lang/String;)V");
				// Local Java string for the new value. It lives until the finally block deletes
				// it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					// Chooses the virtual or nonvirtual void call by comparing the runtime type
					// with AmapLoc.
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setAoiname_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setAoiname_Ljava_lang_String_, __args);
				} finally {
					// Frees the local string reference after setAoiname has returned or thrown.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for the getBearing callback, created once by GetGetBearingHandler.
		/// </summary>
		static Delegate cb_getBearing;
#pragma warning disable 0169
		/// <summary>
		/// Connector handler named on the Bearing getter; it returns the shared delegate.
		/// </summary>
		static Delegate GetGetBearingHandler ()
		{
			if (cb_getBearing == null)
				cb_getBearing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetBearing);
			return cb_getBearing;
		}

		/// <summary>
		/// Java-to-C# entry for getBearing. It answers with the float from the managed property.
		/// </summary>
		static float n_GetBearing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a subclass override decide the bearing Java sees.
			return __this.Bearing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for the setBearing callback.
		/// </summary>
		static Delegate cb_setBearing_F;
#pragma warning disable 0169
		static Delegate GetSetBearing_FHandler ()
		{
			if (cb_setBearing_F == null)
				cb_setBearing_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetBearing_F);
			return cb_setBearing_F;
		}

		/// <summary>
		/// Java-to-C# entry for setBearing. It hands the float to the managed property.
		/// </summary>
		static void n_SetBearing_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Bearing = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getBearing()F method ID; zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_getBearing;
		/// <summary>
		/// Per-wrapper setBearing(F)V method ID.
		/// </summary>
		IntPtr id_setBearing_F;
		/// <summary>
		/// <para>获取方向角</para>
		/// </summary>
		/// <java-name>
		/// getBearing
		/// </java-name>
		public virtual unsafe float Bearing {
			// Binds the getter to Java's getBearing, which returns a float.
			[Register ("getBearing", "()F", "GetGetBearingHandler")]
			get {
				const string __id = "getBearing.()F";
				
				// The lookup happens once per wrapper, on the first read.
				if (id_getBearing == IntPtr.Zero)
					id_getBearing = JNIEnv.GetMethodID (class_ref, "getBearing", "()F");
				try {

					// Uses the virtual float call for an exact AmapLoc; otherwise the nonvirtual
					// call on AmapLoc's class, so a subclass override cannot loop back into
					// itself.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getBearing);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, id_getBearing);
				} finally {
				}
				
			}
			// Binds the setter to Java's setBearing(F)V.
			[Register ("setBearing", "(F)V", "GetSetBearing_FHandler")]
			set {
				const string __id = "setBearing.(F)V";
				
				// Looks up setBearing(F)V the first time this wrapper assigns Bearing.
				if (id_setBearing_F == IntPtr.Zero)
					id_setBearing_F = JNIEnv.GetMethodID (class_ref, "setBearing", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The float argument is passed by value.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setBearing_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setBearing_F, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getCens callback.
		/// </summary>
		static Delegate cb_getCens;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the Cens getter; it builds the delegate on first request.
		/// </summary>
		static Delegate GetGetCensHandler ()
		{
			if (cb_getCens == null)
				cb_getCens = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCens);
			return cb_getCens;
		}

		/// <summary>
		/// Returns the managed Cens value to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetCens (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString's reference is handed to Java as the result and is not freed here.
			return JNIEnv.NewString (__this.Cens);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setCens callback.
		/// </summary>
		static Delegate cb_setCens_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCens_Ljava_lang_String_Handler ()
		{
			if (cb_setCens_Ljava_lang_String_ == null)
				cb_setCens_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCens_Ljava_lang_String_);
			return cb_setCens_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setCens, taking a caller-owned string reference.
		/// </summary>
		static void n_SetCens_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java string; the reference itself stays owned by the caller.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Cens = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getCens method ID.
		/// </summary>
		IntPtr id_getCens;
		/// <summary>
		/// Per-wrapper setCens method ID.
		/// </summary>
		IntPtr id_setCens_Ljava_lang_String_;
		/// <summary>
		/// <para>获取Cens信息</para>
		/// </summary>
		/// <java-name>
		/// getCens
		/// </java-name>
		public virtual unsafe string Cens {
			// Registers the getter for Java's getCens, which returns a String.
			[Register ("getCens", "()Ljava/lang/String;", "GetGetCensHandler")]
			get {
				const string __id = "getCens.()Ljava/lang/String;";
				
				// Looked up by name and signature on the first read.
				if (id_getCens == IntPtr.Zero)
					id_getCens = JNIEnv.GetMethodID (class_ref, "getCens", "()Ljava/lang/String;");
				try {

					// GetString takes over the returned local reference and releases it after
					// reading it.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCens), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getCens), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for setCens(String).
			[Register ("setCens", "(Ljava/lang/String;)V", "GetSetCens_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCens.(Ljava/lang/String;)V";
				
				if (id_setCens_Ljava_lang_String_ == IntPtr.Zero)
					id_setCens_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCens", "(Ljava/lang/String;)V");
				// Local reference for the value, paired with the DeleteLocalRef in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCens_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setCens_Ljava_lang_String_, __args);
				} finally {
					// Releases the local Java string even when the JNI call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java calling getCity on a managed subclass.
		/// </summary>
		static Delegate cb_getCity;
#pragma warning disable 0169
		static Delegate GetGetCityHandler ()
		{
			if (cb_getCity == null)
				cb_getCity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCity);
			return cb_getCity;
		}

		/// <summary>
		/// Returns the managed City to Java as a fresh Java string reference.
		/// </summary>
		static IntPtr n_GetCity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.City);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java calling setCity.
		/// </summary>
		static Delegate cb_setCity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCity_Ljava_lang_String_Handler ()
		{
			if (cb_setCity_Ljava_lang_String_ == null)
				cb_setCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCity_Ljava_lang_String_);
			return cb_setCity_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setCity with a Java string owned by the calling frame.
		/// </summary>
		static void n_SetCity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer: the text is read, and the caller keeps the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.City = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID for getCity, filled the first time City is read.
		/// </summary>
		IntPtr id_getCity;
		/// <summary>
		/// Per-wrapper ID for setCity, filled the first time City is assigned.
		/// </summary>
		IntPtr id_setCity_Ljava_lang_String_;
		/// <summary>
		/// <para>获取市名</para>
		/// </summary>
		/// <java-name>
		/// getCity
		/// </java-name>
		public virtual unsafe string City {
			// Registers the getter for Java's getCity.
			[Register ("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
			get {
				const string __id = "getCity.()Ljava/lang/String;";
				
				// First-read lookup on AmapLoc's class.
				if (id_getCity == IntPtr.Zero)
					id_getCity = JNIEnv.GetMethodID (class_ref, "getCity", "()Ljava/lang/String;");
				try {

					// Runtime type decides between a virtual and a nonvirtual call. GetString then
					// reads and frees the returned reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCity), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getCity), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setCity(String).
			[Register ("setCity", "(Ljava/lang/String;)V", "GetSetCity_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCity.(Ljava/lang/String;)V";
				
				if (id_setCity_Ljava_lang_String_ == IntPtr.Zero)
					id_setCity_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCity", "(Ljava/lang/String;)V");
				// Creates the Java string outside the try, so the finally always has a reference
				// to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCity_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setCity_Ljava_lang_String_, __args);
				} finally {
					// Deletes the local reference once setCity is done with it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getCitycode callback.
		/// </summary>
		static Delegate cb_getCitycode;
#pragma warning disable 0169
		static Delegate GetGetCitycodeHandler ()
		{
			if (cb_getCitycode == null)
				cb_getCitycode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCitycode);
			return cb_getCitycode;
		}

		/// <summary>
		/// Answers Java's getCitycode with a new Java string built from the managed property.
		/// </summary>
		static IntPtr n_GetCitycode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Citycode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setCitycode callback.
		/// </summary>
		static Delegate cb_setCitycode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCitycode_Ljava_lang_String_Handler ()
		{
			if (cb_setCitycode_Ljava_lang_String_ == null)
				cb_setCitycode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCitycode_Ljava_lang_String_);
			return cb_setCitycode_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setCitycode.
		/// </summary>
		static void n_SetCitycode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming string without owning its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Citycode = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper method ID for getCitycode.
		/// </summary>
		IntPtr id_getCitycode;
		/// <summary>
		/// Per-wrapper method ID for setCitycode.
		/// </summary>
		IntPtr id_setCitycode_Ljava_lang_String_;
		/// <summary>
		/// <para>获取城市代码</para>
		/// </summary>
		/// <java-name>
		/// getCitycode
		/// </java-name>
		public virtual unsafe string Citycode {
			// Registers the getter for Java's getCitycode.
			[Register ("getCitycode", "()Ljava/lang/String;", "GetGetCitycodeHandler")]
			get {
				const string __id = "getCitycode.()Ljava/lang/String;";
				
				// Looks the ID up once per wrapper.
				if (id_getCitycode == IntPtr.Zero)
					id_getCitycode = JNIEnv.GetMethodID (class_ref, "getCitycode", "()Ljava/lang/String;");
				try {

					// The returned local reference is read and released by GetString under
					// TransferLocalRef.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCitycode), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getCitycode), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setCitycode(String).
			[Register ("setCitycode", "(Ljava/lang/String;)V", "GetSetCitycode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCitycode.(Ljava/lang/String;)V";
				
				if (id_setCitycode_Ljava_lang_String_ == IntPtr.Zero)
					id_setCitycode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCitycode", "(Ljava/lang/String;)V");
				// Local Java string for the value, valid until the finally deletes it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCitycode_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setCitycode_Ljava_lang_String_, __args);
				} finally {
					// Frees that local string after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getCoord;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the Coord getter; it builds the delegate once.
		/// </summary>
		static Delegate GetGetCoordHandler ()
		{
			if (cb_getCoord == null)
				cb_getCoord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCoord);
			return cb_getCoord;
		}

		/// <summary>
		/// Java-to-C# entry for getCoord. The int comes from the managed property.
		/// </summary>
		static int n_GetCoord (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property lets a subclass override supply the coordinate kind.
			return __this.Coord;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setCoord(int) callback.
		/// </summary>
		static Delegate cb_setCoord_I;
#pragma warning disable 0169
		static Delegate GetSetCoord_IHandler ()
		{
			if (cb_setCoord_I == null)
				cb_setCoord_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCoord_I);
			return cb_setCoord_I;
		}

		/// <summary>
		/// Java-to-C# entry for setCoord with an int only. The String overload has its own
		/// callback, n_SetCoord_Ljava_lang_String_, further down.
		/// </summary>
		static void n_SetCoord_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores the int through the virtual Coord setter.
			__this.Coord = p0;
		}
#pragma warning restore 0169

		IntPtr id_getCoord;
		/// <summary>
		/// Per-wrapper setCoord(I)V method ID. Java resolves setCoord(String) separately by its
		/// signature, and SetCoord(string) caches that ID in its own field.
		/// </summary>
		IntPtr id_setCoord_I;
		/// <summary>
		/// <para>获取坐标类型 0 为WGS,1为GCJ</para>
		/// </summary>
		/// <java-name>
		/// getCoord
		/// </java-name>
		public virtual unsafe int Coord {
			// Binds the getter to Java's getCoord, which returns an int.
			[Register ("getCoord", "()I", "GetGetCoordHandler")]
			get {
				const string __id = "getCoord.()I";
				
				// Looks up getCoord the first time Coord is read through this wrapper.
				if (id_getCoord == IntPtr.Zero)
					id_getCoord = JNIEnv.GetMethodID (class_ref, "getCoord", "()I");
				try {

					// Virtual int call for an exact AmapLoc, nonvirtual for a subclass, following
					// the same rule as the other members.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getCoord);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getCoord);
				} finally {
				}
				
			}
			// Binds the setter to Java's setCoord(I)V, the int overload.
			[Register ("setCoord", "(I)V", "GetSetCoord_IHandler")]
			set {
				const string __id = "setCoord.(I)V";
				
				// The int overload's ID; looking up "(I)V" rather than the String signature
				// selects this overload.
				if (id_setCoord_I == IntPtr.Zero)
					id_setCoord_I = JNIEnv.GetMethodID (class_ref, "setCoord", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int is passed through as is. CoordWgs84, CoordGd and CoordUnknown hold
					// 0, 1 and -1 for callers that want named values; this setter itself does no
					// range checking.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCoord_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setCoord_I, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java calling getCountry on a managed subclass.
		/// </summary>
		static Delegate cb_getCountry;
#pragma warning disable 0169
		static Delegate GetGetCountryHandler ()
		{
			if (cb_getCountry == null)
				cb_getCountry = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCountry);
			return cb_getCountry;
		}

		/// <summary>
		/// Returns the managed Country to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetCountry (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Country);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java calling setCountry.
		/// </summary>
		static Delegate cb_setCountry_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCountry_Ljava_lang_String_Handler ()
		{
			if (cb_setCountry_Ljava_lang_String_ == null)
				cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCountry_Ljava_lang_String_);
			return cb_setCountry_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setCountry.
		/// </summary>
		static void n_SetCountry_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the caller's Java string into managed text without taking the reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Country = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of getCountry, filled on first read.
		/// </summary>
		IntPtr id_getCountry;
		/// <summary>
		/// Per-wrapper ID of setCountry, filled on first write.
		/// </summary>
		IntPtr id_setCountry_Ljava_lang_String_;
		/// <summary>
		/// <para>获取国家</para>
		/// </summary>
		/// <java-name>
		/// getCountry
		/// </java-name>
		public virtual unsafe string Country {
			// Registers the getter for Java's getCountry.
			[Register ("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
			get {
				const string __id = "getCountry.()Ljava/lang/String;";
				
				// The lookup runs against AmapLoc's class, once per wrapper.
				if (id_getCountry == IntPtr.Zero)
					id_getCountry = JNIEnv.GetMethodID (class_ref, "getCountry", "()Ljava/lang/String;");
				try {

					// Chooses the call form by runtime type. GetString then reads and releases the
					// returned reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getCountry), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getCountry), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setCountry(String).
			[Register ("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCountry.(Ljava/lang/String;)V";
				
				if (id_setCountry_Ljava_lang_String_ == IntPtr.Zero)
					id_setCountry_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCountry", "(Ljava/lang/String;)V");
				// Creates the local Java string for the value before entering the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setCountry_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setCountry_Ljava_lang_String_, __args);
				} finally {
					// Deletes the local string so it does not linger in the JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getDesc callback.
		/// </summary>
		static Delegate cb_getDesc;
#pragma warning disable 0169
		static Delegate GetGetDescHandler ()
		{
			if (cb_getDesc == null)
				cb_getDesc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDesc);
			return cb_getDesc;
		}

		/// <summary>
		/// Answers Java's getDesc with a Java string built from the managed Desc.
		/// </summary>
		static IntPtr n_GetDesc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// That new reference is Java's return value, so it is not released here.
			return JNIEnv.NewString (__this.Desc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setDesc callback.
		/// </summary>
		static Delegate cb_setDesc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDesc_Ljava_lang_String_Handler ()
		{
			if (cb_setDesc_Ljava_lang_String_ == null)
				cb_setDesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDesc_Ljava_lang_String_);
			return cb_setDesc_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setDesc.
		/// </summary>
		static void n_SetDesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming Java string; the reference stays owned by the JNI frame.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Desc = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getDesc method ID.
		/// </summary>
		IntPtr id_getDesc;
		/// <summary>
		/// Per-wrapper setDesc method ID.
		/// </summary>
		IntPtr id_setDesc_Ljava_lang_String_;
		/// <summary>
		/// <para>获取位置语义描述</para>
		/// </summary>
		/// <java-name>
		/// getDesc
		/// </java-name>
		public virtual unsafe string Desc {
			// Registers the getter for Java's getDesc.
			[Register ("getDesc", "()Ljava/lang/String;", "GetGetDescHandler")]
			get {
				const string __id = "getDesc.()Ljava/lang/String;";
				
				// Looked up once per wrapper, on the first read.
				if (id_getDesc == IntPtr.Zero)
					id_getDesc = JNIEnv.GetMethodID (class_ref, "getDesc", "()Ljava/lang/String;");
				try {

					// Virtual or nonvirtual call by runtime type; the result string reference is
					// read and freed by GetString.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDesc), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDesc), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setDesc(String).
			[Register ("setDesc", "(Ljava/lang/String;)V", "GetSetDesc_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDesc.(Ljava/lang/String;)V";
				
				if (id_setDesc_Ljava_lang_String_ == IntPtr.Zero)
					id_setDesc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDesc", "(Ljava/lang/String;)V");
				// Local reference for the new text, created before the try so the finally can
				// always free it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDesc_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setDesc_Ljava_lang_String_, __args);
				} finally {
					// Releases that local reference after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getDistrict callback.
		/// </summary>
		static Delegate cb_getDistrict;
#pragma warning disable 0169
		static Delegate GetGetDistrictHandler ()
		{
			if (cb_getDistrict == null)
				cb_getDistrict = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDistrict);
			return cb_getDistrict;
		}

		/// <summary>
		/// Returns the managed District to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetDistrict (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.District);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setDistrict callback.
		/// </summary>
		static Delegate cb_setDistrict_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDistrict_Ljava_lang_String_Handler ()
		{
			if (cb_setDistrict_Ljava_lang_String_ == null)
				cb_setDistrict_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDistrict_Ljava_lang_String_);
			return cb_setDistrict_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setDistrict.
		/// </summary>
		static void n_SetDistrict_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer read of the Java argument; the caller keeps ownership.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.District = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID for getDistrict.
		/// </summary>
		IntPtr id_getDistrict;
		/// <summary>
		/// Per-wrapper ID for setDistrict.
		/// </summary>
		IntPtr id_setDistrict_Ljava_lang_String_;
		/// <summary>
		/// <para>获取地区名称</para>
		/// </summary>
		/// <java-name>
		/// getDistrict
		/// </java-name>
		public virtual unsafe string District {
			// Registers the getter for Java's getDistrict.
			[Register ("getDistrict", "()Ljava/lang/String;", "GetGetDistrictHandler")]
			get {
				const string __id = "getDistrict.()Ljava/lang/String;";
				
				// Looks up the method once per wrapper.
				if (id_getDistrict == IntPtr.Zero)
					id_getDistrict = JNIEnv.GetMethodID (class_ref, "getDistrict", "()Ljava/lang/String;");
				try {

					// The Java string returned by either branch is read and its local reference
					// released.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDistrict), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getDistrict), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setDistrict(String).
			[Register ("setDistrict", "(Ljava/lang/String;)V", "GetSetDistrict_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDistrict.(Ljava/lang/String;)V";
				
				if (id_setDistrict_Ljava_lang_String_ == IntPtr.Zero)
					id_setDistrict_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setDistrict", "(Ljava/lang/String;)V");
				// Local Java string built from value; it is deleted in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setDistrict_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setDistrict_Ljava_lang_String_, __args);
				} finally {
					// Frees the local reference whether or not setDistrict threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getExtra callback.
		/// </summary>
		static Delegate cb_getExtra;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the Extra getter; it creates the delegate on first request.
		/// </summary>
		static Delegate GetGetExtraHandler ()
		{
			if (cb_getExtra == null)
				cb_getExtra = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExtra);
			return cb_getExtra;
		}

		/// <summary>
		/// Returns the managed Extra to Java as a JSONObject reference.
		/// </summary>
		static IntPtr n_GetExtra (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a local reference to the JSONObject's Java object, the
			// form a JNI return value needs.
			return JNIEnv.ToLocalJniHandle (__this.Extra);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setExtra callback.
		/// </summary>
		static Delegate cb_setExtra_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetSetExtra_Lorg_json_JSONObject_Handler ()
		{
			if (cb_setExtra_Lorg_json_JSONObject_ == null)
				cb_setExtra_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExtra_Lorg_json_JSONObject_);
			return cb_setExtra_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Java-to-C# entry for setExtra, receiving a JSONObject reference from Java.
		/// </summary>
		static void n_SetExtra_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Finds or creates the managed JSONObject wrapper for the incoming reference without
			// owning it.
			global::Org.Json.JSONObject p0 = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the wrapper through the virtual setter, so a subclass override runs.
			__this.Extra = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of getExtra, which returns a JSONObject.
		/// </summary>
		IntPtr id_getExtra;
		/// <summary>
		/// Per-wrapper ID of setExtra(JSONObject).
		/// </summary>
		IntPtr id_setExtra_Lorg_json_JSONObject_;
		/// <summary>
		/// <para>获取附加信息</para>
		/// </summary>
		/// <java-name>
		/// getExtra
		/// </java-name>
		public virtual unsafe global::Org.Json.JSONObject Extra {
			// Registers the getter for Java's getExtra with its JSONObject return signature.
			[Register ("getExtra", "()Lorg/json/JSONObject;", "GetGetExtraHandler")]
			get {
				const string __id = "getExtra.()Lorg/json/JSONObject;";
				
				// Looked up once per wrapper, on the first read of Extra.
				if (id_getExtra == IntPtr.Zero)
					id_getExtra = JNIEnv.GetMethodID (class_ref, "getExtra", "()Lorg/json/JSONObject;");
				try {

					// GetObject with TransferLocalRef turns the returned reference into a
					// JSONObject wrapper that takes it over, so no local reference is left behind.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getExtra), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getExtra), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setExtra(JSONObject).
			[Register ("setExtra", "(Lorg/json/JSONObject;)V", "GetSetExtra_Lorg_json_JSONObject_Handler")]
			set {
				const string __id = "setExtra.(Lorg/json/JSONObject;)V";
				
				// Looked up once per wrapper, on the first assignment of Extra.
				if (id_setExtra_Lorg_json_JSONObject_ == IntPtr.Zero)
					id_setExtra_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "setExtra", "(Lorg/json/JSONObject;)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// A null value becomes a Java null. Otherwise the JSONObject's existing handle
					// is passed and no new reference is made, so the finally deletes nothing.
					__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setExtra_Lorg_json_JSONObject_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setExtra_Lorg_json_JSONObject_, __args);
				} finally {
					// Keeps the JSONObject wrapper alive until the call returns, so its handle
					// stays valid during setExtra.
					GC.KeepAlive (value);
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getFloor callback.
		/// </summary>
		static Delegate cb_getFloor;
#pragma warning disable 0169
		static Delegate GetGetFloorHandler ()
		{
			if (cb_getFloor == null)
				cb_getFloor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFloor);
			return cb_getFloor;
		}

		/// <summary>
		/// Returns the managed Floor text to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetFloor (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Floor);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setFloor callback.
		/// </summary>
		static Delegate cb_setFloor_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFloor_Ljava_lang_String_Handler ()
		{
			if (cb_setFloor_Ljava_lang_String_ == null)
				cb_setFloor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFloor_Ljava_lang_String_);
			return cb_setFloor_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setFloor.
		/// </summary>
		static void n_SetFloor_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java argument without taking its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Floor = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getFloor method ID.
		/// </summary>
		IntPtr id_getFloor;
		/// <summary>
		/// Per-wrapper setFloor method ID.
		/// </summary>
		IntPtr id_setFloor_Ljava_lang_String_;
		/// <summary>
		/// <para>获取楼层名</para>
		/// </summary>
		/// <java-name>
		/// getFloor
		/// </java-name>
		public virtual unsafe string Floor {
			// Registers the getter for Java's getFloor, which returns a String.
			[Register ("getFloor", "()Ljava/lang/String;", "GetGetFloorHandler")]
			get {
				const string __id = "getFloor.()Ljava/lang/String;";
				
				// First-read lookup on AmapLoc's class.
				if (id_getFloor == IntPtr.Zero)
					id_getFloor = JNIEnv.GetMethodID (class_ref, "getFloor", "()Ljava/lang/String;");
				try {

					// The call's local string reference is read and freed by GetString.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFloor), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getFloor), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setFloor(String).
			[Register ("setFloor", "(Ljava/lang/String;)V", "GetSetFloor_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFloor.(Ljava/lang/String;)V";
				
				if (id_setFloor_Ljava_lang_String_ == IntPtr.Zero)
					id_setFloor_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setFloor", "(Ljava/lang/String;)V");
				// Local Java string for the value, created before the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setFloor_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setFloor_Ljava_lang_String_, __args);
				} finally {
					// Deletes that local string after setFloor.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's hasAccuracy callback. There is no setter pair because
		/// the property is read-only.
		/// </summary>
		static Delegate cb_hasAccuracy;
#pragma warning disable 0169
		/// <summary>
		/// Connector named on the HasAccuracy getter.
		/// </summary>
		static Delegate GetHasAccuracyHandler ()
		{
			if (cb_hasAccuracy == null)
				cb_hasAccuracy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasAccuracy);
			return cb_hasAccuracy;
		}

		/// <summary>
		/// Java-to-C# entry for hasAccuracy, answering with the managed property.
		/// </summary>
		static bool n_HasAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A subclass override of the virtual HasAccuracy decides what Java receives.
			return __this.HasAccuracy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper hasAccuracy()Z method ID.
		/// </summary>
		IntPtr id_hasAccuracy;
		/// <summary>
		/// <para>是否有精度信息</para>
		/// </summary>
		/// <java-name>
		/// hasAccuracy
		/// </java-name>
		public virtual unsafe bool HasAccuracy {
			// Registers the getter for Java's hasAccuracy()Z. The Java name starts with has rather
			// than get.
			[Register ("hasAccuracy", "()Z", "GetHasAccuracyHandler")]
			get {
				const string __id = "hasAccuracy.()Z";
				
				// Looked up on the first read through this wrapper.
				if (id_hasAccuracy == IntPtr.Zero)
					id_hasAccuracy = JNIEnv.GetMethodID (class_ref, "hasAccuracy", "()Z");
				try {

					// Boolean call, virtual for an exact AmapLoc and nonvirtual otherwise; Java's
					// answer is returned unchanged.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasAccuracy);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_hasAccuracy);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's hasAltitude callback; the property is read-only.
		/// </summary>
		static Delegate cb_hasAltitude;
#pragma warning disable 0169
		static Delegate GetHasAltitudeHandler ()
		{
			if (cb_hasAltitude == null)
				cb_hasAltitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasAltitude);
			return cb_hasAltitude;
		}

		/// <summary>
		/// Java-to-C# entry for hasAltitude.
		/// </summary>
		static bool n_HasAltitude (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual property, so an override's answer reaches Java.
			return __this.HasAltitude;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper hasAltitude()Z method ID.
		/// </summary>
		IntPtr id_hasAltitude;
		/// <summary>
		/// <para>是否有海拔信息</para>
		/// </summary>
		/// <java-name>
		/// hasAltitude
		/// </java-name>
		public virtual unsafe bool HasAltitude {
			// Registers the getter for Java's hasAltitude()Z.
			[Register ("hasAltitude", "()Z", "GetHasAltitudeHandler")]
			get {
				const string __id = "hasAltitude.()Z";
				
				// The lookup happens once per wrapper.
				if (id_hasAltitude == IntPtr.Zero)
					id_hasAltitude = JNIEnv.GetMethodID (class_ref, "hasAltitude", "()Z");
				try {

					// Boolean call chosen by runtime type, like the other getters.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasAltitude);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_hasAltitude);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's hasBearing callback; the property is read-only.
		/// </summary>
		static Delegate cb_hasBearing;
#pragma warning disable 0169
		static Delegate GetHasBearingHandler ()
		{
			if (cb_hasBearing == null)
				cb_hasBearing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasBearing);
			return cb_hasBearing;
		}

		/// <summary>
		/// Java-to-C# entry for hasBearing, forwarding to the virtual property.
		/// </summary>
		static bool n_HasBearing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasBearing;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper hasBearing()Z method ID.
		/// </summary>
		IntPtr id_hasBearing;
		/// <summary>
		/// <para>是否有方向角信息</para>
		/// </summary>
		/// <java-name>
		/// hasBearing
		/// </java-name>
		public virtual unsafe bool HasBearing {
			// Registers the getter for Java's hasBearing()Z.
			[Register ("hasBearing", "()Z", "GetHasBearingHandler")]
			get {
				const string __id = "hasBearing.()Z";
				
				if (id_hasBearing == IntPtr.Zero)
					id_hasBearing = JNIEnv.GetMethodID (class_ref, "hasBearing", "()Z");
				try {

					// Virtual boolean call for an exact AmapLoc, nonvirtual for a subclass.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasBearing);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_hasBearing);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's hasSpeed callback; the property is read-only.
		/// </summary>
		static Delegate cb_hasSpeed;
#pragma warning disable 0169
		static Delegate GetHasSpeedHandler ()
		{
			if (cb_hasSpeed == null)
				cb_hasSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasSpeed);
			return cb_hasSpeed;
		}

		/// <summary>
		/// Java-to-C# entry for hasSpeed, forwarding to the virtual property.
		/// </summary>
		static bool n_HasSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasSpeed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper hasSpeed()Z method ID.
		/// </summary>
		IntPtr id_hasSpeed;
		/// <summary>
		/// <para>是否有速度信息</para>
		/// </summary>
		/// <java-name>
		/// hasSpeed
		/// </java-name>
		public virtual unsafe bool HasSpeed {
			// Registers the getter for Java's hasSpeed()Z.
			[Register ("hasSpeed", "()Z", "GetHasSpeedHandler")]
			get {
				const string __id = "hasSpeed.()Z";
				
				if (id_hasSpeed == IntPtr.Zero)
					id_hasSpeed = JNIEnv.GetMethodID (class_ref, "hasSpeed", "()Z");
				try {

					// Boolean call, with the virtual or nonvirtual form chosen by runtime type.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_hasSpeed);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_hasSpeed);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getIsError callback.
		/// </summary>
		static Delegate cb_getIsError;
#pragma warning disable 0169
		static Delegate GetGetIsErrorHandler ()
		{
			if (cb_getIsError == null)
				cb_getIsError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsError);
			return cb_getIsError;
		}

		/// <summary>
		/// Java-to-C# entry for getIsError, answering with the managed IsError.
		/// </summary>
		static bool n_GetIsError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsError;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setIsError callback.
		/// </summary>
		static Delegate cb_setIsError_Z;
#pragma warning disable 0169
		static Delegate GetSetIsError_ZHandler ()
		{
			if (cb_setIsError_Z == null)
				cb_setIsError_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsError_Z);
			return cb_setIsError_Z;
		}

		/// <summary>
		/// Java-to-C# entry for setIsError. The boolean arrives by value.
		/// </summary>
		static void n_SetIsError_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsError = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getIsError()Z method ID.
		/// </summary>
		IntPtr id_getIsError;
		/// <summary>
		/// Per-wrapper setIsError(Z)V method ID.
		/// </summary>
		IntPtr id_setIsError_Z;
		/// <summary>
		/// <para>获取是否出错</para>
		/// </summary>
		/// <java-name>
		/// getIsError
		/// </java-name>
		public virtual unsafe bool IsError {
			// Registers the getter for Java's getIsError. The Java name keeps the get prefix in
			// front of Is.
			[Register ("getIsError", "()Z", "GetGetIsErrorHandler")]
			get {
				const string __id = "getIsError.()Z";
				
				if (id_getIsError == IntPtr.Zero)
					id_getIsError = JNIEnv.GetMethodID (class_ref, "getIsError", "()Z");
				try {

					// Boolean call, virtual for an exact AmapLoc and nonvirtual otherwise.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getIsError);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getIsError);
				} finally {
				}
				
			}
			// Registers the setter for Java's setIsError(Z)V.
			[Register ("setIsError", "(Z)V", "GetSetIsError_ZHandler")]
			set {
				const string __id = "setIsError.(Z)V";
				
				if (id_setIsError_Z == IntPtr.Zero)
					id_setIsError_Z = JNIEnv.GetMethodID (class_ref, "setIsError", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The bool is wrapped directly in the JValue; no reference is involved.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIsError_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setIsError_Z, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getIsLast callback.
		/// </summary>
		static Delegate cb_getIsLast;
#pragma warning disable 0169
		static Delegate GetGetIsLastHandler ()
		{
			if (cb_getIsLast == null)
				cb_getIsLast = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsLast);
			return cb_getIsLast;
		}

		/// <summary>
		/// Java-to-C# entry for getIsLast.
		/// </summary>
		static bool n_GetIsLast (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsLast;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setIsLast callback.
		/// </summary>
		static Delegate cb_setIsLast_Z;
#pragma warning disable 0169
		static Delegate GetSetIsLast_ZHandler ()
		{
			if (cb_setIsLast_Z == null)
				cb_setIsLast_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsLast_Z);
			return cb_setIsLast_Z;
		}

		/// <summary>
		/// Java-to-C# entry for setIsLast, storing the flag through the virtual setter.
		/// </summary>
		static void n_SetIsLast_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IsLast = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getIsLast()Z method ID.
		/// </summary>
		IntPtr id_getIsLast;
		/// <summary>
		/// Per-wrapper setIsLast(Z)V method ID.
		/// </summary>
		IntPtr id_setIsLast_Z;
		/// <summary>
		/// <para>获取是否是缓存定位结果</para>
		/// </summary>
		/// <java-name>
		/// getIsLast
		/// </java-name>
		public virtual unsafe bool IsLast {
			// Registers the getter for Java's getIsLast()Z.
			[Register ("getIsLast", "()Z", "GetGetIsLastHandler")]
			get {
				const string __id = "getIsLast.()Z";
				
				if (id_getIsLast == IntPtr.Zero)
					id_getIsLast = JNIEnv.GetMethodID (class_ref, "getIsLast", "()Z");
				try {

					// Boolean call chosen by runtime type.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_getIsLast);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_getIsLast);
				} finally {
				}
				
			}
			// Registers the setter for Java's setIsLast(Z)V.
			[Register ("setIsLast", "(Z)V", "GetSetIsLast_ZHandler")]
			set {
				const string __id = "setIsLast.(Z)V";
				
				if (id_setIsLast_Z == IntPtr.Zero)
					id_setIsLast_Z = JNIEnv.GetMethodID (class_ref, "setIsLast", "(Z)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The flag is passed by value in the single JValue.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setIsLast_Z, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setIsLast_Z, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's no-argument isLocationCorrect callback. The static
		/// overload that takes a Location is handled separately and has no callback.
		/// </summary>
		static Delegate cb_isLocationCorrect;
#pragma warning disable 0169
		static Delegate GetIsLocationCorrectHandler ()
		{
			if (cb_isLocationCorrect == null)
				cb_isLocationCorrect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLocationCorrect);
			return cb_isLocationCorrect;
		}

		/// <summary>
		/// Java-to-C# entry for isLocationCorrect on this object.
		/// </summary>
		static bool n_IsLocationCorrect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual property's value, so an override's answer reaches Java.
			return __this.IsLocationCorrect;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper isLocationCorrect()Z method ID. It is distinct from the static
		/// isLocationCorrect(Location) method, which is resolved by its own signature.
		/// </summary>
		IntPtr id_isLocationCorrect;
		/// <summary>
		/// <para>定位结果是否正确</para>
		/// </summary>
		/// <java-name>
		/// isLocationCorrect
		/// </java-name>
		public virtual unsafe bool IsLocationCorrect {
			// Registers the read-only getter for Java's isLocationCorrect()Z.
			[Register ("isLocationCorrect", "()Z", "GetIsLocationCorrectHandler")]
			get {
				const string __id = "isLocationCorrect.()Z";
				
				// The "()Z" signature selects the instance overload with no parameters.
				if (id_isLocationCorrect == IntPtr.Zero)
					id_isLocationCorrect = JNIEnv.GetMethodID (class_ref, "isLocationCorrect", "()Z");
				try {

					// Boolean call, virtual for an exact AmapLoc and nonvirtual otherwise.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isLocationCorrect);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isLocationCorrect);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's isServerParseRequestError callback; the property is
		/// read-only.
		/// </summary>
		static Delegate cb_isServerParseRequestError;
#pragma warning disable 0169
		static Delegate GetIsServerParseRequestErrorHandler ()
		{
			if (cb_isServerParseRequestError == null)
				cb_isServerParseRequestError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsServerParseRequestError);
			return cb_isServerParseRequestError;
		}

		/// <summary>
		/// Java-to-C# entry for isServerParseRequestError.
		/// </summary>
		static bool n_IsServerParseRequestError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsServerParseRequestError;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper isServerParseRequestError()Z method ID.
		/// </summary>
		IntPtr id_isServerParseRequestError;
		/// <summary>
		/// <para>服务器解析请求出错标志位</para>
		/// </summary>
		/// <java-name>
		/// isServerParseRequestError
		/// </java-name>
		public virtual unsafe bool IsServerParseRequestError {
			// Registers the getter for Java's isServerParseRequestError()Z.
			[Register ("isServerParseRequestError", "()Z", "GetIsServerParseRequestErrorHandler")]
			get {
				const string __id = "isServerParseRequestError.()Z";
				
				if (id_isServerParseRequestError == IntPtr.Zero)
					id_isServerParseRequestError = JNIEnv.GetMethodID (class_ref, "isServerParseRequestError", "()Z");
				try {

					// Boolean call chosen by runtime type; nothing here sets the flag, and
					// SetServerError is a separate Java method.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallBooleanMethod (Handle, id_isServerParseRequestError);
					else
						return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, id_isServerParseRequestError);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getLat callback.
		/// </summary>
		static Delegate cb_getLat;
#pragma warning disable 0169
		static Delegate GetGetLatHandler ()
		{
			if (cb_getLat == null)
				cb_getLat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLat);
			return cb_getLat;
		}

		/// <summary>
		/// Java-to-C# entry for getLat, answering with the managed double.
		/// </summary>
		static double n_GetLat (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Lat;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setLat(double) callback. setLat(String) has its own
		/// cache further down.
		/// </summary>
		static Delegate cb_setLat_D;
#pragma warning disable 0169
		static Delegate GetSetLat_DHandler ()
		{
			if (cb_setLat_D == null)
				cb_setLat_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLat_D);
			return cb_setLat_D;
		}

		/// <summary>
		/// Java-to-C# entry for setLat with a double.
		/// </summary>
		static void n_SetLat_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores the latitude through the virtual setter.
			__this.Lat = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getLat()D method ID.
		/// </summary>
		IntPtr id_getLat;
		/// <summary>
		/// Per-wrapper setLat(D)V method ID, distinct from the String overload's ID.
		/// </summary>
		IntPtr id_setLat_D;
		/// <summary>
		/// <para>获取纬度</para>
		/// </summary>
		/// <java-name>
		/// getLat
		/// </java-name>
		public virtual unsafe double Lat {
			// Registers the getter for Java's getLat, which returns a double.
			[Register ("getLat", "()D", "GetGetLatHandler")]
			get {
				const string __id = "getLat.()D";
				
				// Looked up once per wrapper.
				if (id_getLat == IntPtr.Zero)
					id_getLat = JNIEnv.GetMethodID (class_ref, "getLat", "()D");
				try {

					// Double call, virtual for an exact AmapLoc and nonvirtual otherwise.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getLat);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, id_getLat);
				} finally {
				}
				
			}
			// Registers the setter for the double overload setLat(D)V.
			[Register ("setLat", "(D)V", "GetSetLat_DHandler")]
			set {
				const string __id = "setLat.(D)V";
				
				// "(D)V" picks the double overload rather than setLat(String).
				if (id_setLat_D == IntPtr.Zero)
					id_setLat_D = JNIEnv.GetMethodID (class_ref, "setLat", "(D)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The double is passed by value.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLat_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setLat_D, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getLon callback.
		/// </summary>
		static Delegate cb_getLon;
#pragma warning disable 0169
		static Delegate GetGetLonHandler ()
		{
			if (cb_getLon == null)
				cb_getLon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_D) n_GetLon);
			return cb_getLon;
		}

		/// <summary>
		/// Java-to-C# entry for getLon.
		/// </summary>
		static double n_GetLon (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Lon;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setLon(double) callback; the String overload is cached
		/// separately.
		/// </summary>
		static Delegate cb_setLon_D;
#pragma warning disable 0169
		static Delegate GetSetLon_DHandler ()
		{
			if (cb_setLon_D == null)
				cb_setLon_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPD_V) n_SetLon_D);
			return cb_setLon_D;
		}

		/// <summary>
		/// Java-to-C# entry for setLon with a double.
		/// </summary>
		static void n_SetLon_D (IntPtr jnienv, IntPtr native__this, double p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Lon = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getLon()D method ID.
		/// </summary>
		IntPtr id_getLon;
		/// <summary>
		/// Per-wrapper setLon(D)V method ID.
		/// </summary>
		IntPtr id_setLon_D;
		/// <summary>
		/// <para>获取经度</para>
		/// </summary>
		/// <java-name>
		/// getLon
		/// </java-name>
		public virtual unsafe double Lon {
			// Registers the getter for Java's getLon.
			[Register ("getLon", "()D", "GetGetLonHandler")]
			get {
				const string __id = "getLon.()D";
				
				// First-read lookup on AmapLoc's class.
				if (id_getLon == IntPtr.Zero)
					id_getLon = JNIEnv.GetMethodID (class_ref, "getLon", "()D");
				try {

					// Double call chosen by runtime type.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallDoubleMethod (Handle, id_getLon);
					else
						return JNIEnv.CallNonvirtualDoubleMethod (Handle, ThresholdClass, id_getLon);
				} finally {
				}
				
			}
			// Registers the setter for the double overload setLon(D)V.
			[Register ("setLon", "(D)V", "GetSetLon_DHandler")]
			set {
				const string __id = "setLon.(D)V";
				
				if (id_setLon_D == IntPtr.Zero)
					id_setLon_D = JNIEnv.GetMethodID (class_ref, "setLon", "(D)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The double is carried in the single JValue.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setLon_D, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setLon_D, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getMcell callback.
		/// </summary>
		static Delegate cb_getMcell;
#pragma warning disable 0169
		static Delegate GetGetMcellHandler ()
		{
			if (cb_getMcell == null)
				cb_getMcell = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMcell);
			return cb_getMcell;
		}

		/// <summary>
		/// Returns the managed Mcell to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetMcell (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Mcell);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setMcell callback.
		/// </summary>
		static Delegate cb_setMcell_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetMcell_Ljava_lang_String_Handler ()
		{
			if (cb_setMcell_Ljava_lang_String_ == null)
				cb_setMcell_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMcell_Ljava_lang_String_);
			return cb_setMcell_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setMcell.
		/// </summary>
		static void n_SetMcell_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java string without owning its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Mcell = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getMcell method ID.
		/// </summary>
		IntPtr id_getMcell;
		/// <summary>
		/// Per-wrapper setMcell method ID.
		/// </summary>
		IntPtr id_setMcell_Ljava_lang_String_;
		/// <summary>
		/// <para>获取cell码</para>
		/// </summary>
		/// <java-name>
		/// getMcell
		/// </java-name>
		public virtual unsafe string Mcell {
			// Registers the getter for Java's getMcell.
			[Register ("getMcell", "()Ljava/lang/String;", "GetGetMcellHandler")]
			get {
				const string __id = "getMcell.()Ljava/lang/String;";
				
				// Looked up once per wrapper.
				if (id_getMcell == IntPtr.Zero)
					id_getMcell = JNIEnv.GetMethodID (class_ref, "getMcell", "()Ljava/lang/String;");
				try {

					// The returned string reference is read and freed by GetString.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getMcell), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getMcell), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setMcell(String).
			[Register ("setMcell", "(Ljava/lang/String;)V", "GetSetMcell_Ljava_lang_String_Handler")]
			set {
				const string __id = "setMcell.(Ljava/lang/String;)V";
				
				if (id_setMcell_Ljava_lang_String_ == IntPtr.Zero)
					id_setMcell_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setMcell", "(Ljava/lang/String;)V");
				// Local Java string for the value, created before the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setMcell_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setMcell_Ljava_lang_String_, __args);
				} finally {
					// Frees the local string after setMcell.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getMcellLoc callback. There is no setter, so this is
		/// the only delegate for McellLoc.
		/// </summary>
		static Delegate cb_getMcellLoc;
#pragma warning disable 0169
		static Delegate GetGetMcellLocHandler ()
		{
			if (cb_getMcellLoc == null)
				cb_getMcellLoc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMcellLoc);
			return cb_getMcellLoc;
		}

		/// <summary>
		/// Java-to-C# entry for getMcellLoc, which returns another AmapLoc.
		/// </summary>
		static IntPtr n_GetMcellLoc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands Java a local reference to the AmapLoc the managed property
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.McellLoc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getMcellLoc method ID.
		/// </summary>
		IntPtr id_getMcellLoc;
		/// <summary>
		/// <para>获取cell位置</para>
		/// </summary>
		/// <java-name>
		/// getMcellLoc
		/// </java-name>
		public virtual unsafe global::Com.Amap.Location.Common.Model.AmapLoc McellLoc {
			// Registers the read-only getter for Java's getMcellLoc, which returns an AmapLoc.
			[Register ("getMcellLoc", "()Lcom/amap/location/common/model/AmapLoc;", "GetGetMcellLocHandler")]
			get {
				const string __id = "getMcellLoc.()Lcom/amap/location/common/model/AmapLoc;";
				
				// Looked up on first read through this wrapper.
				if (id_getMcellLoc == IntPtr.Zero)
					id_getMcellLoc = JNIEnv.GetMethodID (class_ref, "getMcellLoc", "()Lcom/amap/location/common/model/AmapLoc;");
				try {

					// GetObject with TransferLocalRef wraps the returned Java AmapLoc as a managed
					// AmapLoc that takes over the reference.
					if (((object) this).GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (JNIEnv.CallObjectMethod (Handle, id_getMcellLoc), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getMcellLoc), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getNumber callback.
		/// </summary>
		static Delegate cb_getNumber;
#pragma warning disable 0169
		static Delegate GetGetNumberHandler ()
		{
			if (cb_getNumber == null)
				cb_getNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNumber);
			return cb_getNumber;
		}

		/// <summary>
		/// Returns the managed Number text to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetNumber (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Number);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setNumber callback.
		/// </summary>
		static Delegate cb_setNumber_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNumber_Ljava_lang_String_Handler ()
		{
			if (cb_setNumber_Ljava_lang_String_ == null)
				cb_setNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNumber_Ljava_lang_String_);
			return cb_setNumber_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setNumber.
		/// </summary>
		static void n_SetNumber_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer read of the incoming Java string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Number = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getNumber method ID.
		/// </summary>
		IntPtr id_getNumber;
		/// <summary>
		/// Per-wrapper setNumber method ID.
		/// </summary>
		IntPtr id_setNumber_Ljava_lang_String_;
		/// <summary>
		/// <para>获取门牌号</para>
		/// </summary>
		/// <java-name>
		/// getNumber
		/// </java-name>
		public virtual unsafe string Number {
			// Registers the getter for Java's getNumber. It returns a String even though the
			// property is named Number.
			[Register ("getNumber", "()Ljava/lang/String;", "GetGetNumberHandler")]
			get {
				const string __id = "getNumber.()Ljava/lang/String;";
				
				// Looked up once per wrapper.
				if (id_getNumber == IntPtr.Zero)
					id_getNumber = JNIEnv.GetMethodID (class_ref, "getNumber", "()Ljava/lang/String;");
				try {

					// Virtual or nonvirtual call by runtime type, then GetString reads and frees
					// the returned reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getNumber), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getNumber), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setNumber(String).
			[Register ("setNumber", "(Ljava/lang/String;)V", "GetSetNumber_Ljava_lang_String_Handler")]
			set {
				const string __id = "setNumber.(Ljava/lang/String;)V";
				
				if (id_setNumber_Ljava_lang_String_ == IntPtr.Zero)
					id_setNumber_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setNumber", "(Ljava/lang/String;)V");
				// Creates the local Java string for the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setNumber_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setNumber_Ljava_lang_String_, __args);
				} finally {
					// Deletes the local string after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getOptimizedAccuracy callback.
		/// </summary>
		static Delegate cb_getOptimizedAccuracy;
#pragma warning disable 0169
		static Delegate GetGetOptimizedAccuracyHandler ()
		{
			if (cb_getOptimizedAccuracy == null)
				cb_getOptimizedAccuracy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetOptimizedAccuracy);
			return cb_getOptimizedAccuracy;
		}

		/// <summary>
		/// Java-to-C# entry for getOptimizedAccuracy.
		/// </summary>
		static float n_GetOptimizedAccuracy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the virtual property, so an override supplies the float.
			return __this.OptimizedAccuracy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setOptimizedAccuracy callback.
		/// </summary>
		static Delegate cb_setOptimizedAccuracy_F;
#pragma warning disable 0169
		static Delegate GetSetOptimizedAccuracy_FHandler ()
		{
			if (cb_setOptimizedAccuracy_F == null)
				cb_setOptimizedAccuracy_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetOptimizedAccuracy_F);
			return cb_setOptimizedAccuracy_F;
		}

		/// <summary>
		/// Java-to-C# entry for setOptimizedAccuracy, with the float arriving by value.
		/// </summary>
		static void n_SetOptimizedAccuracy_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OptimizedAccuracy = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getOptimizedAccuracy()F method ID, separate from the plain Accuracy ID.
		/// </summary>
		IntPtr id_getOptimizedAccuracy;
		/// <summary>
		/// Per-wrapper setOptimizedAccuracy(F)V method ID.
		/// </summary>
		IntPtr id_setOptimizedAccuracy_F;
		/// <summary>
		/// <para>获取优化精度</para>
		/// </summary>
		/// <java-name>
		/// getOptimizedAccuracy
		/// </java-name>
		public virtual unsafe float OptimizedAccuracy {
			// Registers the getter for Java's getOptimizedAccuracy, which returns a float.
			[Register ("getOptimizedAccuracy", "()F", "GetGetOptimizedAccuracyHandler")]
			get {
				const string __id = "getOptimizedAccuracy.()F";
				
				// Looked up once per wrapper.
				if (id_getOptimizedAccuracy == IntPtr.Zero)
					id_getOptimizedAccuracy = JNIEnv.GetMethodID (class_ref, "getOptimizedAccuracy", "()F");
				try {

					// Float call chosen by runtime type.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getOptimizedAccuracy);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, id_getOptimizedAccuracy);
				} finally {
				}
				
			}
			// Registers the setter for Java's setOptimizedAccuracy(F)V.
			[Register ("setOptimizedAccuracy", "(F)V", "GetSetOptimizedAccuracy_FHandler")]
			set {
				const string __id = "setOptimizedAccuracy.(F)V";
				
				if (id_setOptimizedAccuracy_F == IntPtr.Zero)
					id_setOptimizedAccuracy_F = JNIEnv.GetMethodID (class_ref, "setOptimizedAccuracy", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Float passed by value.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setOptimizedAccuracy_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setOptimizedAccuracy_F, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getPoiid callback.
		/// </summary>
		static Delegate cb_getPoiid;
#pragma warning disable 0169
		static Delegate GetGetPoiidHandler ()
		{
			if (cb_getPoiid == null)
				cb_getPoiid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoiid);
			return cb_getPoiid;
		}

		/// <summary>
		/// Returns the managed Poiid to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetPoiid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Poiid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setPoiid callback.
		/// </summary>
		static Delegate cb_setPoiid_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPoiid_Ljava_lang_String_Handler ()
		{
			if (cb_setPoiid_Ljava_lang_String_ == null)
				cb_setPoiid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoiid_Ljava_lang_String_);
			return cb_setPoiid_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setPoiid.
		/// </summary>
		static void n_SetPoiid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java argument while the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Poiid = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getPoiid method ID.
		/// </summary>
		IntPtr id_getPoiid;
		/// <summary>
		/// Per-wrapper setPoiid method ID.
		/// </summary>
		IntPtr id_setPoiid_Ljava_lang_String_;
		/// <summary>
		/// <para>获取POIId</para>
		/// </summary>
		/// <java-name>
		/// getPoiid
		/// </java-name>
		public virtual unsafe string Poiid {
			// Registers the getter for Java's getPoiid.
			[Register ("getPoiid", "()Ljava/lang/String;", "GetGetPoiidHandler")]
			get {
				const string __id = "getPoiid.()Ljava/lang/String;";
				
				// First-read lookup on AmapLoc's class.
				if (id_getPoiid == IntPtr.Zero)
					id_getPoiid = JNIEnv.GetMethodID (class_ref, "getPoiid", "()Ljava/lang/String;");
				try {

					// The string reference from either branch is read and released by GetString.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPoiid), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getPoiid), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setPoiid(String).
			[Register ("setPoiid", "(Ljava/lang/String;)V", "GetSetPoiid_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPoiid.(Ljava/lang/String;)V";
				
				if (id_setPoiid_Ljava_lang_String_ == IntPtr.Zero)
					id_setPoiid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPoiid", "(Ljava/lang/String;)V");
				// Local Java string for the value, created before the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPoiid_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setPoiid_Ljava_lang_String_, __args);
				} finally {
					// Releases the local string after setPoiid.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getPoiname callback.
		/// </summary>
		static Delegate cb_getPoiname;
#pragma warning disable 0169
		static Delegate GetGetPoinameHandler ()
		{
			if (cb_getPoiname == null)
				cb_getPoiname = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoiname);
			return cb_getPoiname;
		}

		/// <summary>
		/// Answers Java's getPoiname with a Java string built from the managed property.
		/// </summary>
		static IntPtr n_GetPoiname (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Poiname);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setPoiname callback.
		/// </summary>
		static Delegate cb_setPoiname_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPoiname_Ljava_lang_String_Handler ()
		{
			if (cb_setPoiname_Ljava_lang_String_ == null)
				cb_setPoiname_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoiname_Ljava_lang_String_);
			return cb_setPoiname_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setPoiname.
		/// </summary>
		static void n_SetPoiname_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the text to the virtual setter so an override can see it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Poiname = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getPoiname method ID.
		/// </summary>
		IntPtr id_getPoiname;
		/// <summary>
		/// Per-wrapper setPoiname method ID.
		/// </summary>
		IntPtr id_setPoiname_Ljava_lang_String_;
		/// <summary>
		/// <para>获取POIName</para>
		/// </summary>
		/// <java-name>
		/// getPoiname
		/// </java-name>
		public virtual unsafe string Poiname {
			// Registers the getter for Java's getPoiname.
			[Register ("getPoiname", "()Ljava/lang/String;", "GetGetPoinameHandler")]
			get {
				const string __id = "getPoiname.()Ljava/lang/String;";
				
				// Looked up once per wrapper.
				if (id_getPoiname == IntPtr.Zero)
					id_getPoiname = JNIEnv.GetMethodID (class_ref, "getPoiname", "()Ljava/lang/String;");
				try {

					// Call form chosen by runtime type; the returned reference is read and freed.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPoiname), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getPoiname), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setPoiname(String).
			[Register ("setPoiname", "(Ljava/lang/String;)V", "GetSetPoiname_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPoiname.(Ljava/lang/String;)V";
				
				if (id_setPoiname_Ljava_lang_String_ == IntPtr.Zero)
					id_setPoiname_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPoiname", "(Ljava/lang/String;)V");
				// Local Java string made from value, before the try.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setPoiname_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setPoiname_Ljava_lang_String_, __args);
				} finally {
					// Deletes that local string after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getProvider callback.
		/// </summary>
		static Delegate cb_getProvider;
#pragma warning disable 0169
		static Delegate GetGetProviderHandler ()
		{
			if (cb_getProvider == null)
				cb_getProvider = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProvider);
			return cb_getProvider;
		}

		/// <summary>
		/// Returns the managed Provider to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetProvider (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Provider);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setProvider callback.
		/// </summary>
		static Delegate cb_setProvider_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvider_Ljava_lang_String_Handler ()
		{
			if (cb_setProvider_Ljava_lang_String_ == null)
				cb_setProvider_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProvider_Ljava_lang_String_);
			return cb_setProvider_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setProvider.
		/// </summary>
		static void n_SetProvider_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the caller-owned Java string into managed text.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Provider = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getProvider method ID.
		/// </summary>
		IntPtr id_getProvider;
		/// <summary>
		/// Per-wrapper setProvider method ID.
		/// </summary>
		IntPtr id_setProvider_Ljava_lang_String_;
		/// <summary>
		/// <para>获取定位的Provider</para>
		/// </summary>
		/// <java-name>
		/// getProvider
		/// </java-name>
		public virtual unsafe string Provider {
			// Registers the getter for Java's getProvider.
			[Register ("getProvider", "()Ljava/lang/String;", "GetGetProviderHandler")]
			get {
				const string __id = "getProvider.()Ljava/lang/String;";
				
				// Looked up once per wrapper.
				if (id_getProvider == IntPtr.Zero)
					id_getProvider = JNIEnv.GetMethodID (class_ref, "getProvider", "()Ljava/lang/String;");
				try {

					// GetString reads and frees the local string reference returned by either
					// branch.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProvider), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getProvider), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setProvider(String).
			[Register ("setProvider", "(Ljava/lang/String;)V", "GetSetProvider_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProvider.(Ljava/lang/String;)V";
				
				if (id_setProvider_Ljava_lang_String_ == IntPtr.Zero)
					id_setProvider_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProvider", "(Ljava/lang/String;)V");
				// Local Java string for the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setProvider_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setProvider_Ljava_lang_String_, __args);
				} finally {
					// Frees the local string even if setProvider threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getProvince callback.
		/// </summary>
		static Delegate cb_getProvince;
#pragma warning disable 0169
		static Delegate GetGetProvinceHandler ()
		{
			if (cb_getProvince == null)
				cb_getProvince = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProvince);
			return cb_getProvince;
		}

		/// <summary>
		/// Returns the managed Province to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetProvince (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Province);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setProvince callback.
		/// </summary>
		static Delegate cb_setProvince_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProvince_Ljava_lang_String_Handler ()
		{
			if (cb_setProvince_Ljava_lang_String_ == null)
				cb_setProvince_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProvince_Ljava_lang_String_);
			return cb_setProvince_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setProvince.
		/// </summary>
		static void n_SetProvince_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer read of the Java argument.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Province = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getProvince method ID.
		/// </summary>
		IntPtr id_getProvince;
		/// <summary>
		/// Per-wrapper setProvince method ID.
		/// </summary>
		IntPtr id_setProvince_Ljava_lang_String_;
		/// <summary>
		/// <para>获取省名</para>
		/// </summary>
		/// <java-name>
		/// getProvince
		/// </java-name>
		public virtual unsafe string Province {
			// Registers the getter for Java's getProvince.
			[Register ("getProvince", "()Ljava/lang/String;", "GetGetProvinceHandler")]
			get {
				const string __id = "getProvince.()Ljava/lang/String;";
				
				// First-read lookup on AmapLoc's class.
				if (id_getProvince == IntPtr.Zero)
					id_getProvince = JNIEnv.GetMethodID (class_ref, "getProvince", "()Ljava/lang/String;");
				try {

					// Virtual or nonvirtual call by runtime type; the reference is then read and
					// released.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProvince), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getProvince), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setProvince(String).
			[Register ("setProvince", "(Ljava/lang/String;)V", "GetSetProvince_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProvince.(Ljava/lang/String;)V";
				
				if (id_setProvince_Ljava_lang_String_ == IntPtr.Zero)
					id_setProvince_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setProvince", "(Ljava/lang/String;)V");
				// Creates the local Java string for the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setProvince_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setProvince_Ljava_lang_String_, __args);
				} finally {
					// Deletes it after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getRdesc callback.
		/// </summary>
		static Delegate cb_getRdesc;
#pragma warning disable 0169
		static Delegate GetGetRdescHandler ()
		{
			if (cb_getRdesc == null)
				cb_getRdesc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRdesc);
			return cb_getRdesc;
		}

		/// <summary>
		/// Returns the managed Rdesc to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetRdesc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Rdesc);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setRdesc callback.
		/// </summary>
		static Delegate cb_setRdesc_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRdesc_Ljava_lang_String_Handler ()
		{
			if (cb_setRdesc_Ljava_lang_String_ == null)
				cb_setRdesc_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRdesc_Ljava_lang_String_);
			return cb_setRdesc_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setRdesc.
		/// </summary>
		static void n_SetRdesc_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming string without owning it.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Rdesc = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getRdesc method ID.
		/// </summary>
		IntPtr id_getRdesc;
		/// <summary>
		/// Per-wrapper setRdesc method ID.
		/// </summary>
		IntPtr id_setRdesc_Ljava_lang_String_;
		/// <summary>
		/// <para>获取位置问题件的原因</para>
		/// </summary>
		/// <java-name>
		/// getRdesc
		/// </java-name>
		public virtual unsafe string Rdesc {
			// Registers the getter for Java's getRdesc.
			[Register ("getRdesc", "()Ljava/lang/String;", "GetGetRdescHandler")]
			get {
				const string __id = "getRdesc.()Ljava/lang/String;";
				
				// Looked up once per wrapper.
				if (id_getRdesc == IntPtr.Zero)
					id_getRdesc = JNIEnv.GetMethodID (class_ref, "getRdesc", "()Ljava/lang/String;");
				try {

					// The returned local string reference is consumed by GetString.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRdesc), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getRdesc), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setRdesc(String).
			[Register ("setRdesc", "(Ljava/lang/String;)V", "GetSetRdesc_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRdesc.(Ljava/lang/String;)V";
				
				if (id_setRdesc_Ljava_lang_String_ == IntPtr.Zero)
					id_setRdesc_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRdesc", "(Ljava/lang/String;)V");
				// Local Java string for the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRdesc_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setRdesc_Ljava_lang_String_, __args);
				} finally {
					// Frees it after setRdesc.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getRetype callback.
		/// </summary>
		static Delegate cb_getRetype;
#pragma warning disable 0169
		static Delegate GetGetRetypeHandler ()
		{
			if (cb_getRetype == null)
				cb_getRetype = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRetype);
			return cb_getRetype;
		}

		/// <summary>
		/// Returns the managed Retype to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetRetype (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Retype);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setRetype callback.
		/// </summary>
		static Delegate cb_setRetype_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRetype_Ljava_lang_String_Handler ()
		{
			if (cb_setRetype_Ljava_lang_String_ == null)
				cb_setRetype_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRetype_Ljava_lang_String_);
			return cb_setRetype_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setRetype.
		/// </summary>
		static void n_SetRetype_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the Java argument while the caller keeps its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Retype = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getRetype method ID.
		/// </summary>
		IntPtr id_getRetype;
		/// <summary>
		/// Per-wrapper setRetype method ID.
		/// </summary>
		IntPtr id_setRetype_Ljava_lang_String_;
		/// <summary>
		/// <para>获取代表定位结果的类型</para>
		/// </summary>
		/// <java-name>
		/// getRetype
		/// </java-name>
		public virtual unsafe string Retype {
			// Registers the getter for Java's getRetype, which returns a String.
			[Register ("getRetype", "()Ljava/lang/String;", "GetGetRetypeHandler")]
			get {
				const string __id = "getRetype.()Ljava/lang/String;";
				
				// Looked up once per wrapper.
				if (id_getRetype == IntPtr.Zero)
					id_getRetype = JNIEnv.GetMethodID (class_ref, "getRetype", "()Ljava/lang/String;");
				try {

					// Call chosen by runtime type; GetString reads and releases the result. The
					// value is a String, so it can be compared with the string ResultType
					// constants.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRetype), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getRetype), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setRetype(String).
			[Register ("setRetype", "(Ljava/lang/String;)V", "GetSetRetype_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRetype.(Ljava/lang/String;)V";
				
				if (id_setRetype_Ljava_lang_String_ == IntPtr.Zero)
					id_setRetype_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRetype", "(Ljava/lang/String;)V");
				// Local Java string for the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRetype_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setRetype_Ljava_lang_String_, __args);
				} finally {
					// Deletes the local string once the call is over.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getRoad callback.
		/// </summary>
		static Delegate cb_getRoad;
#pragma warning disable 0169
		static Delegate GetGetRoadHandler ()
		{
			if (cb_getRoad == null)
				cb_getRoad = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRoad);
			return cb_getRoad;
		}

		/// <summary>
		/// Returns the managed Road to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetRoad (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Road);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setRoad callback.
		/// </summary>
		static Delegate cb_setRoad_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetRoad_Ljava_lang_String_Handler ()
		{
			if (cb_setRoad_Ljava_lang_String_ == null)
				cb_setRoad_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRoad_Ljava_lang_String_);
			return cb_setRoad_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setRoad.
		/// </summary>
		static void n_SetRoad_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer read of the incoming string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Road = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getRoad method ID.
		/// </summary>
		IntPtr id_getRoad;
		/// <summary>
		/// Per-wrapper setRoad method ID.
		/// </summary>
		IntPtr id_setRoad_Ljava_lang_String_;
		/// <summary>
		/// <para>获取道路名</para>
		/// </summary>
		/// <java-name>
		/// getRoad
		/// </java-name>
		public virtual unsafe string Road {
			// Registers the getter for Java's getRoad.
			[Register ("getRoad", "()Ljava/lang/String;", "GetGetRoadHandler")]
			get {
				const string __id = "getRoad.()Ljava/lang/String;";
				
				// First-read lookup.
				if (id_getRoad == IntPtr.Zero)
					id_getRoad = JNIEnv.GetMethodID (class_ref, "getRoad", "()Ljava/lang/String;");
				try {

					// The string reference from either branch is read and freed.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getRoad), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getRoad), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setRoad(String).
			[Register ("setRoad", "(Ljava/lang/String;)V", "GetSetRoad_Ljava_lang_String_Handler")]
			set {
				const string __id = "setRoad.(Ljava/lang/String;)V";
				
				if (id_setRoad_Ljava_lang_String_ == IntPtr.Zero)
					id_setRoad_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setRoad", "(Ljava/lang/String;)V");
				// Local Java string made from value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setRoad_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setRoad_Ljava_lang_String_, __args);
				} finally {
					// Frees the local string after setRoad.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getScenarioConfidence callback.
		/// </summary>
		static Delegate cb_getScenarioConfidence;
#pragma warning disable 0169
		static Delegate GetGetScenarioConfidenceHandler ()
		{
			if (cb_getScenarioConfidence == null)
				cb_getScenarioConfidence = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetScenarioConfidence);
			return cb_getScenarioConfidence;
		}

		/// <summary>
		/// Java-to-C# entry for getScenarioConfidence, returning the managed int.
		/// </summary>
		static int n_GetScenarioConfidence (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ScenarioConfidence;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setScenarioConfidence callback.
		/// </summary>
		static Delegate cb_setScenarioConfidence_I;
#pragma warning disable 0169
		static Delegate GetSetScenarioConfidence_IHandler ()
		{
			if (cb_setScenarioConfidence_I == null)
				cb_setScenarioConfidence_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetScenarioConfidence_I);
			return cb_setScenarioConfidence_I;
		}

		/// <summary>
		/// Java-to-C# entry for setScenarioConfidence; the int arrives by value.
		/// </summary>
		static void n_SetScenarioConfidence_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ScenarioConfidence = p0;
		}
#pragma warning restore 0169

		IntPtr id_getScenarioConfidence;
		/// <summary>
		/// Per-wrapper setScenarioConfidence(I)V method ID.
		/// </summary>
		IntPtr id_setScenarioConfidence_I;
		/// <summary>
		/// <para>获取场景识别置信度</para>
		/// </summary>
		/// <java-name>
		/// getScenarioConfidence
		/// </java-name>
		public virtual unsafe int ScenarioConfidence {
			// Registers the getter for Java's getScenarioConfidence, which returns an int.
			[Register ("getScenarioConfidence", "()I", "GetGetScenarioConfidenceHandler")]
			get {
				const string __id = "getScenarioConfidence.()I";
				
				// Looked up once per wrapper.
				if (id_getScenarioConfidence == IntPtr.Zero)
					id_getScenarioConfidence = JNIEnv.GetMethodID (class_ref, "getScenarioConfidence", "()I");
				try {

					// Int call chosen by runtime type.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallIntMethod (Handle, id_getScenarioConfidence);
					else
						return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, id_getScenarioConfidence);
				} finally {
				}
				
			}
			// Registers the setter for Java's setScenarioConfidence(I)V.
			[Register ("setScenarioConfidence", "(I)V", "GetSetScenarioConfidence_IHandler")]
			set {
				const string __id = "setScenarioConfidence.(I)V";
				
				if (id_setScenarioConfidence_I == IntPtr.Zero)
					id_setScenarioConfidence_I = JNIEnv.GetMethodID (class_ref, "setScenarioConfidence", "(I)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The int is passed without any range check here.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setScenarioConfidence_I, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setScenarioConfidence_I, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getSpeed callback.
		/// </summary>
		static Delegate cb_getSpeed;
#pragma warning disable 0169
		static Delegate GetGetSpeedHandler ()
		{
			if (cb_getSpeed == null)
				cb_getSpeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSpeed);
			return cb_getSpeed;
		}

		/// <summary>
		/// Java-to-C# entry for getSpeed, returning the managed float.
		/// </summary>
		static float n_GetSpeed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Speed;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setSpeed callback.
		/// </summary>
		static Delegate cb_setSpeed_F;
#pragma warning disable 0169
		static Delegate GetSetSpeed_FHandler ()
		{
			if (cb_setSpeed_F == null)
				cb_setSpeed_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetSpeed_F);
			return cb_setSpeed_F;
		}

		/// <summary>
		/// Java-to-C# entry for setSpeed.
		/// </summary>
		static void n_SetSpeed_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Speed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getSpeed()F method ID.
		/// </summary>
		IntPtr id_getSpeed;
		/// <summary>
		/// Per-wrapper setSpeed(F)V method ID.
		/// </summary>
		IntPtr id_setSpeed_F;
		/// <summary>
		/// <para>获取速度</para>
		/// </summary>
		/// <java-name>
		/// getSpeed
		/// </java-name>
		public virtual unsafe float Speed {
			// Registers the getter for Java's getSpeed.
			[Register ("getSpeed", "()F", "GetGetSpeedHandler")]
			get {
				const string __id = "getSpeed.()F";
				
				// First-read lookup on AmapLoc's class.
				if (id_getSpeed == IntPtr.Zero)
					id_getSpeed = JNIEnv.GetMethodID (class_ref, "getSpeed", "()F");
				try {

					// Float call, virtual for an exact AmapLoc and nonvirtual otherwise.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallFloatMethod (Handle, id_getSpeed);
					else
						return JNIEnv.CallNonvirtualFloatMethod (Handle, ThresholdClass, id_getSpeed);
				} finally {
				}
				
			}
			// Registers the setter for Java's setSpeed(F)V.
			[Register ("setSpeed", "(F)V", "GetSetSpeed_FHandler")]
			set {
				const string __id = "setSpeed.(F)V";
				
				if (id_setSpeed_F == IntPtr.Zero)
					id_setSpeed_F = JNIEnv.GetMethodID (class_ref, "setSpeed", "(F)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// Float passed by value.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSpeed_F, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setSpeed_F, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getStreet callback.
		/// </summary>
		static Delegate cb_getStreet;
#pragma warning disable 0169
		static Delegate GetGetStreetHandler ()
		{
			if (cb_getStreet == null)
				cb_getStreet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStreet);
			return cb_getStreet;
		}

		/// <summary>
		/// Returns the managed Street to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetStreet (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Street);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setStreet callback.
		/// </summary>
		static Delegate cb_setStreet_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetStreet_Ljava_lang_String_Handler ()
		{
			if (cb_setStreet_Ljava_lang_String_ == null)
				cb_setStreet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStreet_Ljava_lang_String_);
			return cb_setStreet_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setStreet.
		/// </summary>
		static void n_SetStreet_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the caller-owned string into managed text.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Street = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getStreet method ID.
		/// </summary>
		IntPtr id_getStreet;
		/// <summary>
		/// Per-wrapper setStreet method ID.
		/// </summary>
		IntPtr id_setStreet_Ljava_lang_String_;
		/// <summary>
		/// <para>获取街名</para>
		/// </summary>
		/// <java-name>
		/// getStreet
		/// </java-name>
		public virtual unsafe string Street {
			// Registers the getter for Java's getStreet.
			[Register ("getStreet", "()Ljava/lang/String;", "GetGetStreetHandler")]
			get {
				const string __id = "getStreet.()Ljava/lang/String;";
				
				// Looked up once per wrapper.
				if (id_getStreet == IntPtr.Zero)
					id_getStreet = JNIEnv.GetMethodID (class_ref, "getStreet", "()Ljava/lang/String;");
				try {

					// GetString consumes the returned local reference.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getStreet), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getStreet), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setStreet(String).
			[Register ("setStreet", "(Ljava/lang/String;)V", "GetSetStreet_Ljava_lang_String_Handler")]
			set {
				const string __id = "setStreet.(Ljava/lang/String;)V";
				
				if (id_setStreet_Ljava_lang_String_ == IntPtr.Zero)
					id_setStreet_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setStreet", "(Ljava/lang/String;)V");
				// Local Java string for the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setStreet_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setStreet_Ljava_lang_String_, __args);
				} finally {
					// Deletes it after the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getSubType callback.
		/// </summary>
		static Delegate cb_getSubType;
#pragma warning disable 0169
		static Delegate GetGetSubTypeHandler ()
		{
			if (cb_getSubType == null)
				cb_getSubType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSubType);
			return cb_getSubType;
		}

		/// <summary>
		/// Returns the managed SubType to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetSubType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.SubType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setSubType callback.
		/// </summary>
		static Delegate cb_setSubType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetSubType_Ljava_lang_String_Handler ()
		{
			if (cb_setSubType_Ljava_lang_String_ == null)
				cb_setSubType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSubType_Ljava_lang_String_);
			return cb_setSubType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setSubType.
		/// </summary>
		static void n_SetSubType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer read of the incoming string.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SubType = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getSubType method ID.
		/// </summary>
		IntPtr id_getSubType;
		/// <summary>
		/// Per-wrapper setSubType method ID.
		/// </summary>
		IntPtr id_setSubType_Ljava_lang_String_;
		/// <summary>
		/// <para>获取定位类型子类型</para>
		/// </summary>
		/// <java-name>
		/// getSubType
		/// </java-name>
		public virtual unsafe string SubType {
			// Registers the getter for Java's getSubType.
			[Register ("getSubType", "()Ljava/lang/String;", "GetGetSubTypeHandler")]
			get {
				const string __id = "getSubType.()Ljava/lang/String;";
				
				// Looked up once per wrapper.
				if (id_getSubType == IntPtr.Zero)
					id_getSubType = JNIEnv.GetMethodID (class_ref, "getSubType", "()Ljava/lang/String;");
				try {

					// The string reference returned by either branch is read and released.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSubType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getSubType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setSubType(String).
			[Register ("setSubType", "(Ljava/lang/String;)V", "GetSetSubType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setSubType.(Ljava/lang/String;)V";
				
				if (id_setSubType_Ljava_lang_String_ == IntPtr.Zero)
					id_setSubType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setSubType", "(Ljava/lang/String;)V");
				// Local Java string for the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setSubType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setSubType_Ljava_lang_String_, __args);
				} finally {
					// Frees the local string after setSubType.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getTime callback.
		/// </summary>
		static Delegate cb_getTime;
#pragma warning disable 0169
		static Delegate GetGetTimeHandler ()
		{
			if (cb_getTime == null)
				cb_getTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTime);
			return cb_getTime;
		}

		/// <summary>
		/// Java-to-C# entry for getTime, returning the managed long.
		/// </summary>
		static long n_GetTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Time;
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setTime callback.
		/// </summary>
		static Delegate cb_setTime_J;
#pragma warning disable 0169
		static Delegate GetSetTime_JHandler ()
		{
			if (cb_setTime_J == null)
				cb_setTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTime_J);
			return cb_setTime_J;
		}

		/// <summary>
		/// Java-to-C# entry for setTime. The 64-bit value arrives by value.
		/// </summary>
		static void n_SetTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Time = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getTime()J method ID.
		/// </summary>
		IntPtr id_getTime;
		/// <summary>
		/// Per-wrapper setTime(J)V method ID.
		/// </summary>
		IntPtr id_setTime_J;
		/// <summary>
		/// <para>获取时间戳</para>
		/// </summary>
		/// <java-name>
		/// getTime
		/// </java-name>
		public virtual unsafe long Time {
			// Registers the getter for Java's getTime, whose "J" signature is a Java long,
			// matching C# long.
			[Register ("getTime", "()J", "GetGetTimeHandler")]
			get {
				const string __id = "getTime.()J";
				
				// Looked up once per wrapper.
				if (id_getTime == IntPtr.Zero)
					id_getTime = JNIEnv.GetMethodID (class_ref, "getTime", "()J");
				try {

					// Long call chosen by runtime type.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.CallLongMethod (Handle, id_getTime);
					else
						return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, id_getTime);
				} finally {
				}
				
			}
			// Registers the setter for Java's setTime(J)V.
			[Register ("setTime", "(J)V", "GetSetTime_JHandler")]
			set {
				const string __id = "setTime.(J)V";
				
				if (id_setTime_J == IntPtr.Zero)
					id_setTime_J = JNIEnv.GetMethodID (class_ref, "setTime", "(J)V");
				try {
					JValue* __args = stackalloc JValue [1];
					// The long is passed whole in the JValue.
					__args [0] = new JValue (value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setTime_J, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setTime_J, __args);
				} finally {
				}
				
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getType callback.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java-to-C# entry for getType. It is unrelated to System.Object.GetType, which the
		/// instance members reach through an object cast.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed Type string to Java as a new Java string.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static delegate cache for Java's setType callback.
		/// </summary>
		static Delegate cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setType.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the incoming string without owning its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Type = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper getType method ID.
		/// </summary>
		IntPtr id_getType;
		/// <summary>
		/// Per-wrapper setType method ID.
		/// </summary>
		IntPtr id_setType_Ljava_lang_String_;
		/// <summary>
		/// <para>获取定位类型</para>
		/// </summary>
		/// <java-name>
		/// getType
		/// </java-name>
		public virtual unsafe string Type {
			// Registers the getter for Java's getType, which returns a String.
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";
				
				// Looked up once per wrapper.
				if (id_getType == IntPtr.Zero)
					id_getType = JNIEnv.GetMethodID (class_ref, "getType", "()Ljava/lang/String;");
				try {

					// The cast to object keeps this runtime-type check on System.Object.GetType
					// despite the Type property. The returned string is then read and freed by
					// GetString.
					if (((object) this).GetType () == ThresholdType)
						return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getType), JniHandleOwnership.TransferLocalRef);
					else
						return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getType), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
				
			}
			// Registers the setter for Java's setType(String).
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";
				
				if (id_setType_Ljava_lang_String_ == IntPtr.Zero)
					id_setType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setType", "(Ljava/lang/String;)V");
				// Local Java string for the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_value);
					if (((object) this).GetType () == ThresholdType)
						JNIEnv.CallVoidMethod (Handle, id_setType_Ljava_lang_String_, __args);
					else
						JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setType_Ljava_lang_String_, __args);
				} finally {
					// Deletes the local string after setType.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/method[@name='getLocType' and count(parameter)=1 and parameter[1][@type='com.amap.location.common.model.AmapLoc']]"
		[Register ("getLocType", "(Lcom/amap/location/common/model/AmapLoc;)I", "")]
		public unsafe static int GetLocType (global::Com.Amap.Location.Common.Model.AmapLoc p0)
		{
			// Static Java method getLocType, which takes an AmapLoc and returns an int. It goes
			// through the shared peer table because there is no instance and no cached ID.
			const string __id = "getLocType.(Lcom/amap/location/common/model/AmapLoc;)I";
			try {
				// Stack slot for the single argument of the static call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a Java null; what Java returns for it is not decided
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int from Java is returned unchanged; this method maps no values itself.
				int __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeps the argument wrapper alive until the static call has used its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static delegate cache for Java's getServerFilterContext callback.
		/// </summary>
		static Delegate cb_getServerFilterContext;
#pragma warning disable 0169
		static Delegate GetGetServerFilterContextHandler ()
		{
			if (cb_getServerFilterContext == null)
				cb_getServerFilterContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetServerFilterContext);
			return cb_getServerFilterContext;
		}

		/// <summary>
		/// Java-to-C# entry that returns the managed byte array to Java.
		/// </summary>
		static IntPtr n_GetServerFilterContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray builds a Java byte[] from the managed bytes and returns its reference to
			// Java.
			return JNIEnv.NewArray (__this.GetServerFilterContext ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of getServerFilterContext()[B.
		/// </summary>
		IntPtr id_getServerFilterContext;
		/// <summary>
		/// <para>获取服务器过滤上下文</para>
		/// </summary>
		/// <java-name>
		/// getServerFilterContext
		/// </java-name>
		[Register ("getServerFilterContext", "()[B", "GetGetServerFilterContextHandler")]
		public virtual unsafe byte[] GetServerFilterContext ()
		{
			// "[B" is the JNI signature of a Java byte array.
			const string __id = "getServerFilterContext.()[B";
			
			// Looked up once per wrapper.
			if (id_getServerFilterContext == IntPtr.Zero)
				id_getServerFilterContext = JNIEnv.GetMethodID (class_ref, "getServerFilterContext", "()[B");
			try {

				// GetArray turns the returned Java byte[] into a managed byte[]; with
				// TransferLocalRef it also takes over the returned reference. The cast is needed
				// because GetArray returns a general array.
				if (((object) this).GetType () == ThresholdType)
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getServerFilterContext), JniHandleOwnership.TransferLocalRef, typeof (byte));
				else
					return (byte[]) JNIEnv.GetArray (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_getServerFilterContext), JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
			
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/method[@name='isLocationCorrect' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("isLocationCorrect", "(Landroid/location/Location;)Z", "")]
		public unsafe static bool InvokeIsLocationCorrect (global::Android.Locations.Location p0)
		{
			// Static Java isLocationCorrect, which takes an android.location.Location. It is
			// separate from the instance property IsLocationCorrect, which calls the no-argument
			// Java method on this object.
			const string __id = "isLocationCorrect.(Landroid/location/Location;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Location is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Result of the Java check, returned unchanged.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the Location wrapper alive while Java still uses its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static delegate cache for Java's resetServerFilterContext callback.
		/// </summary>
		static Delegate cb_resetServerFilterContext;
#pragma warning disable 0169
		static Delegate GetResetServerFilterContextHandler ()
		{
			if (cb_resetServerFilterContext == null)
				cb_resetServerFilterContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetServerFilterContext);
			return cb_resetServerFilterContext;
		}

		/// <summary>
		/// Java-to-C# entry for resetServerFilterContext; it has no arguments and no result.
		/// </summary>
		static void n_ResetServerFilterContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override runs in place of the base one.
			__this.ResetServerFilterContext ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper resetServerFilterContext()V method ID.
		/// </summary>
		IntPtr id_resetServerFilterContext;
		/// <summary>
		/// <para>重置服务器过滤上下文</para>
		/// </summary>
		/// <java-name>
		/// resetServerFilterContext
		/// </java-name>
		[Register ("resetServerFilterContext", "()V", "GetResetServerFilterContextHandler")]
		public virtual unsafe void ResetServerFilterContext ()
		{
			const string __id = "resetServerFilterContext.()V";
			
			// Looked up once per wrapper.
			if (id_resetServerFilterContext == IntPtr.Zero)
				id_resetServerFilterContext = JNIEnv.GetMethodID (class_ref, "resetServerFilterContext", "()V");
			try {

				// Void call chosen by runtime type. There are no arguments, so no argument buffer
				// is built.
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_resetServerFilterContext);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_resetServerFilterContext);
			} finally {
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's setBuiltInLocationAdjust callback.
		/// </summary>
		static Delegate cb_setBuiltInLocationAdjust_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetSetBuiltInLocationAdjust_Landroid_location_Location_Handler ()
		{
			if (cb_setBuiltInLocationAdjust_Landroid_location_Location_ == null)
				cb_setBuiltInLocationAdjust_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBuiltInLocationAdjust_Landroid_location_Location_);
			return cb_setBuiltInLocationAdjust_Landroid_location_Location_;
		}

		/// <summary>
		/// Java-to-C# entry for setBuiltInLocationAdjust, receiving an android Location reference.
		/// </summary>
		static void n_SetBuiltInLocationAdjust_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Location reference as a managed Location without owning it.
			global::Android.Locations.Location p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so a subclass override can act on the Location.
			__this.SetBuiltInLocationAdjust (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of setBuiltInLocationAdjust(Landroid/location/Location;)V.
		/// </summary>
		IntPtr id_setBuiltInLocationAdjust_Landroid_location_Location_;
		/// <summary>
		/// Binds this method to its Java name, signature and connector handler.
		/// </summary>
		[Register ("setBuiltInLocationAdjust", "(Landroid/location/Location;)V", "GetSetBuiltInLocationAdjust_Landroid_location_Location_Handler")]
		public virtual unsafe void SetBuiltInLocationAdjust (global::Android.Locations.Location p0)
		{
			const string __id = "setBuiltInLocationAdjust.(Landroid/location/Location;)V";
			
			// Looked up once per wrapper.
			if (id_setBuiltInLocationAdjust_Landroid_location_Location_ == IntPtr.Zero)
				id_setBuiltInLocationAdjust_Landroid_location_Location_ = JNIEnv.GetMethodID (class_ref, "setBuiltInLocationAdjust", "(Landroid/location/Location;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The JValue is built from the Location wrapper and carries its Java handle.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setBuiltInLocationAdjust_Landroid_location_Location_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setBuiltInLocationAdjust_Landroid_location_Location_, __args);
			} finally {
				// Keeps the Location wrapper, and so its handle, alive until Java has returned.
				GC.KeepAlive (p0);
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's setCoord(String) callback, separate from the int
		/// overload's cb_setCoord_I.
		/// </summary>
		static Delegate cb_setCoord_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCoord_Ljava_lang_String_Handler ()
		{
			if (cb_setCoord_Ljava_lang_String_ == null)
				cb_setCoord_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCoord_Ljava_lang_String_);
			return cb_setCoord_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for the String overload of setCoord.
		/// </summary>
		static void n_SetCoord_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual SetCoord(string), so a subclass override can see the text.
			__this.SetCoord (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of setCoord(Ljava/lang/String;)V. It differs from id_setCoord_I because
		/// Java resolves overloads by signature.
		/// </summary>
		IntPtr id_setCoord_Ljava_lang_String_;
		/// <summary>
		/// Registers this method for the String overload of Java's setCoord.
		/// </summary>
		[Register ("setCoord", "(Ljava/lang/String;)V", "GetSetCoord_Ljava_lang_String_Handler")]
		public virtual unsafe void SetCoord (string p0)
		{
			const string __id = "setCoord.(Ljava/lang/String;)V";
			
			if (id_setCoord_Ljava_lang_String_ == IntPtr.Zero)
				id_setCoord_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCoord", "(Ljava/lang/String;)V");
			// The text travels as a local Java string that the finally deletes.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setCoord_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setCoord_Ljava_lang_String_, __args);
			} finally {
				// Releases that reference whether the call succeeded or threw.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's setLat(String) callback, separate from the double
		/// overload.
		/// </summary>
		static Delegate cb_setLat_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLat_Ljava_lang_String_Handler ()
		{
			if (cb_setLat_Ljava_lang_String_ == null)
				cb_setLat_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLat_Ljava_lang_String_);
			return cb_setLat_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for the String overload of setLat.
		/// </summary>
		static void n_SetLat_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the text to the virtual SetLat(string).
			__this.SetLat (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of setLat(Ljava/lang/String;)V, kept apart from id_setLat_D.
		/// </summary>
		IntPtr id_setLat_Ljava_lang_String_;
		/// <summary>
		/// Registers this method for the String overload of Java's setLat.
		/// </summary>
		[Register ("setLat", "(Ljava/lang/String;)V", "GetSetLat_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLat (string p0)
		{
			const string __id = "setLat.(Ljava/lang/String;)V";
			
			if (id_setLat_Ljava_lang_String_ == IntPtr.Zero)
				id_setLat_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLat", "(Ljava/lang/String;)V");
			// Local Java string for the text, created before the try.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLat_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setLat_Ljava_lang_String_, __args);
			} finally {
				// Deletes that local string after the call.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's setLon(String) callback, separate from the double
		/// overload.
		/// </summary>
		static Delegate cb_setLon_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLon_Ljava_lang_String_Handler ()
		{
			if (cb_setLon_Ljava_lang_String_ == null)
				cb_setLon_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLon_Ljava_lang_String_);
			return cb_setLon_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for the String overload of setLon.
		/// </summary>
		static void n_SetLon_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the text to the virtual SetLon(string).
			__this.SetLon (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of setLon(Ljava/lang/String;)V, kept apart from id_setLon_D.
		/// </summary>
		IntPtr id_setLon_Ljava_lang_String_;
		/// <summary>
		/// Registers this method for the String overload of Java's setLon.
		/// </summary>
		[Register ("setLon", "(Ljava/lang/String;)V", "GetSetLon_Ljava_lang_String_Handler")]
		public virtual unsafe void SetLon (string p0)
		{
			const string __id = "setLon.(Ljava/lang/String;)V";
			
			if (id_setLon_Ljava_lang_String_ == IntPtr.Zero)
				id_setLon_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLon", "(Ljava/lang/String;)V");
			// Local Java string for the text.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setLon_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setLon_Ljava_lang_String_, __args);
			} finally {
				// Frees the local string after setLon.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's setServerError callback.
		/// </summary>
		static Delegate cb_setServerError_I;
#pragma warning disable 0169
		static Delegate GetSetServerError_IHandler ()
		{
			if (cb_setServerError_I == null)
				cb_setServerError_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetServerError_I);
			return cb_setServerError_I;
		}

		/// <summary>
		/// Java-to-C# entry for setServerError with an int.
		/// </summary>
		static void n_SetServerError_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so an override receives the code.
			__this.SetServerError (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper setServerError(I)V method ID.
		/// </summary>
		IntPtr id_setServerError_I;
		/// <summary>
		/// Registers this method for Java's setServerError(I)V. There is no matching getter here.
		/// </summary>
		[Register ("setServerError", "(I)V", "GetSetServerError_IHandler")]
		public virtual unsafe void SetServerError (int p0)
		{
			const string __id = "setServerError.(I)V";
			
			// Looked up once per wrapper.
			if (id_setServerError_I == IntPtr.Zero)
				id_setServerError_I = JNIEnv.GetMethodID (class_ref, "setServerError", "(I)V");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int is passed as is, without any check here.
				__args [0] = new JValue (p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setServerError_I, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setServerError_I, __args);
			} finally {
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's setServerFilterContext callback.
		/// </summary>
		static Delegate cb_setServerFilterContext_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetServerFilterContext_Ljava_lang_String_Handler ()
		{
			if (cb_setServerFilterContext_Ljava_lang_String_ == null)
				cb_setServerFilterContext_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetServerFilterContext_Ljava_lang_String_);
			return cb_setServerFilterContext_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# entry for setServerFilterContext with a String.
		/// </summary>
		static void n_SetServerFilterContext_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the text to the virtual SetServerFilterContext.
			__this.SetServerFilterContext (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of setServerFilterContext(Ljava/lang/String;)V.
		/// </summary>
		IntPtr id_setServerFilterContext_Ljava_lang_String_;
		/// <summary>
		/// Takes a String, unlike GetServerFilterContext, which returns a byte array; the two are
		/// separate Java methods with their own signatures.
		/// </summary>
		[Register ("setServerFilterContext", "(Ljava/lang/String;)V", "GetSetServerFilterContext_Ljava_lang_String_Handler")]
		public virtual unsafe void SetServerFilterContext (string p0)
		{
			const string __id = "setServerFilterContext.(Ljava/lang/String;)V";
			
			if (id_setServerFilterContext_Ljava_lang_String_ == IntPtr.Zero)
				id_setServerFilterContext_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setServerFilterContext", "(Ljava/lang/String;)V");
			// Local Java string for the text.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				if (((object) this).GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setServerFilterContext_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, id_setServerFilterContext_Ljava_lang_String_, __args);
			} finally {
				// Deletes the local string once Java has returned.
				JNIEnv.DeleteLocalRef (native_p0);
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's toBuiltInLocation callback.
		/// </summary>
		static Delegate cb_toBuiltInLocation;
#pragma warning disable 0169
		static Delegate GetToBuiltInLocationHandler ()
		{
			if (cb_toBuiltInLocation == null)
				cb_toBuiltInLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToBuiltInLocation);
			return cb_toBuiltInLocation;
		}

		/// <summary>
		/// Java-to-C# entry for toBuiltInLocation.
		/// </summary>
		static IntPtr n_ToBuiltInLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands Java a local reference to the android Location the managed method returns.
			return JNIEnv.ToLocalJniHandle (__this.ToBuiltInLocation ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of toBuiltInLocation()Landroid/location/Location;.
		/// </summary>
		IntPtr id_toBuiltInLocation;
		/// <summary>
		/// Registers this method for Java's toBuiltInLocation, which returns an
		/// android.location.Location.
		/// </summary>
		[Register ("toBuiltInLocation", "()Landroid/location/Location;", "GetToBuiltInLocationHandler")]
		public virtual unsafe global::Android.Locations.Location ToBuiltInLocation ()
		{
			const string __id = "toBuiltInLocation.()Landroid/location/Location;";
			
			// Looked up once per wrapper.
			if (id_toBuiltInLocation == IntPtr.Zero)
				id_toBuiltInLocation = JNIEnv.GetMethodID (class_ref, "toBuiltInLocation", "()Landroid/location/Location;");
			try {

				// GetObject with TransferLocalRef wraps the returned Java Location as a managed
				// Location that takes over the reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallObjectMethod  (Handle, id_toBuiltInLocation), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_toBuiltInLocation), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's toJSONObject(int) callback.
		/// </summary>
		static Delegate cb_toJSONObject_I;
#pragma warning disable 0169
		static Delegate GetToJSONObject_IHandler ()
		{
			if (cb_toJSONObject_I == null)
				cb_toJSONObject_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ToJSONObject_I);
			return cb_toJSONObject_I;
		}

		/// <summary>
		/// Java-to-C# entry for toJSONObject, passing the int through unchanged.
		/// </summary>
		static IntPtr n_ToJSONObject_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to the JSONObject the managed method produced.
			return JNIEnv.ToLocalJniHandle (__this.ToJSONObject (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of toJSONObject(I)Lorg/json/JSONObject;.
		/// </summary>
		IntPtr id_toJSONObject_I;
		/// <summary>
		/// Registers this method for Java's toJSONObject, which takes an int and returns a
		/// JSONObject.
		/// </summary>
		[Register ("toJSONObject", "(I)Lorg/json/JSONObject;", "GetToJSONObject_IHandler")]
		public virtual unsafe global::Org.Json.JSONObject ToJSONObject (int p0)
		{
			const string __id = "toJSONObject.(I)Lorg/json/JSONObject;";
			
			// Looked up once per wrapper.
			if (id_toJSONObject_I == IntPtr.Zero)
				id_toJSONObject_I = JNIEnv.GetMethodID (class_ref, "toJSONObject", "(I)Lorg/json/JSONObject;");
			try {
				JValue* __args = stackalloc JValue [1];
				// The int argument is passed by value; its meaning is decided in Java.
				__args [0] = new JValue (p0);
				// Object call chosen by runtime type. GetObject then wraps the returned JSONObject
				// and takes over its reference.
				if (((object) this).GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_toJSONObject_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_toJSONObject_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's toJSONStr(int) callback.
		/// </summary>
		static Delegate cb_toJSONStr_I;
#pragma warning disable 0169
		static Delegate GetToJSONStr_IHandler ()
		{
			if (cb_toJSONStr_I == null)
				cb_toJSONStr_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ToJSONStr_I);
			return cb_toJSONStr_I;
		}

		/// <summary>
		/// Java-to-C# entry for toJSONStr.
		/// </summary>
		static IntPtr n_ToJSONStr_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the managed result in a new Java string returned to Java.
			return JNIEnv.NewString (__this.ToJSONStr (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of toJSONStr(I)Ljava/lang/String;.
		/// </summary>
		IntPtr id_toJSONStr_I;
		/// <summary>
		/// Registers this method for Java's toJSONStr, which takes an int and returns a String.
		/// </summary>
		[Register ("toJSONStr", "(I)Ljava/lang/String;", "GetToJSONStr_IHandler")]
		public virtual unsafe string ToJSONStr (int p0)
		{
			const string __id = "toJSONStr.(I)Ljava/lang/String;";
			
			// Looked up once per wrapper.
			if (id_toJSONStr_I == IntPtr.Zero)
				id_toJSONStr_I = JNIEnv.GetMethodID (class_ref, "toJSONStr", "(I)Ljava/lang/String;");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// The returned local string reference is read and freed by GetString.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJSONStr_I, __args), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_toJSONStr_I, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			
		}

		/// <summary>
		/// Static delegate cache for Java's toStr callback.
		/// </summary>
		static Delegate cb_toStr;
#pragma warning disable 0169
		static Delegate GetToStrHandler ()
		{
			if (cb_toStr == null)
				cb_toStr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToStr);
			return cb_toStr;
		}

		/// <summary>
		/// Java-to-C# entry for toStr.
		/// </summary>
		static IntPtr n_ToStr (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Location.Common.Model.AmapLoc __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Location.Common.Model.AmapLoc> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed text to Java as a new Java string.
			return JNIEnv.NewString (__this.ToStr ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-wrapper ID of toStr()Ljava/lang/String;.
		/// </summary>
		IntPtr id_toStr;
		/// <summary>
		/// Registers this method for Java's toStr. It is a separate Java method from
		/// Object.toString.
		/// </summary>
		[Register ("toStr", "()Ljava/lang/String;", "GetToStrHandler")]
		public virtual unsafe string ToStr ()
		{
			const string __id = "toStr.()Ljava/lang/String;";
			
			// Looked up once per wrapper.
			if (id_toStr == IntPtr.Zero)
				id_toStr = JNIEnv.GetMethodID (class_ref, "toStr", "()Ljava/lang/String;");
			try {

				// Call chosen by runtime type; GetString reads and releases the returned
				// reference.
				if (((object) this).GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toStr), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, id_toStr), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
			
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='sCxtFromServer']"
		[Register ("sCxtFromServer")]
		public static string SCxtFromServer {
			// Reads the static Java String field sCxtFromServer through the shared peer table. The
			// field belongs to the Java class, so every AmapLoc sees the same value.
			get {
				// Field id in name-dot-descriptor form, used by the peer table to find the static
				// field.
				const string __id = "sCxtFromServer.Ljava/lang/String;";
				
				// GetObjectValue returns a local reference to the field's current string.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetString with TransferLocalRef reads the string and releases that local
				// reference.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Replaces the static field's value for all AmapLoc objects at once.
			set {
				const string __id = "sCxtFromServer.Ljava/lang/String;";
				// Local Java string for the new value. It is deleted in finally, and the field
				// keeps the string reachable after that.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// JniObjectReference here only wraps the handle; ownership stays with this
					// setter, which is why the finally deletes it.
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// Deletes the local reference once SetValue has stored the string in the
					// field, or if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='COORD_GD']"
		[Register ("COORD_GD")]
		public const int CoordGd = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='COORD_UNKNOWN']"
		[Register ("COORD_UNKNOWN")]
		public const int CoordUnknown = (int) -1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='COORD_WGS84']"
		[Register ("COORD_WGS84")]
		public const int CoordWgs84 = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='LOC_TYPE_INT_CACHE']"
		[Register ("LOC_TYPE_INT_CACHE")]
		public const int LocTypeIntCache = (int) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='LOC_TYPE_INT_LAST']"
		[Register ("LOC_TYPE_INT_LAST")]
		public const int LocTypeIntLast = (int) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='LOC_TYPE_INT_NEW']"
		[Register ("LOC_TYPE_INT_NEW")]
		public const int LocTypeIntNew = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='LOC_TYPE_INT_OFFLINE']"
		[Register ("LOC_TYPE_INT_OFFLINE")]
		public const int LocTypeIntOffline = (int) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='LOC_TYPE_INT_UNKNOW']"
		[Register ("LOC_TYPE_INT_UNKNOW")]
		public const int LocTypeIntUnknow = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_AMAP_INDOOR']"
		[Register ("RESULT_TYPE_AMAP_INDOOR")]
		public const string ResultTypeAmapIndoor = (string) "-1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_CAS_INDOOR']"
		[Register ("RESULT_TYPE_CAS_INDOOR")]
		public const string ResultTypeCasIndoor = (string) "-3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_CELL_ONLY']"
		[Register ("RESULT_TYPE_CELL_ONLY")]
		public const string ResultTypeCellOnly = (string) "3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_CELL_WITHIN_SAME_ADDRESS']"
		[Register ("RESULT_TYPE_CELL_WITHIN_SAME_ADDRESS")]
		public const string ResultTypeCellWithinSameAddress = (string) "9";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_CELL_WITH_NEIGHBORS']"
		[Register ("RESULT_TYPE_CELL_WITH_NEIGHBORS")]
		public const string ResultTypeCellWithNeighbors = (string) "4";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_FAIL']"
		[Register ("RESULT_TYPE_FAIL")]
		public const string ResultTypeFail = (string) "8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_FUSED']"
		[Register ("RESULT_TYPE_FUSED")]
		public const string ResultTypeFused = (string) "2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_GOOGLE']"
		[Register ("RESULT_TYPE_GOOGLE")]
		public const string ResultTypeGoogle = (string) "-2";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_GPS']"
		[Register ("RESULT_TYPE_GPS")]
		public const string ResultTypeGps = (string) "0";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_NEW_FUSED']"
		[Register ("RESULT_TYPE_NEW_FUSED")]
		public const string ResultTypeNewFused = (string) "24";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_NEW_WIFI_ONLY']"
		[Register ("RESULT_TYPE_NEW_WIFI_ONLY")]
		public const string ResultTypeNewWifiOnly = (string) "14";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_NO_LONGER_USED']"
		[Obsolete ("deprecated")]
		[Register ("RESULT_TYPE_NO_LONGER_USED")]
		public const string ResultTypeNoLongerUsed = (string) "6";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_SELF_LAT_LON']"
		[Register ("RESULT_TYPE_SELF_LAT_LON")]
		public const string ResultTypeSelfLatLon = (string) "5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_SKYHOOK']"
		[Register ("RESULT_TYPE_SKYHOOK")]
		public const string ResultTypeSkyhook = (string) "-4";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_STANDARD']"
		[Register ("RESULT_TYPE_STANDARD")]
		public const string ResultTypeStandard = (string) "-5";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='RESULT_TYPE_WIFI_ONLY']"
		[Register ("RESULT_TYPE_WIFI_ONLY")]
		public const string ResultTypeWifiOnly = (string) "1";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='TYPE_CACHE']"
		[Register ("TYPE_CACHE")]
		public const string TypeCache = (string) "mem";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='TYPE_NEW']"
		[Register ("TYPE_NEW")]
		public const string TypeNew = (string) "new";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='TYPE_OFFLINE_CELL']"
		[Register ("TYPE_OFFLINE_CELL")]
		public const string TypeOfflineCell = (string) "file";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='TYPE_OFFLINE_WIFI']"
		[Register ("TYPE_OFFLINE_WIFI")]
		public const string TypeOfflineWifi = (string) "wifioff";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.amap.location.common.model']/class[@name='AmapLoc']/field[@name='TYPE_OFFLINE_WIFI_V3']"
		[Register ("TYPE_OFFLINE_WIFI_V3")]
		public const string TypeOfflineWifiV3 = (string) "wifioffv3";
	}
}
