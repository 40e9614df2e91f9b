/*
 * Exposes a Java settings object to managed code, with unit strings, flags, time values and device
 * details read and written through properties and methods. Each property or method forwards
 * through JNI to the Java method named in its Register attribute, looked up in the shared _members
 * table by a "name.signature" key. Outgoing calls marshal managed strings, booleans, longs and
 * Date handles into JniArgumentValue slots. The static n_ callbacks run the other way, letting
 * Java reach managed overrides in subclasses; each is wrapped in a delegate that its Get...Handler
 * method creates on first request and caches in a static cb_ field. Instances come from the static
 * Instance property or from the runtime wrapping an existing Java reference, since there is no
 * public constructor.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource {
	/// <summary>
	/// The Register attribute ties this type to the Java class path. DoNotGenerateAcw tells the
	/// build not to emit a Java wrapper class for it, because the Java class it binds already
	/// exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/data/datasource/FishSettingSource", DoNotGenerateAcw=true)]
	public class FishSettingSource : global::Java.Lang.Object {
		/// <summary>
		/// Each constant mirrors the Java static field named in its attribute. Because these are
		/// const, their values are copied into callers at build time, so they must be kept equal to
		/// the Java fields' values if the Java library changes.
		/// </summary>
		[global::Android.Runtime.Register ("ELEVATION_TYPE_ALT")]
		public const int ElevationTypeAlt = (int) 2;
		[global::Android.Runtime.Register ("ELEVATION_TYPE_MAP_ELE")]
		public const int ElevationTypeMapEle = (int) 1;
		[global::Android.Runtime.Register ("ELEVATION_TYPE_PRESSURE")]
		public const int ElevationTypePressure = (int) 3;
		/// <summary>
		/// Single lookup table for the Java class. It resolves the class on demand and caches
		/// method IDs keyed by the "name.signature" strings used below, and every call in this type
		/// goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/data/datasource/FishSettingSource", typeof (FishSettingSource));

		/// <summary>
		/// Raw JNI class handle, for code in this assembly that needs the jclass directly rather
		/// than going through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared table so that base Java.Lang.Object machinery resolves members
			// against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType let the InvokeVirtual... calls tell whether this is
			// exactly this type. When it is a managed subclass, the call is made non-virtually on
			// this class, so an override that calls base reaches the Java body instead of looping
			// back through an n_ callback into the override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer says whether the new
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected FishSettingSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached marshalling delegates, one per overridable Java method. Each stays null until its
		/// handler method first runs and is then reused on every later request.
		/// </summary>
		static Delegate cb_getAltiUnit;
		static Delegate cb_setAltiUnit_Ljava_lang_String_;
		static Delegate cb_getBaroUnit;
		static Delegate cb_setBaroUnit_Ljava_lang_String_;
		static Delegate cb_getDebugChina;
		static Delegate cb_setDebugChina_Z;
		static Delegate cb_getDeviceName;
		static Delegate cb_setDeviceName_Ljava_lang_String_;
		static Delegate cb_getDiffTime;
		static Delegate cb_getGpsUnit;
		static Delegate cb_setGpsUnit_Ljava_lang_String_;
		static Delegate cb_isDemoMode;
		static Delegate cb_isPrc;
		static Delegate cb_getLatlonUnit;
		static Delegate cb_setLatlonUnit_Ljava_lang_String_;
		static Delegate cb_getLocationCountryCode;
		static Delegate cb_setLocationCountryCode_Ljava_lang_String_;
		static Delegate cb_getTimeZoneMilliseconds;
		static Delegate cb_setTimeZoneMilliseconds_J;
		static Delegate cb_setDiffTime_Ljava_util_Date_;
		static Delegate cb_setTideDiffTime_Ljava_util_Date_;
		static Delegate cb_setTideTimeZoneMilliseconds_J;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the getter's Register attribute when the runtime registers
		/// native methods for a managed subclass, so renaming it breaks that lookup. The delegate
		/// is built once with JNINativeWrapper.CreateDelegate around n_GetAltiUnit and then reused.
		/// </summary>
		static Delegate GetGetAltiUnitHandler ()
		{
			if (cb_getAltiUnit == null)
				cb_getAltiUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAltiUnit);
			return cb_getAltiUnit;
		}

		/// <summary>
		/// Entry point when Java calls getAltiUnit on a managed subclass. It finds the managed peer
		/// for native__this, reads the property, which may be overridden, and returns a new Java
		/// string local reference as the JNI return value.
		/// </summary>
		static IntPtr n_GetAltiUnit (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the JNI call frame, so the wrapper
			// must not delete it.
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.AltiUnit);
		}

		static Delegate GetSetAltiUnit_Ljava_lang_String_Handler ()
		{
			if (cb_setAltiUnit_Ljava_lang_String_ == null)
				cb_setAltiUnit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAltiUnit_Ljava_lang_String_);
			return cb_setAltiUnit_Ljava_lang_String_;
		}

		/// <summary>
		/// Reverse of n_GetAltiUnit: it copies the incoming jstring into a managed string without
		/// taking ownership of the reference, then runs the property setter, which may be an
		/// override.
		/// </summary>
		static void n_SetAltiUnit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AltiUnit = p0;
		}

#pragma warning restore 0169
		/// <summary>
		/// The getter and setter each call the Java method named in their Register attribute. A
		/// subclass override replaces them for managed callers directly and, through the n_
		/// callbacks, for Java callers too.
		/// </summary>
		public virtual unsafe string AltiUnit {
			[Register ("getAltiUnit", "()Ljava/lang/String;", "GetGetAltiUnitHandler")]
			get {
				// Key format is method name, a dot, then the JNI signature; it must match the Java
				// method exactly or the lookup fails at run time.
				const string __id = "getAltiUnit.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the returned local reference after
					// copying the characters, so repeated reads do not pile up local references.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setAltiUnit", "(Ljava/lang/String;)V", "GetSetAltiUnit_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAltiUnit.(Ljava/lang/String;)V";
				// Creates a local reference to a new Java string before the try, so that the
				// finally only runs once there is a reference to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One argument slot on the stack, valid only for the duration of this call, so
					// no heap allocation is made per call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the local reference even if the Java call throws, since each JNI
					// frame holds only a limited number of local references.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the AltiUnit handlers: the delegate for getBaroUnit is built on
		/// first request and cached in cb_getBaroUnit.
		/// </summary>
		static Delegate GetGetBaroUnitHandler ()
		{
			if (cb_getBaroUnit == null)
				cb_getBaroUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBaroUnit);
			return cb_getBaroUnit;
		}

		/// <summary>
		/// Java-to-managed path for getBaroUnit: it reads the managed BaroUnit, possibly
		/// overridden, and hands back a new Java string local reference.
		/// </summary>
		static IntPtr n_GetBaroUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.BaroUnit);
		}

		static Delegate GetSetBaroUnit_Ljava_lang_String_Handler ()
		{
			if (cb_setBaroUnit_Ljava_lang_String_ == null)
				cb_setBaroUnit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBaroUnit_Ljava_lang_String_);
			return cb_setBaroUnit_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the incoming jstring into a managed string without owning the reference, then
		/// assigns BaroUnit so an override setter runs.
		/// </summary>
		static void n_SetBaroUnit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BaroUnit = p0;
		}

#pragma warning restore 0169
		/// <summary>
		/// String property marshalled like AltiUnit: the getter frees the returned local reference
		/// and the setter deletes its own temporary string reference in the finally.
		/// </summary>
		public virtual unsafe string BaroUnit {
			[Register ("getBaroUnit", "()Ljava/lang/String;", "GetGetBaroUnitHandler")]
			get {
				const string __id = "getBaroUnit.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setBaroUnit", "(Ljava/lang/String;)V", "GetSetBaroUnit_Ljava_lang_String_Handler")]
			set {
				const string __id = "setBaroUnit.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The delegate type ends in Z because getDebugChina returns a JNI boolean, which crosses
		/// the boundary by value.
		/// </summary>
		static Delegate GetGetDebugChinaHandler ()
		{
			if (cb_getDebugChina == null)
				cb_getDebugChina = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDebugChina);
			return cb_getDebugChina;
		}

		/// <summary>
		/// Returns the managed value directly; a boolean needs no reference creation or cleanup.
		/// </summary>
		static bool n_GetDebugChina (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DebugChina;
		}

		static Delegate GetSetDebugChina_ZHandler ()
		{
			if (cb_setDebugChina_Z == null)
				cb_setDebugChina_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDebugChina_Z);
			return cb_setDebugChina_Z;
		}

		/// <summary>
		/// p0 arrives already converted to bool, so no reference has to be resolved before the
		/// property setter runs.
		/// </summary>
		static void n_SetDebugChina_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DebugChina = p0;
		}

#pragma warning restore 0169
		/// <summary>
		/// Boolean property: no Java references are created in either direction, which is why both
		/// finally blocks are empty.
		/// </summary>
		public virtual unsafe bool DebugChina {
			[Register ("getDebugChina", "()Z", "GetGetDebugChinaHandler")]
			get {
				const string __id = "getDebugChina.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setDebugChina", "(Z)V", "GetSetDebugChina_ZHandler")]
			set {
				const string __id = "setDebugChina.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is stored by value in the argument slot, so there is nothing to
					// release afterwards.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getDeviceName, created the first time the runtime asks for it.
		/// </summary>
		static Delegate GetGetDeviceNameHandler ()
		{
			if (cb_getDeviceName == null)
				cb_getDeviceName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeviceName);
			return cb_getDeviceName;
		}

		/// <summary>
		/// Java-to-managed path for getDeviceName: it reads the managed DeviceName and returns it
		/// as a new Java string local reference.
		/// </summary>
		static IntPtr n_GetDeviceName (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.DeviceName);
		}

		static Delegate GetSetDeviceName_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceName_Ljava_lang_String_ == null)
				cb_setDeviceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceName_Ljava_lang_String_);
			return cb_setDeviceName_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the jstring without taking ownership, then runs the DeviceName setter, which may
		/// be overridden.
		/// </summary>
		static void n_SetDeviceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DeviceName = p0;
		}

#pragma warning restore 0169
		/// <summary>
		/// String property using the same marshalling as AltiUnit.
		/// </summary>
		public virtual unsafe string DeviceName {
			[Register ("getDeviceName", "()Ljava/lang/String;", "GetGetDeviceNameHandler")]
			get {
				const string __id = "getDeviceName.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDeviceName", "(Ljava/lang/String;)V", "GetSetDeviceName_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDeviceName.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Only a getter handler exists for getDiffTime; the writer is SetDiffTime, which has its
		/// own handler below.
		/// </summary>
		static Delegate GetGetDiffTimeHandler ()
		{
			if (cb_getDiffTime == null)
				cb_getDiffTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiffTime);
			return cb_getDiffTime;
		}

		/// <summary>
		/// The long returns to Java as a jlong with no conversion.
		/// </summary>
		static long n_GetDiffTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiffTime;
		}

#pragma warning restore 0169
		/// <summary>
		/// Read as a long here, while writing goes through SetDiffTime, which takes a
		/// java.util.Date; because the two types differ they do not form one property.
		/// </summary>
		public virtual unsafe long DiffTime {
			[Register ("getDiffTime", "()J", "GetGetDiffTimeHandler")]
			get {
				const string __id = "getDiffTime.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getGpsUnit, created on the first request.
		/// </summary>
		static Delegate GetGetGpsUnitHandler ()
		{
			if (cb_getGpsUnit == null)
				cb_getGpsUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGpsUnit);
			return cb_getGpsUnit;
		}

		/// <summary>
		/// Java-to-managed path for getGpsUnit: it reads the managed GpsUnit and returns a new Java
		/// string local reference.
		/// </summary>
		static IntPtr n_GetGpsUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GpsUnit);
		}

		static Delegate GetSetGpsUnit_Ljava_lang_String_Handler ()
		{
			if (cb_setGpsUnit_Ljava_lang_String_ == null)
				cb_setGpsUnit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGpsUnit_Ljava_lang_String_);
			return cb_setGpsUnit_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the jstring without taking ownership, then runs the GpsUnit setter, which may be
		/// overridden.
		/// </summary>
		static void n_SetGpsUnit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GpsUnit = p0;
		}

#pragma warning restore 0169
		/// <summary>
		/// String property using the same marshalling as AltiUnit.
		/// </summary>
		public virtual unsafe string GpsUnit {
			[Register ("getGpsUnit", "()Ljava/lang/String;", "GetGetGpsUnitHandler")]
			get {
				const string __id = "getGpsUnit.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setGpsUnit", "(Ljava/lang/String;)V", "GetSetGpsUnit_Ljava_lang_String_Handler")]
			set {
				const string __id = "setGpsUnit.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Static accessor that calls Java getInstance through StaticMethods, so there is no
		/// virtual dispatch. The empty handler name in its Register attribute means subclasses
		/// cannot override it from Java.
		/// </summary>
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource Instance {
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/fish/data/datasource/FishSettingSource;", "")]
			get {
				const string __id = "getInstance.()Lcom/dordario/gshockplus2/ext/fish/data/datasource/FishSettingSource;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetObject returns the existing managed wrapper for this Java object if there
					// is one, or creates one through the protected constructor; either way it
					// takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for isDemoMode, created on the first request.
		/// </summary>
		static Delegate GetIsDemoModeHandler ()
		{
			if (cb_isDemoMode == null)
				cb_isDemoMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDemoMode);
			return cb_isDemoMode;
		}

		/// <summary>
		/// Lets Java read IsDemoMode from a managed subclass; the boolean crosses by value.
		/// </summary>
		static bool n_IsDemoMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsDemoMode;
		}

#pragma warning restore 0169
		/// <summary>
		/// Read-only boolean: only the Java isDemoMode getter is bound.
		/// </summary>
		public virtual unsafe bool IsDemoMode {
			[Register ("isDemoMode", "()Z", "GetIsDemoModeHandler")]
			get {
				const string __id = "isDemoMode.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for isPrc, created on the first request.
		/// </summary>
		static Delegate GetIsPrcHandler ()
		{
			if (cb_isPrc == null)
				cb_isPrc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPrc);
			return cb_isPrc;
		}

		/// <summary>
		/// Lets Java read IsPrc from a managed subclass; the boolean crosses by value.
		/// </summary>
		static bool n_IsPrc (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPrc;
		}

#pragma warning restore 0169
		/// <summary>
		/// Read-only boolean bound to the Java isPrc method.
		/// </summary>
		public virtual unsafe bool IsPrc {
			[Register ("isPrc", "()Z", "GetIsPrcHandler")]
			get {
				const string __id = "isPrc.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getLatlonUnit, created on the first request.
		/// </summary>
		static Delegate GetGetLatlonUnitHandler ()
		{
			if (cb_getLatlonUnit == null)
				cb_getLatlonUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLatlonUnit);
			return cb_getLatlonUnit;
		}

		/// <summary>
		/// Java-to-managed path for getLatlonUnit: it reads the managed LatlonUnit and returns a
		/// new Java string local reference.
		/// </summary>
		static IntPtr n_GetLatlonUnit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LatlonUnit);
		}

		static Delegate GetSetLatlonUnit_Ljava_lang_String_Handler ()
		{
			if (cb_setLatlonUnit_Ljava_lang_String_ == null)
				cb_setLatlonUnit_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLatlonUnit_Ljava_lang_String_);
			return cb_setLatlonUnit_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the jstring without taking ownership, then runs the LatlonUnit setter, which may
		/// be overridden.
		/// </summary>
		static void n_SetLatlonUnit_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LatlonUnit = p0;
		}

#pragma warning restore 0169
		/// <summary>
		/// String property using the same marshalling as AltiUnit.
		/// </summary>
		public virtual unsafe string LatlonUnit {
			[Register ("getLatlonUnit", "()Ljava/lang/String;", "GetGetLatlonUnitHandler")]
			get {
				const string __id = "getLatlonUnit.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLatlonUnit", "(Ljava/lang/String;)V", "GetSetLatlonUnit_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLatlonUnit.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for getLocationCountryCode, created on the first request.
		/// </summary>
		static Delegate GetGetLocationCountryCodeHandler ()
		{
			if (cb_getLocationCountryCode == null)
				cb_getLocationCountryCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocationCountryCode);
			return cb_getLocationCountryCode;
		}

		/// <summary>
		/// Java-to-managed path for getLocationCountryCode: it reads the managed value and returns
		/// a new Java string local reference.
		/// </summary>
		static IntPtr n_GetLocationCountryCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.LocationCountryCode);
		}

		static Delegate GetSetLocationCountryCode_Ljava_lang_String_Handler ()
		{
			if (cb_setLocationCountryCode_Ljava_lang_String_ == null)
				cb_setLocationCountryCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLocationCountryCode_Ljava_lang_String_);
			return cb_setLocationCountryCode_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the jstring without taking ownership, then runs the LocationCountryCode setter,
		/// which may be overridden.
		/// </summary>
		static void n_SetLocationCountryCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LocationCountryCode = p0;
		}

#pragma warning restore 0169
		/// <summary>
		/// String property using the same marshalling as AltiUnit, with the setter deleting its
		/// temporary Java string in the finally.
		/// </summary>
		public virtual unsafe string LocationCountryCode {
			[Register ("getLocationCountryCode", "()Ljava/lang/String;", "GetGetLocationCountryCodeHandler")]
			get {
				const string __id = "getLocationCountryCode.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setLocationCountryCode", "(Ljava/lang/String;)V", "GetSetLocationCountryCode_Ljava_lang_String_Handler")]
			set {
				const string __id = "setLocationCountryCode.(Ljava/lang/String;)V";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Delegate type ends in J because getTimeZoneMilliseconds returns a JNI long.
		/// </summary>
		static Delegate GetGetTimeZoneMillisecondsHandler ()
		{
			if (cb_getTimeZoneMilliseconds == null)
				cb_getTimeZoneMilliseconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeZoneMilliseconds);
			return cb_getTimeZoneMilliseconds;
		}

		/// <summary>
		/// The long returns to Java as a jlong with no conversion.
		/// </summary>
		static long n_GetTimeZoneMilliseconds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TimeZoneMilliseconds;
		}

		static Delegate GetSetTimeZoneMilliseconds_JHandler ()
		{
			if (cb_setTimeZoneMilliseconds_J == null)
				cb_setTimeZoneMilliseconds_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTimeZoneMilliseconds_J);
			return cb_setTimeZoneMilliseconds_J;
		}

		/// <summary>
		/// p0 arrives as a jlong, so it is passed straight to the property setter.
		/// </summary>
		static void n_SetTimeZoneMilliseconds_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TimeZoneMilliseconds = p0;
		}

#pragma warning restore 0169
		/// <summary>
		/// Long property: values pass by value in both directions, so no references need cleanup
		/// and the finally blocks are empty.
		/// </summary>
		public virtual unsafe long TimeZoneMilliseconds {
			[Register ("getTimeZoneMilliseconds", "()J", "GetGetTimeZoneMillisecondsHandler")]
			get {
				const string __id = "getTimeZoneMilliseconds.()J";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setTimeZoneMilliseconds", "(J)V", "GetSetTimeZoneMilliseconds_JHandler")]
			set {
				const string __id = "setTimeZoneMilliseconds.(J)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the Date-taking setDiffTime, kept apart from the DiffTime getter handler
		/// because the two Java methods have different signatures.
		/// </summary>
		static Delegate GetSetDiffTime_Ljava_util_Date_Handler ()
		{
			if (cb_setDiffTime_Ljava_util_Date_ == null)
				cb_setDiffTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDiffTime_Ljava_util_Date_);
			return cb_setDiffTime_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the incoming Date handle in a managed Java.Util.Date without taking ownership,
		/// then calls SetDiffTime so an override runs.
		/// </summary>
		static void n_SetDiffTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDiffTime (p0);
		}

#pragma warning restore 0169
		/// <summary>
		/// A plain method rather than a property setter, because it takes a Date while DiffTime
		/// reads a long.
		/// </summary>
		[Register ("setDiffTime", "(Ljava/util/Date;)V", "GetSetDiffTime_Ljava_util_Date_Handler")]
		public virtual unsafe void SetDiffTime (global::Java.Util.Date p0)
		{
			const string __id = "setDiffTime.(Ljava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Date is passed to Java as a null reference, IntPtr.Zero; otherwise the
				// wrapper's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so the wrapper cannot be
				// finalized and its Java reference released while Java is still using the handle.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for setTideDiffTime, created on the first request.
		/// </summary>
		static Delegate GetSetTideDiffTime_Ljava_util_Date_Handler ()
		{
			if (cb_setTideDiffTime_Ljava_util_Date_ == null)
				cb_setTideDiffTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTideDiffTime_Ljava_util_Date_);
			return cb_setTideDiffTime_Ljava_util_Date_;
		}

		/// <summary>
		/// Wraps the incoming Date handle without taking ownership, then calls SetTideDiffTime so
		/// an override runs.
		/// </summary>
		static void n_SetTideDiffTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetTideDiffTime (p0);
		}

#pragma warning restore 0169
		/// <summary>
		/// Marshals its Date argument the same way as SetDiffTime, passing IntPtr.Zero for null and
		/// keeping p0 alive until the call returns.
		/// </summary>
		[Register ("setTideDiffTime", "(Ljava/util/Date;)V", "GetSetTideDiffTime_Ljava_util_Date_Handler")]
		public virtual unsafe void SetTideDiffTime (global::Java.Util.Date p0)
		{
			const string __id = "setTideDiffTime.(Ljava/util/Date;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Prevents the Date wrapper from being collected while Java still holds its
				// handle.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for setTideTimeZoneMilliseconds, created on the first request.
		/// </summary>
		static Delegate GetSetTideTimeZoneMilliseconds_JHandler ()
		{
			if (cb_setTideTimeZoneMilliseconds_J == null)
				cb_setTideTimeZoneMilliseconds_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTideTimeZoneMilliseconds_J);
			return cb_setTideTimeZoneMilliseconds_J;
		}

		/// <summary>
		/// p0 arrives as a jlong and is handed straight to the possibly overridden method.
		/// </summary>
		static void n_SetTideTimeZoneMilliseconds_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Data.Datasource.FishSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetTideTimeZoneMilliseconds (p0);
		}

#pragma warning restore 0169
		/// <summary>
		/// Plain method taking a long; the value is copied into the argument slot, so nothing needs
		/// releasing afterwards.
		/// </summary>
		[Register ("setTideTimeZoneMilliseconds", "(J)V", "GetSetTideTimeZoneMilliseconds_JHandler")]
		public virtual unsafe void SetTideTimeZoneMilliseconds (long p0)
		{
			const string __id = "setTideTimeZoneMilliseconds.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
