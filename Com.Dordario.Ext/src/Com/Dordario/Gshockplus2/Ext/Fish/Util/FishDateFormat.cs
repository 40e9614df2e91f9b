/*
 * Exposes a Java date-formatting class to .NET. Each constructor and method packs its arguments
 * into JNI values and calls the Java member of the same name through the shared _members table. It
 * then turns the Java result back into a .NET string, Date, Calendar or long. Format, Parse and
 * PhotoFormat are virtual, and each has a static callback pair (a cached delegate plus an n_
 * method) so Java can call into a managed override. The static helpers have no such pair and
 * always run the Java code. Java strings created for arguments are freed in finally blocks whether
 * or not the Java call throws.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']"
	[global::Android.Runtime.Register("com/dordario/gshockplus2/ext/fish/util/FishDateFormat", DoNotGenerateAcw=true)]
	public class FishDateFormat : global::Java.Lang.Object {


		/// <summary>
		/// Binds this managed type to the Java class by its JNI name and caches the method IDs
		/// looked up by the name.signature keys below. Every member goes through this one table, so
		/// a wrong key only fails when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/util/FishDateFormat", typeof (FishDateFormat));

		/// <summary>
		/// Raw JNI class handle held by _members; callers borrow it and must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base find this class's member table, so instance calls resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports the Java class handle and the managed type this wrapper stands for, for use by
		/// the Java.Lang.Object base class.
		/// </summary>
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
		/// Wraps an existing Java object instead of creating one. transfer says whether this
		/// wrapper takes over the given reference or leaves it with the caller. The runtime uses
		/// this constructor when a Java object reaches .NET without a managed peer.
		/// </summary>
		protected FishDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/constructor[@name='FishDateFormat' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Locale']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/Locale;)V", "")]
		public unsafe FishDateFormat (string p0, global::Java.Util.Locale p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the base constructor already attached this wrapper to an
			// existing Java object, so creating a second Java object must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// A null p0 becomes IntPtr.Zero and reaches Java as null. Otherwise this is a new
			// local reference, released in the finally block.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The stack-allocated argument array lives only for the JNI calls below; its order
				// must match the (String, Locale) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null Locale is passed to Java as null rather than failing here.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// StartCreateInstance creates the Java object for GetType(), so a managed subclass
				// gets its own Java class. SetHandle must run before FinishCreateInstance so the
				// wrapper owns the new reference before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/Locale;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/Locale;)V", this, __args);
			} finally {
				// Released even when the Java constructor throws; if Java kept the string, it
				// holds its own reference to it.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the Locale wrapper reachable until the JNI calls return, so collection
				// cannot release its Java reference while only the raw handle sits in __args.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/constructor[@name='FishDateFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe FishDateFormat (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the two-argument constructor: skip creation when a Java object
			// is already attached.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// No Locale is passed here, so only the string reference needs releasing.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java's native format(Date) entry point. It is kept in a static field
		/// so it is built once and stays reachable while Java may call it.
		/// </summary>
		static Delegate cb_format_Ljava_util_Date_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Format(Date); the runtime asks for it when a managed
		/// subclass overrides format(Date) and Java needs a native method to call.
		/// </summary>
		static Delegate GetFormat_Ljava_util_Date_Handler ()
		{
			if (cb_format_Ljava_util_Date_ == null)
				cb_format_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Format_Ljava_util_Date_);
			return cb_format_Ljava_util_Date_;
		}

		/// <summary>
		/// Entry point from Java. Both incoming handles are borrowed (DoNotTransfer) because the
		/// caller still owns them. The call goes through the virtual Format so a managed override
		/// runs, and the resulting string returns as a new local reference owned by Java.
		/// </summary>
		static IntPtr n_Format_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.Format (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='format' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("format", "(Ljava/util/Date;)Ljava/lang/String;", "GetFormat_Ljava_util_Date_Handler")]
		public virtual unsafe string Format (global::Java.Util.Date p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Date is sent to Java as null; what happens then is up to the Java method.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls Java virtually when this object is exactly a FishDateFormat and
				// non-virtually for a managed subclass. That way an override calling base.Format
				// reaches the Java code instead of re-entering itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("format.(Ljava/util/Date;)Ljava/lang/String;", this, __args);
				// TransferLocalRef converts the Java string and deletes its local reference; a
				// null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0's wrapper alive through the call, because __args holds only its raw
				// handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Callback delegate for the format(Date, boolean) overload, cached like the one-argument
		/// version.
		/// </summary>
		static Delegate cb_format_Ljava_util_Date_Z;
#pragma warning disable 0169
		static Delegate GetFormat_Ljava_util_Date_ZHandler ()
		{
			if (cb_format_Ljava_util_Date_Z == null)
				cb_format_Ljava_util_Date_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Format_Ljava_util_Date_Z);
			return cb_format_Ljava_util_Date_Z;
		}

		/// <summary>
		/// Same path as the one-argument callback; the Java boolean arrives already converted to
		/// bool.
		/// </summary>
		static IntPtr n_Format_Ljava_util_Date_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.NewString (__this.Format (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='format' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='boolean']]"
		[Register ("format", "(Ljava/util/Date;Z)Ljava/lang/String;", "GetFormat_Ljava_util_Date_ZHandler")]
		public virtual unsafe string Format (global::Java.Util.Date p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The bool is copied by value, so only p0 needs GC.KeepAlive afterwards.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("format.(Ljava/util/Date;Z)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_format_J;
#pragma warning disable 0169
		static Delegate GetFormat_JHandler ()
		{
			if (cb_format_J == null)
				cb_format_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Format_J);
			return cb_format_J;
		}

		/// <summary>
		/// A long needs no unwrapping, so only the instance handle is resolved to its managed peer.
		/// </summary>
		static IntPtr n_Format_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Format (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='format' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("format", "(J)Ljava/lang/String;", "GetFormat_JHandler")]
		public virtual unsafe string Format (long p0)
		{
			// The finally block is empty because a long carries no Java reference to keep alive or
			// release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("format.(J)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='getBirthCal' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBirthCal", "(Ljava/lang/String;)Ljava/util/Calendar;", "")]
		public static unsafe global::Java.Util.Calendar GetBirthCal (string p0)
		{
			// Static Java call with no instance, no virtual dispatch and no callback handler, so a
			// managed subclass cannot replace it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBirthCal.(Ljava/lang/String;)Ljava/util/Calendar;", __args);
				// Wraps the Calendar as a .NET peer that takes over the local reference; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='getDatePoor' and count(parameter)=2 and parameter[1][@type='java.util.Date'] and parameter[2][@type='java.util.Date']]"
		[Register ("getDatePoor", "(Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string GetDatePoor (global::Java.Util.Date p0, global::Java.Util.Date p1)
		{
			// Both dates are passed by handle in the order of the Java signature, and both are
			// kept alive until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDatePoor.(Ljava/util/Date;Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='getDateStr' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getDateStr", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string GetDateStr (global::Java.Util.Date p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDateStr.(Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='getEndTime2' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getEndTime2", "(Ljava/util/Date;)J", "")]
		public static unsafe long GetEndTime2 (global::Java.Util.Date p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Java returns a primitive long directly, so there is no result reference to
				// convert or free.
				var __rm = _members.StaticMethods.InvokeInt64Method ("getEndTime2.(Ljava/util/Date;)J", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='getEndTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getEndTime", "(Ljava/util/Date;)J", "")]
		public static unsafe long GetEndTime (global::Java.Util.Date p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same call shape as GetEndTime2; only the method name in the key string selects
				// the other Java method.
				var __rm = _members.StaticMethods.InvokeInt64Method ("getEndTime.(Ljava/util/Date;)J", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='getHHmmStr' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getHHmmStr", "(Ljava/util/Date;)Ljava/lang/String;", "")]
		public static unsafe string GetHHmmStr (global::Java.Util.Date p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getHHmmStr.(Ljava/util/Date;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='getStartTime2' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getStartTime2", "(Ljava/util/Date;)J", "")]
		public static unsafe long GetStartTime2 (global::Java.Util.Date p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same marshalling as GetEndTime2, against getStartTime2.
				var __rm = _members.StaticMethods.InvokeInt64Method ("getStartTime2.(Ljava/util/Date;)J", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='getStartTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("getStartTime", "(Ljava/util/Date;)J", "")]
		public static unsafe long GetStartTime (global::Java.Util.Date p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Same marshalling again; the key picks getStartTime.
				var __rm = _members.StaticMethods.InvokeInt64Method ("getStartTime.(Ljava/util/Date;)J", __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_parse_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute on Parse, built once and cached for Java's
		/// native parse entry point.
		/// </summary>
		static Delegate GetParse_Ljava_lang_String_Handler ()
		{
			if (cb_parse_Ljava_lang_String_ == null)
				cb_parse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Parse_Ljava_lang_String_);
			return cb_parse_Ljava_lang_String_;
		}

		static IntPtr n_Parse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java string is borrowed: it is copied into a .NET string and the
			// caller's reference is not deleted.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the override's Date; a null
			// Date becomes a Java null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Parse (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;)Ljava/util/Date;", "GetParse_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Util.Date Parse (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("parse.(Ljava/lang/String;)Ljava/util/Date;", this, __args);
				// The Date result becomes a .NET peer that owns the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released even if Java throws during parsing.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_photoFormat_J;
#pragma warning disable 0169
		/// <summary>
		/// Cached handler for photoFormat(long), used when a managed subclass overrides
		/// PhotoFormat.
		/// </summary>
		static Delegate GetPhotoFormat_JHandler ()
		{
			if (cb_photoFormat_J == null)
				cb_photoFormat_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_PhotoFormat_J);
			return cb_photoFormat_J;
		}

		static IntPtr n_PhotoFormat_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishDateFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the virtual PhotoFormat and returns its string to Java as a new local
			// reference.
			return JNIEnv.NewString (__this.PhotoFormat (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishDateFormat']/method[@name='photoFormat' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("photoFormat", "(J)Ljava/lang/String;", "GetPhotoFormat_JHandler")]
		public virtual unsafe string PhotoFormat (long p0)
		{
			// As with Format(long), a primitive argument leaves nothing to release, so the finally
			// block is empty.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("photoFormat.(J)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
