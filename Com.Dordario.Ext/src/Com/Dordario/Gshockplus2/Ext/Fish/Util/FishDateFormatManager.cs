/*
 * Wraps a Java helper class that supplies FishDateFormat objects and static conversions between
 * dates, strings and units. YyyyMMLENGTH and YyyyMMddHHmmssLENGTH read Java static int fields on
 * each access. The FishDate, FishDateTime and FishTime getters ask a Java instance for
 * FishDateFormat objects, and Instance obtains such an instance through the static getInstance.
 * The getters are virtual and have Java callback pairs so managed subclasses can override them;
 * the static helpers call Java directly. All calls go through _members, and string arguments are
 * created as local references and freed afterwards.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']"
	[global::Android.Runtime.Register("com/dordario/gshockplus2/ext/fish/util/FishDateFormatManager", DoNotGenerateAcw=true)]
	public class FishDateFormatManager : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/field[@name='yyyyMM_LENGTH']"
		[Register ("yyyyMM_LENGTH")]
		public static int YyyyMMLENGTH {
			get {
				var __v = _members.StaticFields.GetInt32Value ("yyyyMM_LENGTH.I");
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/field[@name='yyyyMMddHHmmss_LENGTH']"
		[Register ("yyyyMMddHHmmss_LENGTH")]
		public static int YyyyMMddHHmmssLENGTH {
			get {
				// Same per-access JNI read as YyyyMMLENGTH, for the other Java int field.
				var __v = _members.StaticFields.GetInt32Value ("yyyyMMddHHmmss_LENGTH.I");
				return __v;
			}
		}


		/// <summary>
		/// Declared after the static properties that use it, which works because they only read it
		/// when called, after static initialization has run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/util/FishDateFormatManager", typeof (FishDateFormatManager));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Adopts an existing Java object; transfer decides whether this wrapper takes over the
		/// reference or only borrows it.
		/// </summary>
		protected FishDateFormatManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/constructor[@name='FishDateFormatManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FishDateFormatManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the base constructor has already attached one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java constructor takes no arguments, so null stands in for the argument
				// array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_getFishDate;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on the FishDate getter. It is built once and
		/// used when a managed subclass overrides getFishDate for Java callers.
		/// </summary>
		static Delegate GetGetFishDateHandler ()
		{
			if (cb_getFishDate == null)
				cb_getFishDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFishDate);
			return cb_getFishDate;
		}

		static IntPtr n_GetFishDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual FishDate so an override runs, then hands Java a new local
			// reference to the result, or null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FishDate);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read calls Java getFishDate again and wraps the result as a FishDateFormat peer
		/// that takes over the returned local reference.
		/// </summary>
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat FishDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='getFishDate' and count(parameter)=0]"
			[Register ("getFishDate", "()Lcom/dordario/gshockplus2/ext/fish/util/FishDateFormat;", "GetGetFishDateHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFishDate.()Lcom/dordario/gshockplus2/ext/fish/util/FishDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFishDateTime;
#pragma warning disable 0169
		/// <summary>
		/// Cached handler for overriding getFishDateTime from managed code.
		/// </summary>
		static Delegate GetGetFishDateTimeHandler ()
		{
			if (cb_getFishDateTime == null)
				cb_getFishDateTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFishDateTime);
			return cb_getFishDateTime;
		}

		static IntPtr n_GetFishDateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as the FishDate callback, through the virtual FishDateTime.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FishDateTime);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call shape as FishDate, against getFishDateTime.
		/// </summary>
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat FishDateTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='getFishDateTime' and count(parameter)=0]"
			[Register ("getFishDateTime", "()Lcom/dordario/gshockplus2/ext/fish/util/FishDateFormat;", "GetGetFishDateTimeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFishDateTime.()Lcom/dordario/gshockplus2/ext/fish/util/FishDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getFishTime;
#pragma warning disable 0169
		/// <summary>
		/// Cached handler for overriding getFishTime from managed code.
		/// </summary>
		static Delegate GetGetFishTimeHandler ()
		{
			if (cb_getFishTime == null)
				cb_getFishTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFishTime);
			return cb_getFishTime;
		}

		static IntPtr n_GetFishTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same path as the FishDate callback, through the virtual FishTime.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FishTime);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same call shape as FishDate, against getFishTime.
		/// </summary>
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat FishTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='getFishTime' and count(parameter)=0]"
			[Register ("getFishTime", "()Lcom/dordario/gshockplus2/ext/fish/util/FishDateFormat;", "GetGetFishTimeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFishTime.()Lcom/dordario/gshockplus2/ext/fish/util/FishDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static getter with no override hook. Each read calls Java getInstance and wraps whatever
		/// object it returns; this code keeps no cache of its own.
		/// </summary>
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormatManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/fish/util/FishDateFormatManager;", "")]
			get {
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/dordario/gshockplus2/ext/fish/util/FishDateFormatManager;", null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormatManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='dateToString' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateToString", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateToString (global::Java.Util.Date p0)
		{
			// A null Date goes to Java as null. The returned Java string is converted and its
			// local reference deleted.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("dateToString.(Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='dateToStringUTC0' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateToStringUTC0", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string DateToStringUTC0 (global::Java.Util.Date p0)
		{
			// Same marshalling as DateToString; only the Java method named in the key differs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("dateToStringUTC0.(Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='meter2Feet' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("meter2Feet", "(D)I", "")]
		public static unsafe int Meter2Feet (double p0)
		{
			// The double is passed by value and Java returns an int, so nothing needs to be kept
			// alive or released.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.StaticMethods.InvokeInt32Method ("meter2Feet.(D)I", __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='stringToDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date StringToDate (string p0)
		{
			// A null string reaches Java as null. The local string reference is released in
			// finally even if Java throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringToDate.(Ljava/lang/String;)Ljava/util/Date;", __args);
				// The Date result becomes a .NET peer that owns the local reference; a null return
				// stays null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='stringToDateFromYearMonth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToDateFromYearMonth", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date StringToDateFromYearMonth (string p0)
		{
			// Same string-in, Date-out marshalling as StringToDate, against
			// stringToDateFromYearMonth.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("stringToDateFromYearMonth.(Ljava/lang/String;)Ljava/util/Date;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormatManager']/method[@name='utc0StringToDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("utc0StringToDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public static unsafe global::Java.Util.Date Utc0StringToDate (string p0)
		{
			// Same marshalling as StringToDate, against utc0StringToDate.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("utc0StringToDate.(Ljava/lang/String;)Ljava/util/Date;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
