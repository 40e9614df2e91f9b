/*
 * Lets managed code create and use a Java list model object through JNI. The constructors build
 * the Java object and attach its handle to this wrapper. Count, Models and CanEqual forward each
 * call to the matching Java method. The static n_ callbacks and their handler getters carry calls
 * the other way, so Java code reaching getCount, setCount, getModels, setModels or canEqual runs
 * the managed member, including a managed subclass's override. Every path looks up the Java class
 * and methods through the one shared _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.domain.model']/class[@name='GroupListModel']"
	[global::Android.Runtime.Register("com/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupListModel", DoNotGenerateAcw=true)]
	public class GroupListModel : global::Java.Lang.Object {

		/// <summary>
		/// Gives the JNI handle of the Java class, read from the shared _members table and not from
		/// any instance.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The base class uses this table to dispatch this type's Java calls and to find its
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The runtime compares an instance against this class to tell this exact type from a
			// managed subclass when it picks how to dispatch a call.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed side of the same check made with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected GroupListModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/util/List;)V", "")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.domain.model']/class[@name='GroupListModel']/constructor[@name='GroupListModel' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.dordario.gshockplus2.ext.gravitymaster.domain.model.GroupListRowModel&gt;']]"
		public unsafe GroupListModel (global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, for example one created
			// for a subclass, so building a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a local JNI reference to a java.util.List so it can be
			// passed as the one constructor argument.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>.ToLocalJniHandle (p0);
			try {
				// One stack slot, matching the single parameter in the "(Ljava/util/List;)V"
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The object is created in two steps, with SetHandle between them, so this wrapper
				// owns the handle before the Java constructor body runs in FinishCreateInstance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;)V", this, __args);
			} finally {
				// Runs even if creation throws, so the temporary local reference is always
				// released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Stops the managed list from being collected before the native call has finished
				// with it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register (".ctor", "(Ljava/util/List;I)V", "")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.domain.model']/class[@name='GroupListModel']/constructor[@name='GroupListModel' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;com.dordario.gshockplus2.ext.gravitymaster.domain.model.GroupListRowModel&gt;'] and parameter[2][@type='int']]"
		public unsafe GroupListModel (global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>? p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same check as the one-argument constructor: an existing handle means no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>.ToLocalJniHandle (p0);
			try {
				// Two slots: the list reference first, then the int, in the order of
				// "(Ljava/util/List;I)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;I)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;I)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the delegate that the runtime registers as the native getCount. It is made on the
		/// first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getCount;
		static Delegate GetGetCountHandler ()
		{
			if (cb_getCount == null)
				cb_getCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCount);
			return cb_getCount;
		}

		/// <summary>
		/// Java calls this for getCount. It finds the existing managed wrapper without taking over
		/// the reference, then reads Count, so a managed override's result goes back to Java.
		/// </summary>
		static int n_GetCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Count;
			return __ret;
		}

		static Delegate? cb_setCount_I;
		static Delegate GetSetCount_IHandler ()
		{
			if (cb_setCount_I == null)
				cb_setCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCount_I);
			return cb_setCount_I;
		}

		/// <summary>
		/// The setCount counterpart: it hands the Java int to the Count setter, which a managed
		/// subclass may override.
		/// </summary>
		static void n_SetCount_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Count = p0;
		}

		/// <summary>
		/// Each get or set is one JNI call to getCount or setCount, so nothing is cached on the
		/// managed side.
		/// </summary>
		public virtual unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				try {
					// A null argument pointer, because "()I" has no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getCount.()I", this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setCount", "(I)V", "GetSetCount_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCount.(I)V", this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getModels;
		static Delegate GetGetModelsHandler ()
		{
			if (cb_getModels == null)
				cb_getModels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetModels);
			return cb_getModels;
		}

		/// <summary>
		/// Reads Models, which may be overridden, and returns it to Java as a new local list
		/// reference.
		/// </summary>
		static IntPtr n_GetModels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.Models;
			return global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>.ToLocalJniHandle (__ret);
		}

		static Delegate? cb_setModels_Ljava_util_List_;
		static Delegate GetSetModels_Ljava_util_List_Handler ()
		{
			if (cb_setModels_Ljava_util_List_ == null)
				cb_setModels_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetModels_Ljava_util_List_);
			return cb_setModels_Ljava_util_List_;
		}

		static void n_SetModels_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java list without taking ownership, because the reference stays
			// owned by the JNI caller.
			global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>? p0 = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Models = p0;
		}

		/// <summary>
		/// Forwards to getModels and setModels, converting between a managed list and
		/// java.util.List in each direction.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>? Models {
			[Register ("getModels", "()Ljava/util/List;", "GetGetModelsHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getModels.()Ljava/util/List;", this, null);
					// TransferLocalRef gives the returned local reference to the list wrapper, so
					// this getter does not delete it.
					return global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setModels", "(Ljava/util/List;)V", "GetSetModels_Ljava_util_List_Handler")]
			set {
				// The list is converted before the try block, so the finally block always has a
				// reference to release.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListRowModel>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setModels.(Ljava/util/List;)V", this, __args);
				} finally {
					// Releases the temporary reference, then keeps value alive until the Java call
					// has returned.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_canEqual_Ljava_lang_Object_;
		static Delegate GetCanEqual_Ljava_lang_Object_Handler ()
		{
			if (cb_canEqual_Ljava_lang_Object_ == null)
				cb_canEqual_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CanEqual_Ljava_lang_Object_);
			return cb_canEqual_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java calls this for canEqual. It wraps both the receiver and the argument without
		/// ownership and returns the result of the managed CanEqual.
		/// </summary>
		static bool n_CanEqual_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Domain.Model.GroupListModel> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CanEqual (p0);
			return __ret;
		}

		[Register ("canEqual", "(Ljava/lang/Object;)Z", "GetCanEqual_Ljava_lang_Object_Handler")]
		public virtual unsafe bool CanEqual (global::Java.Lang.Object? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("canEqual.(Ljava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps p0's handle valid until the Java call has returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Ties the Java class path to this managed type. Every handle, class reference and method
		/// call in this class is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/domain/model/GroupListModel", typeof (GroupListModel));
	}
}
