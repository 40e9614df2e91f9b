/*
 * Wraps a Java settings object, usually reached through the static Instance property, and exposes
 * its values as C# properties and methods that forward over JNI to the Java getters and setters.
 * Every read, such as DebugChina, DiffTime or UnitSettingType, crosses into Java on each access;
 * nothing is cached in C#. Each virtual member has a cached delegate and an n_ callback so Java
 * can reach managed overrides. Some values go in and out through differently shaped calls:
 * DiffTime is read as a long but set from a Date, and DeviceIdFromEntity has no setter and is
 * written through SetDeviceIdToEntity.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/HomeSettingSource", DoNotGenerateAcw=true)]
	public class HomeSettingSource : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/field[@name='UNIT_SETTING_TYPE_KM']"
		[Register ("UNIT_SETTING_TYPE_KM")]
		public const int UnitSettingTypeKm = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/field[@name='UNIT_SETTING_TYPE_MI']"
		[Register ("UNIT_SETTING_TYPE_MI")]
		public const int UnitSettingTypeMi = (int) 1;

		/// <summary>
		/// JNI class handle for this Java type, taken from the shared peer-member cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; this class has no public constructor, so Instance is the
		/// usual way to get one.
		/// </summary>
		protected HomeSettingSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Method-ID cache shared by every member below; the JNI class name must match the Java
		/// class exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/data/datasource/HomeSettingSource", typeof (HomeSettingSource));

		/// <summary>
		/// Cached delegate for Java calling getDebugChina on a managed override; null until first
		/// needed.
		/// </summary>
		static Delegate cb_getDebugChina;
#pragma warning disable 0169
		static Delegate GetGetDebugChinaHandler ()
		{
			if (cb_getDebugChina == null)
				cb_getDebugChina = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDebugChina);
			return cb_getDebugChina;
		}

		/// <summary>
		/// Runs when Java calls getDebugChina on an object whose managed class overrides
		/// DebugChina, so Java sees the override's value.
		/// </summary>
		static bool n_GetDebugChina (IntPtr jnienv, IntPtr native__this)
		{
			// References passed into the callback belong to the Java caller, hence DoNotTransfer.
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.DebugChina;
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_setDebugChina_Z;
#pragma warning disable 0169
		static Delegate GetSetDebugChina_ZHandler ()
		{
			if (cb_setDebugChina_Z == null)
				cb_setDebugChina_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDebugChina_Z);
			return cb_setDebugChina_Z;
		}

		/// <summary>
		/// Java-to-C# path for setDebugChina; the JNI boolean arrives already converted to a C#
		/// bool.
		/// </summary>
		static void n_SetDebugChina_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DebugChina = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/field[@name='debugChina']"
		public virtual unsafe bool DebugChina {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='getDebugChina' and count(parameter)=0]"
			[Register ("getDebugChina", "()Z", "GetGetDebugChinaHandler")]
			get {
				try {
					// A fresh JNI call on every read; a subclass reaching this through base gets
					// the Java implementation.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("getDebugChina.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='setDebugChina' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDebugChina", "(Z)V", "GetSetDebugChina_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool is passed as a JNI boolean to match the (Z)V signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDebugChina.(Z)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate cb_getDeviceIdFromEntity;
#pragma warning disable 0169
		static Delegate GetGetDeviceIdFromEntityHandler ()
		{
			if (cb_getDeviceIdFromEntity == null)
				cb_getDeviceIdFromEntity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDeviceIdFromEntity);
			return cb_getDeviceIdFromEntity;
		}

		/// <summary>
		/// Callback for getDeviceIdFromEntity; there is no matching setter callback because the
		/// property has no setter.
		/// </summary>
		static int n_GetDeviceIdFromEntity (IntPtr jnienv, IntPtr native__this)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			int __ret = __this.DeviceIdFromEntity;
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/field[@name='deviceIdFromEntity']"
		public virtual unsafe int DeviceIdFromEntity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='getDeviceIdFromEntity' and count(parameter)=0]"
			[Register ("getDeviceIdFromEntity", "()I", "GetGetDeviceIdFromEntityHandler")]
			get {
				try {
					// Reads the int from Java each time; writes go through SetDeviceIdToEntity
					// instead.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getDeviceIdFromEntity.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getDiffTime;
#pragma warning disable 0169
		static Delegate GetGetDiffTimeHandler ()
		{
			if (cb_getDiffTime == null)
				cb_getDiffTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDiffTime);
			return cb_getDiffTime;
		}

		/// <summary>
		/// Callback returning the override's long to Java for getDiffTime.
		/// </summary>
		static long n_GetDiffTime (IntPtr jnienv, IntPtr native__this)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.DiffTime;
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/field[@name='diffTime']"
		public virtual unsafe long DiffTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='getDiffTime' and count(parameter)=0]"
			[Register ("getDiffTime", "()J", "GetGetDiffTimeHandler")]
			get {
				try {
					// The J in the signature is a Java long, so the value arrives as a 64-bit C#
					// long.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getDiffTime.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Static accessor; there is no handler or callback because static members cannot be
		/// overridden from C#.
		/// </summary>
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.HomeSettingSource? Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/gravitymaster/data/datasource/HomeSettingSource;", "")]
			get {
				try {
					// No arguments, so null is passed in place of an argument array.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/dordario/gshockplus2/ext/gravitymaster/data/datasource/HomeSettingSource;", null);
					// GetObject returns the managed wrapper already registered for this Java
					// object or creates a new one, and releases the local reference; a Java null
					// gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Data.Datasource.HomeSettingSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getTimeZoneMilliseconds callback.
		/// </summary>
		static Delegate cb_getTimeZoneMilliseconds;
#pragma warning disable 0169
		static Delegate GetGetTimeZoneMillisecondsHandler ()
		{
			if (cb_getTimeZoneMilliseconds == null)
				cb_getTimeZoneMilliseconds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeZoneMilliseconds);
			return cb_getTimeZoneMilliseconds;
		}

		/// <summary>
		/// Lets Java read a managed override of TimeZoneMilliseconds.
		/// </summary>
		static long n_GetTimeZoneMilliseconds (IntPtr jnienv, IntPtr native__this)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			long __ret = __this.TimeZoneMilliseconds;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setTimeZoneMilliseconds callback.
		/// </summary>
		static Delegate cb_setTimeZoneMilliseconds_J;
#pragma warning disable 0169
		static Delegate GetSetTimeZoneMilliseconds_JHandler ()
		{
			if (cb_setTimeZoneMilliseconds_J == null)
				cb_setTimeZoneMilliseconds_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetTimeZoneMilliseconds_J);
			return cb_setTimeZoneMilliseconds_J;
		}

		/// <summary>
		/// Java-to-C# path for the setter; the long arrives unchanged.
		/// </summary>
		static void n_SetTimeZoneMilliseconds_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TimeZoneMilliseconds = p0;
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/field[@name='timeZoneMilliseconds']"
		public virtual unsafe long TimeZoneMilliseconds {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='getTimeZoneMilliseconds' and count(parameter)=0]"
			[Register ("getTimeZoneMilliseconds", "()J", "GetGetTimeZoneMillisecondsHandler")]
			get {
				try {
					// Reads the long from Java on every access.
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getTimeZoneMilliseconds.()J", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='setTimeZoneMilliseconds' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setTimeZoneMilliseconds", "(J)V", "GetSetTimeZoneMilliseconds_JHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is passed as a Java long to match the (J)V signature.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeZoneMilliseconds.(J)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getUnitSettingType callback.
		/// </summary>
		static Delegate cb_getUnitSettingType;
#pragma warning disable 0169
		static Delegate GetGetUnitSettingTypeHandler ()
		{
			if (cb_getUnitSettingType == null)
				cb_getUnitSettingType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetUnitSettingType);
			return cb_getUnitSettingType;
		}

		static int n_GetUnitSettingType (IntPtr jnienv, IntPtr native__this)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The override's int is returned to Java as is.
			int __ret = __this.UnitSettingType;
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setUnitSettingType callback.
		/// </summary>
		static Delegate cb_setUnitSettingType_I;
#pragma warning disable 0169
		static Delegate GetSetUnitSettingType_IHandler ()
		{
			if (cb_setUnitSettingType_I == null)
				cb_setUnitSettingType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetUnitSettingType_I);
			return cb_setUnitSettingType_I;
		}

		static void n_SetUnitSettingType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the C# property, so a managed override of the setter runs.
			__this.UnitSettingType = p0;
		}
#pragma warning restore 0169

		public virtual unsafe int UnitSettingType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='getUnitSettingType' and count(parameter)=0]"
			[Register ("getUnitSettingType", "()I", "GetGetUnitSettingTypeHandler")]
			get {
				try {
					// Returns whatever int the Java getter yields; it is not checked against
					// UnitSettingTypeKm or UnitSettingTypeMi.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getUnitSettingType.()I", this, null);
					return __rm;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='setUnitSettingType' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setUnitSettingType", "(I)V", "GetSetUnitSettingType_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					// Any int is passed to Java unchanged; nothing here limits it to 0 or 1.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setUnitSettingType.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the setDeviceIdToEntity callback.
		/// </summary>
		static Delegate cb_setDeviceIdToEntity_I;
#pragma warning disable 0169
		static Delegate GetSetDeviceIdToEntity_IHandler ()
		{
			if (cb_setDeviceIdToEntity_I == null)
				cb_setDeviceIdToEntity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDeviceIdToEntity_I);
			return cb_setDeviceIdToEntity_I;
		}

		static void n_SetDeviceIdToEntity_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual method, so a managed override receives the int Java
			// passed.
			__this.SetDeviceIdToEntity (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='setDeviceIdToEntity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setDeviceIdToEntity", "(I)V", "GetSetDeviceIdToEntity_IHandler")]
		public virtual unsafe void SetDeviceIdToEntity (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// The int is the only argument; any result comes back through DeviceIdFromEntity,
				// not a return value.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceIdToEntity.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setDeviceName_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDeviceName_Ljava_lang_String_Handler ()
		{
			if (cb_setDeviceName_Ljava_lang_String_ == null)
				cb_setDeviceName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeviceName_Ljava_lang_String_);
			return cb_setDeviceName_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for setDeviceName; a Java null string becomes a C# null.
		/// </summary>
		static void n_SetDeviceName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDeviceName (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='setDeviceName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDeviceName", "(Ljava/lang/String;)V", "GetSetDeviceName_Ljava_lang_String_Handler")]
		public virtual unsafe void SetDeviceName (string? p0)
		{
			// Creates a local string reference, or zero for null, which the finally block frees.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceName.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Freed even if setDeviceName throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_setDiffTime_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetDiffTime_Ljava_util_Date_Handler ()
		{
			if (cb_setDiffTime_Ljava_util_Date_ == null)
				cb_setDiffTime_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDiffTime_Ljava_util_Date_);
			return cb_setDiffTime_Ljava_util_Date_;
		}

		/// <summary>
		/// Callback for setDiffTime taking a Java Date.
		/// </summary>
		static void n_SetDiffTime_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HomeSettingSource __this = global::Java.Lang.Object.GetObject<HomeSettingSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Date is wrapped without taking over the reference, and a zero handle gives a
			// null Date.
			global::Java.Util.Date? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetDiffTime (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.data.datasource']/class[@name='HomeSettingSource']/method[@name='setDiffTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setDiffTime", "(Ljava/util/Date;)V", "GetSetDiffTime_Ljava_util_Date_Handler")]
		public virtual unsafe void SetDiffTime (global::Java.Util.Date? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Date is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDiffTime.(Ljava/util/Date;)V", this, __args);
			} finally {
				// Keeps the Date wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
