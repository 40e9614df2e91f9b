/*
 * Binds a Java date and time format manager to managed code in both directions. Instance calls the
 * Java static getInstance on each read and wraps the result. FMWDate and FMWTime call their Java
 * getters and wrap the GDateFormat each returns. Those two properties are virtual and registered
 * with handler names, so a managed subclass can override them. Java then calls back through
 * n_GetFMWDate or n_GetFMWTime, which find the managed peer and read the overriding property. All
 * JNI work goes through one static JniPeerMembers bound to the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Util {
	/// <summary>
	/// <para>日付・時間表示のフォーマットマネージャ</para>
	/// </summary>
	/// <java-name>com/dordario/gshockplus2/ext/fish/util/FishWDateFormatManager</java-name>
	[Register ("com/dordario/gshockplus2/ext/fish/util/FishWDateFormatManager", DoNotGenerateAcw=true)]
	public class FishWDateFormatManager : global::Java.Lang.Object {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/util/FishWDateFormatManager", typeof (FishWDateFormatManager));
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
		/// Wraps an existing Java object. There is no public constructor, so managed code obtains
		/// an instance through Instance.
		/// </summary>
		protected FishWDateFormatManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getFMWDate;
#pragma warning disable 0169
		static Delegate GetGetFMWDateHandler ()
		{
			// The bridge delegate is built on first request and then reused.
			// JNINativeWrapper.CreateDelegate wraps n_GetFMWDate so that a managed exception is
			// dealt with at the JNI boundary rather than unwinding through Java frames.
			if (cb_getFMWDate == null)
				cb_getFMWDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFMWDate);
			return cb_getFMWDate;
		}

		static IntPtr n_GetFMWDate (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because native__this belongs to the Java caller; the bridge only
			// borrows it to find the managed peer.
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishWDateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishWDateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads FMWDate virtually, so a managed override runs. The result is returned to the
			// Java caller as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.FMWDate);
		}
#pragma warning restore 0169

		static Delegate cb_getFMWTime;
#pragma warning disable 0169
		static Delegate GetGetFMWTimeHandler ()
		{
			if (cb_getFMWTime == null)
				cb_getFMWTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetFMWTime);
			return cb_getFMWTime;
		}

		static IntPtr n_GetFMWTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishWDateFormatManager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishWDateFormatManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mirrors the date bridge, but reads FMWTime instead.
			return JNIEnv.ToLocalJniHandle (__this.FMWTime);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat FMWDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishWDateFormatManager']/method[@name='getFMWDate' and count(parameter)=0]"
			[Register ("getFMWDate", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetFMWDateHandler")]
			get {
				const string __id = "getFMWDate.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";

		try {
					// When the instance's type is this binding, InvokeVirtualObjectMethod makes a
					// normal virtual Java call. For a managed subclass it calls the Java
					// implementation non-virtually, so base.FMWDate inside an override reaches
					// Java instead of recursing back into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat FMWTime {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishWDateFormatManager']/method[@name='getFMWTime' and count(parameter)=0]"
			[Register ("getFMWTime", "()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;", "GetGetFMWTimeHandler")]
			get {
				const string __id = "getFMWTime.()Lcom/dordario/gshockplus2/ext/common/util/GDateFormat;";

		try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GDateFormat> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishWDateFormatManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.util']/class[@name='FishWDateFormatManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/fish/util/FishWDateFormatManager;", "")]
			get {
				const string __id = "getInstance.()Lcom/dordario/gshockplus2/ext/fish/util/FishWDateFormatManager;";

		try {
					// A static call with no arguments, so every read of Instance invokes
					// getInstance again. The wrapper then takes over the returned local reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Util.FishWDateFormatManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
