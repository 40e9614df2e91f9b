/*
 * Wraps a Java object that implements SnsTwitterSessionOutput as an ISnsTwitterSessionOutput,
 * bridging its single void method isTwitterSession(boolean) in both directions. The constructor
 * validates the handle and holds a global reference to the object's runtime class.
 * IsTwitterSession looks up the method ID on that class once and calls it through JNI. Java calls
 * to a managed implementation arrive in n_IsTwitterSession_Z, which forwards them.
 */
using Android.Runtime;
using Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail;
using Java.Interop;
using System;

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.presentation.presenter.stampdetail']/interface[@name='SnsTwitterSessionOutput']"
	[Register("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stampdetail/SnsTwitterSessionOutput", DoNotGenerateAcw=true)]
	internal class ISnsTwitterSessionOutputInvoker : global::Java.Lang.Object, ISnsTwitterSessionOutput {
		/// <summary>
		/// Global reference to the runtime class. Every method-ID lookup needs it, and Dispose
		/// deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class handle taken from _members, used only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.ISnsTwitterSessionOutput GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.ISnsTwitterSessionOutput> (handle, transfer);
		}

		/// <summary>
		/// Evaluated inside the base-constructor call, so a handle that does not implement
		/// SnsTwitterSessionOutput raises InvalidCastException before the object is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				            JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.gravitymaster.presentation.presenter.stampdetail.SnsTwitterSessionOutput"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISnsTwitterSessionOutputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and freed right away, because
			// local references do not outlive the current JNI call.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	
		static Delegate cb_isTwitterSession_Z;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback delegate on the first request and returns the cached one after
		/// that.
		/// </summary>
		static Delegate GetIsTwitterSession_ZHandler ()
		{
			if (cb_isTwitterSession_Z == null)
				cb_isTwitterSession_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_IsTwitterSession_Z);
			return cb_isTwitterSession_Z;
		}

		/// <summary>
		/// Java's boolean already arrives marshalled as p0, so only the target object needs
		/// resolving, and it is resolved without taking ownership of native__this.
		/// </summary>
		static void n_IsTwitterSession_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.ISnsTwitterSessionOutput __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stampdetail.ISnsTwitterSessionOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IsTwitterSession (p0);
		}
#pragma warning restore 0169

		IntPtr id_isTwitterSession_Z;
		/// <summary>
		/// Although the name reads like a query, this returns nothing. The Java signature (Z)V
		/// takes one boolean and is void, so the value is passed to Java rather than read back.
		/// </summary>
		public unsafe void IsTwitterSession (bool p0)
		{
			if (id_isTwitterSession_Z == IntPtr.Zero)
				id_isTwitterSession_Z = JNIEnv.GetMethodID (class_ref, "isTwitterSession", "(Z)V");
			// One-slot stack buffer that carries p0 as a JNI boolean.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_isTwitterSession_Z, __args);
		}

		/// <summary>
		/// Static member table binding the Java interface path to this invoker type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stampdetail/SnsTwitterSessionOutput", typeof (ISnsTwitterSessionOutputInvoker));

	}
}
