/*
 * Two managed peers for Java list fragments. Each pairs one Java class with its own _members
 * binding and a single boolean onReceive method. A C# call to OnReceive packs the flag into a
 * one-element JNI argument array and invokes the Java method. When Java calls onReceive on an
 * overriding managed subclass, the call arrives through n_OnReceive_Z, which finds the managed
 * object and calls OnReceive. Both classes use the same construction order: skip when a handle
 * already exists, otherwise create the Java instance, take over its reference, then run its
 * constructor.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.List {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.list']/class[@name='NoActivityDataFragment']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/activitylog/list/NoActivityDataFragment", DoNotGenerateAcw=true)]
	public class NoActivityDataFragment : global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.List.ListBaseFragment {

		/// <summary>
		/// Hides the base class_ref, so this type reports its own Java class rather than that of
		/// ListBaseFragment.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this Java class and managed type to the base peer, which uses them to tell a
		/// managed subclass from this type itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the incoming reference.
		/// </summary>
		protected NoActivityDataFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		/// <summary>
		/// Declared new so this class binds its own Java class instead of reaching the inherited
		/// binding of ListBaseFragment.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/activitylog/list/NoActivityDataFragment", typeof (NoActivityDataFragment));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.list']/class[@name='NoActivityDataFragment']/constructor[@name='NoActivityDataFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NoActivityDataFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, and creating another would orphan
			// it.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference from creation to the peer, which keeps
			// its own reference and releases the local one.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached on first use by GetOnReceive_ZHandler, then reused.
		/// </summary>
		static Delegate cb_onReceive_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in OnReceive's Register attribute; the runtime calls it when a managed subclass
		/// overrides onReceive.
		/// </summary>
		static Delegate GetOnReceive_ZHandler ()
		{
			if (cb_onReceive_Z == null)
				cb_onReceive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReceive_Z);
			return cb_onReceive_Z;
		}

		/// <summary>
		/// Java passes the boolean as p0 unchanged; DoNotTransfer leaves this object's reference
		/// with the caller.
		/// </summary>
		static void n_OnReceive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.List.NoActivityDataFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.list']/class[@name='NoActivityDataFragment']/method[@name='onReceive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onReceive", "(Z)V", "GetOnReceive_ZHandler")]
		public virtual unsafe void OnReceive (bool p0)
		{
			// One slot holds the single boolean; stackalloc keeps it on the stack only for the
			// call, which is why the method is unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// For a managed subclass the Java body is invoked non-virtually, so an override
			// calling base does not recurse through n_OnReceive_Z.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Z)V", this, __args);
		}

	}
}

// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.list']/class[@name='NoSpotDataFragment']"
namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.List {
	/// <summary>
	/// Same shape as NoActivityDataFragment but bound to a different Java class. Its _members,
	/// callback cache and handler are separate fields, so the two classes never share dispatch
	/// state.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/activitylog/list/NoSpotDataFragment", DoNotGenerateAcw=true)]
	public class NoSpotDataFragment : global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.List.ListBaseFragment {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected NoSpotDataFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		/// <summary>
		/// Hides the inherited binding; onReceive lookups resolve against this Java class.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/activitylog/list/NoSpotDataFragment", typeof (NoSpotDataFragment));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.list']/class[@name='NoSpotDataFragment']/constructor[@name='NoSpotDataFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NoSpotDataFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already built the object and set the handle.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Separate from NoActivityDataFragment's cache because static fields belong to each class.
		/// </summary>
		static Delegate cb_onReceive_Z;
#pragma warning disable 0169
		static Delegate GetOnReceive_ZHandler ()
		{
			if (cb_onReceive_Z == null)
				cb_onReceive_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_OnReceive_Z);
			return cb_onReceive_Z;
		}

		/// <summary>
		/// Reached only for managed overrides; it finds the existing peer and passes the flag
		/// through.
		/// </summary>
		static void n_OnReceive_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.List.NoSpotDataFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.list']/class[@name='NoSpotDataFragment']/method[@name='onReceive' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onReceive", "(Z)V", "GetOnReceive_ZHandler")]
		public virtual unsafe void OnReceive (bool p0)
		{
			// Same single-slot argument array as NoActivityDataFragment.OnReceive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onReceive.(Z)V", this, __args);
		}

	}
}
