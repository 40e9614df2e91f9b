/*
 * Wraps a Java list adapter class so managed code can create it from a list of FishPointAreaModel
 * and call its getCount, getItem, getItemId and getView methods through JNI. Each managed member
 * packs its arguments into a stack-allocated JNI argument array and calls the Java method by name
 * and signature through the shared _members table. Calls also run the other way. Each Java method
 * is paired with a static n_ callback and a delegate built on first use, named in its Register
 * attribute. A call arriving from Java looks up this wrapper and runs the managed member, so a
 * managed subclass can override it.
 */
#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Point {
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/presentation/view/point/PointGraphRowAdapter", DoNotGenerateAcw=true)]
	public class PointGraphRowAdapter : global::Android.Widget.BaseAdapter {

		/// <summary>
		/// JNI class reference for the Java adapter class, read from the single static _members
		/// table rather than from the instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared _members table to the base class, which routes its own JNI calls
		/// through it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the invoke helpers which Java class and managed type
		/// this wrapper stands for. They use this to choose between a virtual call and a
		/// non-virtual call to this class's own Java method when the instance is a managed
		/// subclass.
		/// </summary>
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
		/// Wraps an existing Java object handle; transfer states whether this wrapper takes over
		/// the reference or only borrows it.
		/// </summary>
		protected PointGraphRowAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/util/ArrayList;)V", "")]
		public unsafe PointGraphRowAdapter (global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishPointAreaModel> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and is being bound to
			// this wrapper, so creating a second Java instance is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed list into a Java list and returns a local reference, which the
			// finally block deletes whether or not construction succeeds.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Fish.Domain.Model.FishPointAreaModel>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java object is allocated and its handle stored before FinishCreateInstance
				// runs the (Ljava/util/ArrayList;)V constructor, so a callback from that
				// constructor can already find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/ArrayList;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/ArrayList;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the managed list reachable until the Java call has finished with its
				// converted copy.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java-to-managed getCount calls; built on first request and then
		/// shared by every instance, since the field is static.
		/// </summary>
		static Delegate cb_getCount;
#pragma warning disable 0169
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Entry point when Java calls getCount. It finds the managed wrapper for the Java object
		/// without taking over its reference and returns the managed Count, which runs a subclass
		/// override if there is one.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Point.PointGraphRowAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Point.PointGraphRowAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Count;
		}
#pragma warning restore 0169

		public override unsafe int Count {
			// Metadata.xml XPath method reference: path="/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.point']/class[@name='PointGraphRowAdapter']/method[@name='getCount' and count(parameter)=0]"
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				try {
					// Calls the Java getCount by name and signature; _members picks virtual or
					// non-virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getCount.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getItem_I;
#pragma warning disable 0169
		static Delegate GetGetItem_IHandler ()
		{
			if (cb_getItem_I == null)
				cb_getItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetItem_I);
			return cb_getItem_I;
		}

		/// <summary>
		/// Java-to-managed path for getItem: the managed result is turned into a local JNI
		/// reference that Java receives as the return value.
		/// </summary>
		static IntPtr n_GetItem_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Point.PointGraphRowAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Point.PointGraphRowAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetItem (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.point']/class[@name='PointGraphRowAdapter']/method[@name='getItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
		public override unsafe global::Java.Lang.Object GetItem (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getItem.(I)Ljava/lang/Object;", this, __args);
				// TransferLocalRef makes the returned wrapper own the local reference from the
				// call, so no separate delete is needed here.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_getItemId_I;
#pragma warning disable 0169
		static Delegate GetGetItemId_IHandler ()
		{
			if (cb_getItemId_I == null)
				cb_getItemId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetItemId_I);
			return cb_getItemId_I;
		}

		/// <summary>
		/// Java-to-managed path for getItemId; the long result passes back to Java as a JNI long
		/// unchanged.
		/// </summary>
		static long n_GetItemId_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Point.PointGraphRowAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Point.PointGraphRowAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetItemId (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.point']/class[@name='PointGraphRowAdapter']/method[@name='getItemId' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getItemId", "(I)J", "GetGetItemId_IHandler")]
		public override unsafe long GetItemId (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getItemId.(I)J", this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
#pragma warning disable 0169
		static Delegate GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler ()
		{
			if (cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ == null)
				cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_L) n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_);
			return cb_getView_ILandroid_view_View_Landroid_view_ViewGroup_;
		}

		/// <summary>
		/// Java-to-managed path for getView. The position stays an int, while the recycled view and
		/// the parent are looked up as managed wrappers, either of which is null when Java passes
		/// null.
		/// </summary>
		static IntPtr n_GetView_ILandroid_view_View_Landroid_view_ViewGroup_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Point.PointGraphRowAdapter __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Fish.Presentation.View.Point.PointGraphRowAdapter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p1 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.ViewGroup p2 = global::Java.Lang.Object.GetObject<global::Android.Views.ViewGroup> (native_p2, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetView (p0, p1, p2));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.dordario.gshockplus2.ext.fish.presentation.view.point']/class[@name='PointGraphRowAdapter']/method[@name='getView' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.ViewGroup']]"
		[Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View GetView (int p0, global::Android.Views.View p1, global::Android.Views.ViewGroup p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// A null view or parent is passed to Java as a null reference (IntPtr.Zero).
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getView.(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the view and parent wrappers alive until the Java call has used their
				// handles.
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// One peer-members table for the class, shared by all instances; it binds the Java class
		/// name to this managed type and resolves the methods invoked by name above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/presentation/view/point/PointGraphRowAdapter", typeof (PointGraphRowAdapter));
	}
}
