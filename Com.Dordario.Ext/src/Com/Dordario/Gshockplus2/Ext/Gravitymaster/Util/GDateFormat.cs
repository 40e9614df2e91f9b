/*
 * Exposes a Java date-format registry and its formatter objects to managed code through JNI.
 * DateFormatManager is reached through the static Instance getter, which calls Java's getInstance
 * and wraps the object it returns. Each instance property of DateFormatManager calls the matching
 * Java getter and wraps the result as a GDateFormat. GDateFormat then turns a java.util.Date or a
 * long into a string with Java's format, and a string back into a Date with parse. For calls from
 * Java into managed code, each virtual member has a cached delegate and a static n_ callback, so a
 * managed subclass's override can answer them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/util/DateFormatManager", DoNotGenerateAcw=true)]
	public class DateFormatManager : global::Java.Lang.Object {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getSearchDay' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchDay {
			// The attribute gives the Java method name, its JNI signature (no arguments, returns
			// GDateFormat) and the name of the static handler. The runtime looks up that handler
			// when a managed subclass overrides this property, so the three strings must stay in
			// step with the Java class and with GetGetSearchDayHandler.
			[Register ("getSearchDay", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetSearchDayHandler")]
			get {
				// The key joins the Java name and the JNI signature with a dot. _members uses it
				// to look up the Java method ID and cache it.
				const string __id = "getSearchDay.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					// Passing null as the argument pointer means the Java getter takes no
					// arguments. The call returns a JNI local reference to the Java result.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to the wrapper, which releases
					// it, so the caller must not delete it. A Java null comes back as a managed
					// null.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getSearchDayOutput' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchDayOutput {
			// Binds Java's getSearchDayOutput. The handler named here must match
			// GetGetSearchDayOutputHandler further down.
			[Register ("getSearchDayOutput", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetSearchDayOutputHandler")]
			get {
				const string __id = "getSearchDayOutput.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					// Same no-argument virtual call as SearchDay, made through the method ID
					// cached under this key.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getSearchMonth' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchMonth {
			// Binds Java's getSearchMonth to this property and to its override handler.
			[Register ("getSearchMonth", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetSearchMonthHandler")]
			get {
				const string __id = "getSearchMonth.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					// The JNI lookup resolves through the shared _members table on the first call
					// and reuses the cached ID afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getSearchMonthOutput' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchMonthOutput {
			// Signature and handler name for getSearchMonthOutput. If either is renamed alone,
			// overrides from managed subclasses stop being reachable from Java.
			[Register ("getSearchMonthOutput", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetSearchMonthOutputHandler")]
			get {
				const string __id = "getSearchMonthOutput.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getSearchYear' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchYear {
			// Binds getSearchYear. Like its siblings, it returns a GDateFormat peer rather than a
			// string.
			[Register ("getSearchYear", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetSearchYearHandler")]
			get {
				const string __id = "getSearchYear.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getSingleDetailDate' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SingleDetailDate {
			// Binds getSingleDetailDate. The three detail variants below follow this same pattern
			// with their own Java getters.
			[Register ("getSingleDetailDate", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetSingleDetailDateHandler")]
			get {
				const string __id = "getSingleDetailDate.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getSingleDetailDateInput' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SingleDetailDateInput {
			// Binds getSingleDetailDateInput, which is a separate Java getter from
			// getSingleDetailDate.
			[Register ("getSingleDetailDateInput", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetSingleDetailDateInputHandler")]
			get {
				const string __id = "getSingleDetailDateInput.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getSingleDetailEdit' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SingleDetailEdit {
			// Binds getSingleDetailEdit to this property and to GetGetSingleDetailEditHandler.
			[Register ("getSingleDetailEdit", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetSingleDetailEditHandler")]
			get {
				const string __id = "getSingleDetailEdit.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getSingleDetailTime' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SingleDetailTime {
			// Binds getSingleDetailTime. The result is wrapped exactly as in the other getters.
			[Register ("getSingleDetailTime", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetSingleDetailTimeHandler")]
			get {
				const string __id = "getSingleDetailTime.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getList' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat List {
			// Binds Java's getList. The property name List is kept from the Java getter and has no
			// relation to System.Collections.Generic.List.
			[Register ("getList", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetListHandler")]
			get {
				const string __id = "getList.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getThreed' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat Threed {
			// Binds Java's getThreed. The name is used as it stands in the Java class.
			[Register ("getThreed", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetThreedHandler")]
			get {
				const string __id = "getThreed.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java DateFormatManager class held by _members. It is
		/// visible only inside this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from IntelliSense. The base Java.Lang.Object reads this
		/// property to find the method lookups for this type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Single shared table for the Java class name and managed type of DateFormatManager. Every
		/// property above caches its method IDs here, so the string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/util/DateFormatManager", typeof (DateFormatManager));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares against this class handle when it decides how to dispatch
			// calls on an instance.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Returns DateFormatManager's managed type. When the runtime type of an instance is a
			// managed subclass, the binding layer calls the Java method non-virtually so that a
			// managed override does not call back into itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, for example the one
		/// returned by Instance. transfer says whether the wrapper now owns javaReference. No
		/// public constructor is shown, so managed code gets instances from Instance.
		/// </summary>
		protected DateFormatManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the delegate Java uses to call SearchDay on a managed subclass. It stays null
		/// until the runtime first asks for the handler.
		/// </summary>
		static Delegate cb_getSearchDay;
#pragma warning disable 0169
		/// <summary>
		/// Found by name from the Register attribute on SearchDay. It creates the delegate once and
		/// returns the cached one on every later call.
		/// </summary>
		static Delegate GetGetSearchDayHandler ()
		{
			if (cb_getSearchDay == null)
				cb_getSearchDay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchDay);
			return cb_getSearchDay;
		}

		/// <summary>
		/// Java calls this with the JNI environment and the Java object. The Java caller owns both
		/// references, so the managed peer is looked up with DoNotTransfer.
		/// </summary>
		static IntPtr n_GetSearchDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property runs the subclass override. ToLocalJniHandle then
			// returns a new local reference that Java owns.
			return JNIEnv.ToLocalJniHandle (__this.SearchDay);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the SearchDayOutput callback, filled lazily by the handler below.
		/// </summary>
		static Delegate cb_getSearchDayOutput;
#pragma warning disable 0169
		static Delegate GetGetSearchDayOutputHandler ()
		{
			// The check keeps one delegate in use once it is created, so the runtime can register
			// it with JNI.
			if (cb_getSearchDayOutput == null)
				cb_getSearchDayOutput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchDayOutput);
			return cb_getSearchDayOutput;
		}

		/// <summary>
		/// Callback for Java calls to getSearchDayOutput on a managed subclass instance. It
		/// resolves the peer without taking ownership of native__this.
		/// </summary>
		static IntPtr n_GetSearchDayOutput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned GDateFormat is turned into a fresh local reference. A null result gives
			// a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.SearchDayOutput);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the SearchMonth callback.
		/// </summary>
		static Delegate cb_getSearchMonth;
#pragma warning disable 0169
		static Delegate GetGetSearchMonthHandler ()
		{
			// Creates the marshalling delegate for n_GetSearchMonth on the first request only.
			if (cb_getSearchMonth == null)
				cb_getSearchMonth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchMonth);
			return cb_getSearchMonth;
		}

		/// <summary>
		/// Callback that routes Java's getSearchMonth to the managed SearchMonth property.
		/// </summary>
		static IntPtr n_GetSearchMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchMonth);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the SearchMonthOutput callback.
		/// </summary>
		static Delegate cb_getSearchMonthOutput;
#pragma warning disable 0169
		static Delegate GetGetSearchMonthOutputHandler ()
		{
			if (cb_getSearchMonthOutput == null)
				cb_getSearchMonthOutput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchMonthOutput);
			return cb_getSearchMonthOutput;
		}

		/// <summary>
		/// Callback that routes Java's getSearchMonthOutput to the managed property of the peer.
		/// </summary>
		static IntPtr n_GetSearchMonthOutput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchMonthOutput);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the SearchYear callback.
		/// </summary>
		static Delegate cb_getSearchYear;
#pragma warning disable 0169
		static Delegate GetGetSearchYearHandler ()
		{
			if (cb_getSearchYear == null)
				cb_getSearchYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchYear);
			return cb_getSearchYear;
		}

		/// <summary>
		/// Callback for getSearchYear. It follows the same peer lookup and local-reference return
		/// as the other getters.
		/// </summary>
		static IntPtr n_GetSearchYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchYear);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the SingleDetailDate callback.
		/// </summary>
		static Delegate cb_getSingleDetailDate;
#pragma warning disable 0169
		static Delegate GetGetSingleDetailDateHandler ()
		{
			if (cb_getSingleDetailDate == null)
				cb_getSingleDetailDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSingleDetailDate);
			return cb_getSingleDetailDate;
		}

		/// <summary>
		/// Callback that routes Java's getSingleDetailDate to the managed override.
		/// </summary>
		static IntPtr n_GetSingleDetailDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SingleDetailDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the SingleDetailDateInput callback.
		/// </summary>
		static Delegate cb_getSingleDetailDateInput;
#pragma warning disable 0169
		static Delegate GetGetSingleDetailDateInputHandler ()
		{
			if (cb_getSingleDetailDateInput == null)
				cb_getSingleDetailDateInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSingleDetailDateInput);
			return cb_getSingleDetailDateInput;
		}

		/// <summary>
		/// Callback for getSingleDetailDateInput, returning the managed result as a new Java local
		/// reference.
		/// </summary>
		static IntPtr n_GetSingleDetailDateInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SingleDetailDateInput);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the SingleDetailEdit callback.
		/// </summary>
		static Delegate cb_getSingleDetailEdit;
#pragma warning disable 0169
		static Delegate GetGetSingleDetailEditHandler ()
		{
			if (cb_getSingleDetailEdit == null)
				cb_getSingleDetailEdit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSingleDetailEdit);
			return cb_getSingleDetailEdit;
		}

		/// <summary>
		/// Callback for getSingleDetailEdit on a managed subclass instance.
		/// </summary>
		static IntPtr n_GetSingleDetailEdit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SingleDetailEdit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the SingleDetailTime callback.
		/// </summary>
		static Delegate cb_getSingleDetailTime;
#pragma warning disable 0169
		static Delegate GetGetSingleDetailTimeHandler ()
		{
			if (cb_getSingleDetailTime == null)
				cb_getSingleDetailTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSingleDetailTime);
			return cb_getSingleDetailTime;
		}

		/// <summary>
		/// Callback for getSingleDetailTime. The peer is looked up without taking the JNI
		/// reference.
		/// </summary>
		static IntPtr n_GetSingleDetailTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SingleDetailTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the List callback.
		/// </summary>
		static Delegate cb_getList;
#pragma warning disable 0169
		static Delegate GetGetListHandler ()
		{
			if (cb_getList == null)
				cb_getList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetList);
			return cb_getList;
		}

		/// <summary>
		/// Callback that routes Java's getList to the managed List property.
		/// </summary>
		static IntPtr n_GetList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.List);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Threed callback.
		/// </summary>
		static Delegate cb_getThreed;
#pragma warning disable 0169
		static Delegate GetGetThreedHandler ()
		{
			if (cb_getThreed == null)
				cb_getThreed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreed);
			return cb_getThreed;
		}

		/// <summary>
		/// Callback that routes Java's getThreed to the managed Threed property.
		/// </summary>
		static IntPtr n_GetThreed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Threed);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the GpxTime callback. It sits above the GpxTime property it serves,
		/// and the Register attribute there names its handler.
		/// </summary>
		static Delegate cb_getGpxTime;
#pragma warning disable 0169
		static Delegate GetGetGpxTimeHandler ()
		{
			if (cb_getGpxTime == null)
				cb_getGpxTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGpxTime);
			return cb_getGpxTime;
		}

		/// <summary>
		/// Callback for Java's getGpxTime. It reads the managed GpxTime property and hands Java a
		/// new local reference to the result.
		/// </summary>
		static IntPtr n_GetGpxTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GpxTime);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getGpxTime' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat GpxTime {
			// Binds getGpxTime to this property and to GetGetGpxTimeHandler above.
			[Register ("getGpxTime", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;", "GetGetGpxTimeHandler")]
			get {
				const string __id = "getGpxTime.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat;";
				try {
					// Same no-argument virtual call as the other getters, keyed by the getGpxTime
					// signature.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='DateFormatManager']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager Instance {
			// The handler name is empty because a static property cannot be overridden, so Java
			// never needs to call back into managed code for it.
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/DateFormatManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/DateFormatManager;";
				try {
					// A static call needs no target object. Only the method key and an empty
					// argument list are passed to the Java class.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wraps the Java singleton as a managed DateFormatManager and takes over its
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.DateFormatManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GDateFormat']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat", DoNotGenerateAcw=true)]
	public class GDateFormat : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java GDateFormat class, taken from the shared _members table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base Java.Lang.Object find GDateFormat's own lookup table instead of
		/// DateFormatManager's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Shared lookup table for GDateFormat. Both Format overloads and Parse cache their method
		/// IDs here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/util/GDateFormat", typeof (GDateFormat));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle the base type uses when it checks how to dispatch calls on a
			// GDateFormat.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// If an instance's runtime type differs from this managed type, calls go to the Java
			// implementation non-virtually, which avoids loops through managed overrides.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands back a GDateFormat, as each DateFormatManager property does.
		/// </summary>
		protected GDateFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate cache for the Format(Date) callback. The suffix follows the JNI signature so it
		/// stays apart from the Format(long) cache.
		/// </summary>
		static Delegate cb_format_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetFormat_Ljava_util_Date_Handler ()
		{
			// Lazily wraps n_Format_Ljava_util_Date_ in a delegate that takes two pointers and one
			// object argument.
			if (cb_format_Ljava_util_Date_ == null)
				cb_format_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Format_Ljava_util_Date_);
			return cb_format_Ljava_util_Date_;
		}

		/// <summary>
		/// Java calls this when format(Date) is invoked on a managed subclass. It receives the
		/// environment, the target object and the Date reference.
		/// </summary>
		static IntPtr n_Format_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Date argument belongs to the Java caller, so it is wrapped with DoNotTransfer
			// and must not be freed here.
			global::Java.Util.Date p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed result into a new Java string whose local reference is
			// returned to Java.
			IntPtr __ret = JNIEnv.NewString (__this.Format (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Format(long) callback, the overload whose signature ends in J.
		/// </summary>
		static Delegate cb_format_J;
#pragma warning disable 0169
		static Delegate GetFormat_JHandler ()
		{
			if (cb_format_J == null)
				cb_format_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_Format_J);
			return cb_format_J;
		}

		/// <summary>
		/// The long arrives as a plain value, so only the target object needs a peer lookup.
		/// </summary>
		static IntPtr n_Format_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned string becomes a Java string local reference for the caller.
			return JNIEnv.NewString (__this.Format (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the Parse callback.
		/// </summary>
		static Delegate cb_parse_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetParse_Ljava_lang_String_Handler ()
		{
			if (cb_parse_Ljava_lang_String_ == null)
				cb_parse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Parse_Ljava_lang_String_);
			return cb_parse_Ljava_lang_String_;
		}

		/// <summary>
		/// Callback for Java's parse(String) on a managed subclass instance.
		/// </summary>
		static IntPtr n_Parse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a managed string. Java keeps ownership of native_p0.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed Date is returned as a new local reference, or as zero if Parse returned
			// null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Parse (p0));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GDateFormat']/method[@name='format' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("format", "(Ljava/util/Date;)Ljava/lang/String;", "GetFormat_Ljava_util_Date_Handler")]
		public virtual unsafe string Format (global::Java.Util.Date p0)
		{
			// The key selects the Date overload of format. The long overload uses a different
			// signature key, so the two never share a method ID.
			const string __id = "format.(Ljava/util/Date;)Ljava/lang/String;";
			try {
				// Room for exactly one JNI argument on the stack. It lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Date is passed as IntPtr.Zero, which Java receives as null. Otherwise the
				// peer's existing handle is passed without a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The call returns a local reference to a Java String.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString copies the Java string into a managed string and releases the local
				// reference. A null Java result yields a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 reachable until the Java call has finished, so its handle stays valid
				// while Java is using it.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GDateFormat']/method[@name='format' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("format", "(J)Ljava/lang/String;", "GetFormat_JHandler")]
		public virtual unsafe string Format (long p0)
		{
			// Key for the overload that takes a Java long.
			const string __id = "format.(J)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long is copied as a jlong value and no reference is involved. For example,
				// p0 = 0 reaches Java as 0L.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is converted and released just as in the Date overload.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GDateFormat']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parse", "(Ljava/lang/String;)Ljava/util/Date;", "GetParse_Ljava_lang_String_Handler")]
		public virtual unsafe global::Java.Util.Date Parse (string p0)
		{
			// Key for the parse method, which returns a java.util.Date.
			const string __id = "parse.(Ljava/lang/String;)Ljava/util/Date;";
			// The managed string is copied into a new Java string local reference before the try
			// block, so that the finally block always has a value to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's parse reads the copied string. Whatever happens on the Java side, the
				// finally block runs after the call.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Date is wrapped and its local reference is taken over by the
				// managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the Java copy of the input string once the call is done. That copy is
				// owned here, unlike the Date returned to the caller.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
