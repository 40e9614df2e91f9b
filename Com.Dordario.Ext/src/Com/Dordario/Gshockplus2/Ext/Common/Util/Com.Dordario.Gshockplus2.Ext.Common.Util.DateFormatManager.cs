/*
 * Exposes a Java DateFormatManager object to C# through JNI. A static Instance getter fetches the
 * Java-side object, and each instance property calls a Java getter with no arguments and wraps the
 * returned reference as a GDateFormat peer. Each overridable property comes with a static callback
 * field, a lazily built handler and an n_ function, so that Java code calling the getter on a
 * managed subclass reaches the C# override. All calls go through the shared _members table, which
 * resolves the Java class and method IDs from the strings given here. This type keeps no date
 * state of its own; every read asks the Java object again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Dordario.Gshockplus2.Ext.Common.Util;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Common.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/common/util/DateFormatManager", DoNotGenerateAcw=true)]
	public class DateFormatManager : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for this type. It ties the JNI class name to the managed type and
		/// resolves method IDs from the "name.signature" strings used in the getters, so each ID is
		/// looked up once. Every member below depends on it, so the class name string must match
		/// the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/common/util/DateFormatManager", typeof (DateFormatManager));

		/// <summary>
		/// Raw JNI class handle taken from _members. The "new" modifier hides the base member of
		/// the same name, so code in this type gets this class rather than the base class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's table lets the Java.Lang.Object base route its own JNI calls
			// through this class instead of a base class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares against this class handle to tell whether a call is on this
			// exact type or on a managed subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, used with it when a call has to choose
			// between this type and a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps a Java object that already exists, such
		/// as the one Instance returns. The transfer value says whether the wrapper takes over the
		/// JNI reference or leaves it with the caller. No public constructor is declared, so C#
		/// code gets objects through Instance rather than creating them.
		/// </summary>
		protected DateFormatManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cache for the marshalling delegate. It stays null until Java first needs to call into a
		/// managed override of ActivityDetailDate.
		/// </summary>
		static Delegate cb_getActivityDetailDate;
#pragma warning disable 0169
		static Delegate GetGetActivityDetailDateHandler ()
		{
			if (cb_getActivityDetailDate == null)
				cb_getActivityDetailDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActivityDetailDate);
			return cb_getActivityDetailDate;
		}

		/// <summary>
		/// Java calls this entry point. native__this is borrowed, so DoNotTransfer leaves its
		/// reference with Java. The managed peer is looked up, the property (possibly overridden)
		/// is read, and ToLocalJniHandle hands Java a new local reference, or a null handle when
		/// the property returns null.
		/// </summary>
		static IntPtr n_GetActivityDetailDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActivityDetailDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the result of the Java getActivityDetailDate. The Register attribute links this
		/// property to that method and to its connector, so a subclass override here is what Java
		/// reaches through n_GetActivityDetailDate.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat ActivityDetailDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getActivityDetailDate' and count(parameter)=0]"
			[Register ("getActivityDetailDate", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetActivityDetailDateHandler")]
			get {
				// The key is "method name.JNI signature". Here "()L...;" means no arguments and an
				// object result. It must stay identical to the Java declaration, or the lookup
				// fails at runtime.
				const string __id = "getActivityDetailDate.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					// The null argument list means no parameters. When this object is a managed
					// subclass, the member table calls the Java implementation non-virtually, so
					// an override that calls base does not loop back through its own n_ callback.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the local reference to the wrapper, which releases it
					// once it holds its own. A null result gives null, and a Java object that is
					// already wrapped comes back as its existing peer.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for GpxTime. Like the others, it is filled only when the handler below
		/// first runs.
		/// </summary>
		static Delegate cb_getGpxTime;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the _JniMarshal_PP_L delegate, which takes the JNI environment and the
		/// object handle and returns a handle. That shape matches every no-argument,
		/// object-returning getter in this type.
		/// </summary>
		static Delegate GetGetGpxTimeHandler ()
		{
			if (cb_getGpxTime == null)
				cb_getGpxTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGpxTime);
			return cb_getGpxTime;
		}

		/// <summary>
		/// Returns whatever the managed GpxTime getter yields, converted to a fresh local reference
		/// that Java then owns.
		/// </summary>
		static IntPtr n_GetGpxTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GpxTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java getGpxTime wrapped as a property. Overriding it changes what Java sees only for
		/// instances created as managed subclasses, because only those route through the registered
		/// n_ function.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat GpxTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getGpxTime' and count(parameter)=0]"
			[Register ("getGpxTime", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetGpxTimeHandler")]
			get {
				// The signature names GDateFormat in the common util package. The returned handle
				// is wrapped as whatever managed type the GetObject call below names.
				const string __id = "getGpxTime.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					// Crosses into Java on every read. Nothing is cached on the C# side, so
					// repeated reads repeat the JNI call.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The local reference is consumed here, so __rm must not be used after this
					// line.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static getter, so there is no overriding path. The connector in Register is empty, and
		/// no callback field or n_ function exists for it. Each read crosses into Java, and
		/// GetObject maps the same Java object back to its registered peer when one is still alive.
		/// </summary>
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/common/util/DateFormatManager;", "")]
			get {
				// Same key format as the instance getters. This one is resolved against the class
				// rather than an instance.
				const string __id = "getInstance.()Lcom/dordario/gshockplus2/ext/common/util/DateFormatManager;";
				try {
					// StaticMethods targets the Java class itself, so no object reference is
					// passed, only the empty argument list.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Wrapping uses the protected (IntPtr, JniHandleOwnership) constructor when no
					// peer exists yet for the returned Java object.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for KftfDateFormat14. It is null until Java first calls the overridable
		/// getter on a managed subclass.
		/// </summary>
		static Delegate cb_getKftfDateFormat14;
#pragma warning disable 0169
		/// <summary>
		/// The handler is looked up by name through the Register attribute on KftfDateFormat14.
		/// Renaming either side breaks registration.
		/// </summary>
		static Delegate GetGetKftfDateFormat14Handler ()
		{
			if (cb_getKftfDateFormat14 == null)
				cb_getKftfDateFormat14 = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetKftfDateFormat14);
			return cb_getKftfDateFormat14;
		}

		/// <summary>
		/// Resolves the managed object behind the Java reference without taking ownership, then
		/// reads the property.
		/// </summary>
		static IntPtr n_GetKftfDateFormat14 (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.KftfDateFormat14);
		}
#pragma warning restore 0169

		/// <summary>
		/// Java getKftfDateFormat14 exposed as a virtual property. The digits are part of the Java
		/// method name and appear unchanged in the key below.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat KftfDateFormat14 {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getKftfDateFormat14' and count(parameter)=0]"
			[Register ("getKftfDateFormat14", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetKftfDateFormat14Handler")]
			get {
				// The key must match the Java method name and signature character for character.
				const string __id = "getKftfDateFormat14.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					// Virtual call through the member table, with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for List. It follows the same lazy pattern as the other getters.
		/// </summary>
		static Delegate cb_getList;
#pragma warning disable 0169
		/// <summary>
		/// Builds and keeps the marshalling delegate on first use, so later registrations reuse one
		/// instance.
		/// </summary>
		static Delegate GetGetListHandler ()
		{
			if (cb_getList == null)
				cb_getList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetList);
			return cb_getList;
		}

		/// <summary>
		/// Converts the managed List result back into a JNI local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.List);
		}
#pragma warning restore 0169

		/// <summary>
		/// Despite its name, List returns a single GDateFormat, not a collection. It wraps the Java
		/// getList.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat List {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getList' and count(parameter)=0]"
			[Register ("getList", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetListHandler")]
			get {
				// The signature is "()L...GDateFormat;": no arguments and one object result.
				const string __id = "getList.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Null from Java becomes null here.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SearchDay.
		/// </summary>
		static Delegate cb_getSearchDay;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SearchDay, reached by name from the Register attribute below.
		/// </summary>
		static Delegate GetGetSearchDayHandler ()
		{
			if (cb_getSearchDay == null)
				cb_getSearchDay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchDay);
			return cb_getSearchDay;
		}

		/// <summary>
		/// Borrowed reference in, new local reference out. Java frees the returned one when its own
		/// frame ends.
		/// </summary>
		static IntPtr n_GetSearchDay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchDay);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSearchDay. Compare SearchDayOutput, which calls a separate Java
		/// getter.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchDay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSearchDay' and count(parameter)=0]"
			[Register ("getSearchDay", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSearchDayHandler")]
			get {
				// Resolved once through _members and then cached, so later reads skip the lookup.
				const string __id = "getSearchDay.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SearchDayOutput.
		/// </summary>
		static Delegate cb_getSearchDayOutput;
#pragma warning disable 0169
		/// <summary>
		/// Returns the single delegate used to route Java calls of getSearchDayOutput into managed
		/// code.
		/// </summary>
		static Delegate GetGetSearchDayOutputHandler ()
		{
			if (cb_getSearchDayOutput == null)
				cb_getSearchDayOutput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchDayOutput);
			return cb_getSearchDayOutput;
		}

		/// <summary>
		/// Reads the possibly overridden SearchDayOutput and hands its reference to Java.
		/// </summary>
		static IntPtr n_GetSearchDayOutput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchDayOutput);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSearchDayOutput, a separate method from getSearchDay with its own ID
		/// and callback.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchDayOutput {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSearchDayOutput' and count(parameter)=0]"
			[Register ("getSearchDayOutput", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSearchDayOutputHandler")]
			get {
				const string __id = "getSearchDayOutput.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					// Java exceptions thrown inside the getter surface here as managed exceptions,
					// and the finally block adds no cleanup.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SearchMonth.
		/// </summary>
		static Delegate cb_getSearchMonth;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SearchMonth, created lazily.
		/// </summary>
		static Delegate GetGetSearchMonthHandler ()
		{
			if (cb_getSearchMonth == null)
				cb_getSearchMonth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchMonth);
			return cb_getSearchMonth;
		}

		/// <summary>
		/// Entry point for Java calls of getSearchMonth on a managed subclass.
		/// </summary>
		static IntPtr n_GetSearchMonth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchMonth);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSearchMonth.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchMonth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSearchMonth' and count(parameter)=0]"
			[Register ("getSearchMonth", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSearchMonthHandler")]
			get {
				// Key for getSearchMonth. It has the same shape as every other instance getter
				// here.
				const string __id = "getSearchMonth.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SearchMonthOutput.
		/// </summary>
		static Delegate cb_getSearchMonthOutput;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SearchMonthOutput, created lazily.
		/// </summary>
		static Delegate GetGetSearchMonthOutputHandler ()
		{
			if (cb_getSearchMonthOutput == null)
				cb_getSearchMonthOutput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchMonthOutput);
			return cb_getSearchMonthOutput;
		}

		/// <summary>
		/// Reads the managed SearchMonthOutput for a Java caller and returns a new local reference.
		/// </summary>
		static IntPtr n_GetSearchMonthOutput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchMonthOutput);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSearchMonthOutput, which is distinct from getSearchMonth.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchMonthOutput {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSearchMonthOutput' and count(parameter)=0]"
			[Register ("getSearchMonthOutput", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSearchMonthOutputHandler")]
			get {
				const string __id = "getSearchMonthOutput.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					// One JNI call per read, with no arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SearchYear.
		/// </summary>
		static Delegate cb_getSearchYear;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SearchYear. Like the others, it is only reached through native
		/// registration.
		/// </summary>
		static Delegate GetGetSearchYearHandler ()
		{
			if (cb_getSearchYear == null)
				cb_getSearchYear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSearchYear);
			return cb_getSearchYear;
		}

		/// <summary>
		/// Entry point for Java calls of getSearchYear on a managed subclass.
		/// </summary>
		static IntPtr n_GetSearchYear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SearchYear);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSearchYear. There is no SearchYearOutput counterpart in this type.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SearchYear {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSearchYear' and count(parameter)=0]"
			[Register ("getSearchYear", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSearchYearHandler")]
			get {
				const string __id = "getSearchYear.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					// Virtual dispatch through the member table, as in the other instance getters.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SingleDetailDate.
		/// </summary>
		static Delegate cb_getSingleDetailDate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SingleDetailDate, created on first use.
		/// </summary>
		static Delegate GetGetSingleDetailDateHandler ()
		{
			if (cb_getSingleDetailDate == null)
				cb_getSingleDetailDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSingleDetailDate);
			return cb_getSingleDetailDate;
		}

		/// <summary>
		/// Borrows the Java reference, reads SingleDetailDate, and returns a fresh local reference.
		/// </summary>
		static IntPtr n_GetSingleDetailDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SingleDetailDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSingleDetailDate. The Input and Edit variants below call other Java
		/// getters.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SingleDetailDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSingleDetailDate' and count(parameter)=0]"
			[Register ("getSingleDetailDate", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSingleDetailDateHandler")]
			get {
				const string __id = "getSingleDetailDate.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					// No arguments are passed, and the call goes to this object's Java instance.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SingleDetailDateInput.
		/// </summary>
		static Delegate cb_getSingleDetailDateInput;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SingleDetailDateInput, created lazily.
		/// </summary>
		static Delegate GetGetSingleDetailDateInputHandler ()
		{
			if (cb_getSingleDetailDateInput == null)
				cb_getSingleDetailDateInput = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSingleDetailDateInput);
			return cb_getSingleDetailDateInput;
		}

		/// <summary>
		/// Entry point for Java calls of getSingleDetailDateInput on a managed subclass.
		/// </summary>
		static IntPtr n_GetSingleDetailDateInput (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SingleDetailDateInput);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSingleDetailDateInput.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SingleDetailDateInput {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSingleDetailDateInput' and count(parameter)=0]"
			[Register ("getSingleDetailDateInput", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSingleDetailDateInputHandler")]
			get {
				const string __id = "getSingleDetailDateInput.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					// Each read resolves nothing new once the method ID is cached. It only
					// performs the call.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SingleDetailEdit.
		/// </summary>
		static Delegate cb_getSingleDetailEdit;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SingleDetailEdit.
		/// </summary>
		static Delegate GetGetSingleDetailEditHandler ()
		{
			if (cb_getSingleDetailEdit == null)
				cb_getSingleDetailEdit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSingleDetailEdit);
			return cb_getSingleDetailEdit;
		}

		/// <summary>
		/// Reads the managed SingleDetailEdit for Java and converts the result to a local
		/// reference.
		/// </summary>
		static IntPtr n_GetSingleDetailEdit (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SingleDetailEdit);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSingleDetailEdit.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SingleDetailEdit {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSingleDetailEdit' and count(parameter)=0]"
			[Register ("getSingleDetailEdit", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSingleDetailEditHandler")]
			get {
				const string __id = "getSingleDetailEdit.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SingleDetailTime.
		/// </summary>
		static Delegate cb_getSingleDetailTime;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SingleDetailTime, created once and reused.
		/// </summary>
		static Delegate GetGetSingleDetailTimeHandler ()
		{
			if (cb_getSingleDetailTime == null)
				cb_getSingleDetailTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSingleDetailTime);
			return cb_getSingleDetailTime;
		}

		/// <summary>
		/// Entry point for Java calls of getSingleDetailTime.
		/// </summary>
		static IntPtr n_GetSingleDetailTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SingleDetailTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSingleDetailTime, which is paired by name with SingleDetailDate above.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SingleDetailTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSingleDetailTime' and count(parameter)=0]"
			[Register ("getSingleDetailTime", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSingleDetailTimeHandler")]
			get {
				const string __id = "getSingleDetailTime.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SpotDate.
		/// </summary>
		static Delegate cb_getSpotDate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SpotDate.
		/// </summary>
		static Delegate GetGetSpotDateHandler ()
		{
			if (cb_getSpotDate == null)
				cb_getSpotDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpotDate);
			return cb_getSpotDate;
		}

		/// <summary>
		/// Borrowed reference in, fresh local reference out, with null mapped to a null handle.
		/// </summary>
		static IntPtr n_GetSpotDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SpotDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSpotDate.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SpotDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSpotDate' and count(parameter)=0]"
			[Register ("getSpotDate", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSpotDateHandler")]
			get {
				const string __id = "getSpotDate.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for SpotTime.
		/// </summary>
		static Delegate cb_getSpotTime;
#pragma warning disable 0169
		/// <summary>
		/// Connector for SpotTime.
		/// </summary>
		static Delegate GetGetSpotTimeHandler ()
		{
			if (cb_getSpotTime == null)
				cb_getSpotTime = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSpotTime);
			return cb_getSpotTime;
		}

		/// <summary>
		/// Entry point for Java calls of getSpotTime on a managed subclass.
		/// </summary>
		static IntPtr n_GetSpotTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SpotTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getSpotTime.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat SpotTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getSpotTime' and count(parameter)=0]"
			[Register ("getSpotTime", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetSpotTimeHandler")]
			get {
				const string __id = "getSpotTime.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for Threed, the last overridable getter in this type.
		/// </summary>
		static Delegate cb_getThreed;
#pragma warning disable 0169
		/// <summary>
		/// Connector for Threed. It uses the same delegate shape as every getter above.
		/// </summary>
		static Delegate GetGetThreedHandler ()
		{
			if (cb_getThreed == null)
				cb_getThreed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetThreed);
			return cb_getThreed;
		}

		/// <summary>
		/// Reads the managed Threed and returns it to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetThreed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Util.DateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Threed);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wraps the Java getThreed, using the name exactly as the Java method spells it.
		/// </summary>
		public unsafe virtual global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat Threed {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.common.util']/class[@name='DateFormatManager']/method[@name='getThreed' and count(parameter)=0]"
			[Register ("getThreed", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetThreedHandler")]
			get {
				// Key for getThreed. Keep it in step with the Register attribute above.
				const string __id = "getThreed.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Takes ownership of the returned local reference and yields the managed peer,
					// or null.
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
