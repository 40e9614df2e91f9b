/*
 * Gives .NET code access to a Java date-format helper class by forwarding its members to the Java
 * counterparts through JNI. Every field and method call goes through the shared _members table,
 * keyed by the member name plus its JNI signature. Results come back as managed peers or .NET
 * strings. The three MDWDateFormat getters each register a callback pair (GetGet…Handler, then
 * n_Get…), so a Java call to that method on a managed subclass runs the C# override. The
 * conversion helpers and Meter2Feet are static and need no instance, while Instance returns
 * whatever object Java's getInstance hands back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/util/MDWDateFormatManager", DoNotGenerateAcw=true)]
	public class MDWDateFormatManager : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/field[@name='yyyyMM_LENGTH']"
		[Register ("yyyyMM_LENGTH")]
		public static int YyyyMMLENGTH {
			get {
				const string __id = "yyyyMM_LENGTH.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/field[@name='yyyyMMddHHmmss_LENGTH']"
		[Register ("yyyyMMddHHmmss_LENGTH")]
		public static int YyyyMMddHHmmssLENGTH {
			get {
				// This uses the same lookup as YyyyMMLENGTH. If the Java field is renamed, this
				// string fails at run time, not at compile time.
				const string __id = "yyyyMMddHHmmss_LENGTH.I";

				var __v = _members.StaticFields.GetInt32Value (__id);
				return __v;
			}
		}

		/// <summary>
		/// This one table per type resolves Java field and method IDs by name and signature for
		/// every member below. Its class path must match the Register attribute on the class, or
		/// lookups fail when first used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/util/MDWDateFormatManager", typeof (MDWDateFormatManager));

		/// <summary>
		/// This is the raw JNI class handle, for other code in this assembly that needs the Java
		/// class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table makes the base class resolve members against this Java
			// class rather than a parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this tells the base class which Java class and managed
			// type sit at this level of the hierarchy.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
		/// takes over the JNI reference it is given.
		/// </summary>
		protected MDWDateFormatManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/constructor[@name='MDWDateFormatManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MDWDateFormatManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, for example because the object was created from the Java
			// side, no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing the runtime type lets a managed subclass get an object of its matching
				// Java class instead of this one. The signature ()V picks the no-argument Java
				// constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, so any
				// callbacks made during construction can find this managed peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		public unsafe static global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.MDWDateFormatManager Instance {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/mudmaster/util/MDWDateFormatManager;", "")]
			get {
				try {
					// The null argument pointer is passed because getInstance takes no parameters.
					// Every read calls Java again, so nothing is cached on this side.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/dordario/gshockplus2/ext/mudmaster/util/MDWDateFormatManager;", null);
					// GetObject reuses a managed peer already registered for the same Java object,
					// or else creates a wrapper. A null Java reference gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.MDWDateFormatManager> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// The delegate is kept in a static field so the native callback stays reachable while Java
		/// can still call it.
		/// </summary>
		static Delegate cb_getMDWDate;
#pragma warning disable 0169
		static Delegate GetGetMDWDateHandler ()
		{
			// There is no lock here, so concurrent first calls may each build a delegate, and the
			// last store remains.
			if (cb_getMDWDate == null)
				cb_getMDWDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMDWDate);
			return cb_getMDWDate;
		}

		/// <summary>
		/// This runs when Java calls getMDWDate on a managed subclass. It finds the managed peer
		/// without taking ownership of the reference, reads the possibly overridden MDWDate
		/// property, and hands Java a new local reference.
		/// </summary>
		static IntPtr n_GetMDWDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.MDWDateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.MDWDateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MDWDate);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Util.MDWDateFormat MDWDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='getMDWDate' and count(parameter)=0]"
			[Register ("getMDWDate", "()Lcom/dordario/gshockplus2/ext/mudmaster/data/util/MDWDateFormat;", "GetGetMDWDateHandler")]
			get {
				try {
					// Calls the Java method on this object's handle. The next line's
					// TransferLocalRef releases the returned local reference once it has been
					// wrapped.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMDWDate.()Lcom/dordario/gshockplus2/ext/mudmaster/data/util/MDWDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Util.MDWDateFormat> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMDWDateTime;
#pragma warning disable 0169
		/// <summary>
		/// This handler follows the same lazy pattern as the getMDWDate handler, but for
		/// getMDWDateTime.
		/// </summary>
		static Delegate GetGetMDWDateTimeHandler ()
		{
			if (cb_getMDWDateTime == null)
				cb_getMDWDateTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMDWDateTime);
			return cb_getMDWDateTime;
		}

		static IntPtr n_GetMDWDateTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.MDWDateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.MDWDateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is converted to a fresh local reference, because Java expects to own what
			// a native method returns.
			return JNIEnv.ToLocalJniHandle (__this.MDWDateTime);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Util.MDWDateFormat MDWDateTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='getMDWDateTime' and count(parameter)=0]"
			[Register ("getMDWDateTime", "()Lcom/dordario/gshockplus2/ext/mudmaster/data/util/MDWDateFormat;", "GetGetMDWDateTimeHandler")]
			get {
				try {
					// Apart from the method name in the key, this call works exactly like MDWDate.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMDWDateTime.()Lcom/dordario/gshockplus2/ext/mudmaster/data/util/MDWDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Util.MDWDateFormat> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMDWTime;
#pragma warning disable 0169
		static Delegate GetGetMDWTimeHandler ()
		{
			// Uses the same lazy creation as the other two handlers, so the callback for
			// getMDWTime is built once on first use.
			if (cb_getMDWTime == null)
				cb_getMDWTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMDWTime);
			return cb_getMDWTime;
		}

		static IntPtr n_GetMDWTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.MDWDateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.MDWDateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The peer is looked up with DoNotTransfer because the reference to this object
			// belongs to Java's call frame.
			return JNIEnv.ToLocalJniHandle (__this.MDWTime);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Util.MDWDateFormat MDWTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='getMDWTime' and count(parameter)=0]"
			[Register ("getMDWTime", "()Lcom/dordario/gshockplus2/ext/mudmaster/data/util/MDWDateFormat;", "GetGetMDWTimeHandler")]
			get {
				try {
					// Apart from the method name in the key, this call works exactly like MDWDate.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMDWTime.()Lcom/dordario/gshockplus2/ext/mudmaster/data/util/MDWDateFormat;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Data.Util.MDWDateFormat> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='dateToString' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateToString", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public unsafe static string DateToString (global::Java.Util.Date p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Date is passed to Java as a null reference and is not rejected on this
				// side. How it is handled is up to the Java method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("dateToString.(Ljava/util/Date;)Ljava/lang/String;", __args);
				// GetString copies the Java string into a .NET string and releases the local
				// reference. A null Java result becomes null.
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive until the Java call returns, so its handle cannot be
				// released during the call.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='dateToStringUTC0' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("dateToStringUTC0", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public unsafe static string DateToStringUTC0 (global::Java.Util.Date p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This is the same marshalling as DateToString. Only the Java method that is
				// called differs.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("dateToStringUTC0.(Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='meter2Feet' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("meter2Feet", "(D)I", "")]
		public unsafe static int Meter2Feet (double p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The double crosses as a JNI double. The int that comes back is exactly what
				// Java's meter2Feet returns, with no rounding on this side.
				__args [0] = new JniArgumentValue (p0);
				int __result = _members.StaticMethods.InvokeInt32Method ("meter2Feet.(D)I", __args);
				return __result;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='stringToDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public unsafe static global::Java.Util.Date StringToDate (string p0)
		{
			// This local Java string is owned by this method. The finally block deletes it whether
			// or not the call throws, so repeated calls do not fill the local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("stringToDate.(Ljava/lang/String;)Ljava/util/Date;", __args);
				// An exception thrown by the Java method surfaces from the Invoke call, and then
				// the finally block still runs.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='stringToDateFromYearMonth' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stringToDateFromYearMonth", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public unsafe static global::Java.Util.Date StringToDateFromYearMonth (string p0)
		{
			// Uses the same string marshalling and cleanup as StringToDate. Only the Java method
			// that is called differs.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("stringToDateFromYearMonth.(Ljava/lang/String;)Ljava/util/Date;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='MDWDateFormatManager']/method[@name='utc0StringToDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("utc0StringToDate", "(Ljava/lang/String;)Ljava/util/Date;", "")]
		public unsafe static global::Java.Util.Date Utc0StringToDate (string p0)
		{
			// Uses the same string marshalling and cleanup as StringToDate, here calling
			// utc0StringToDate.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("utc0StringToDate.(Ljava/lang/String;)Ljava/util/Date;", __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
