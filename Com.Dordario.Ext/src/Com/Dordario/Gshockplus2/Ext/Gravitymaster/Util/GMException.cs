/*
 * Lets managed code create and catch the Java exception GMException, which carries a GMError. The
 * constructor passes the error to Java through two-phase JNI creation, and GmError reads it back
 * from the Java object. GmError is virtual and names a handler, so when a managed subclass
 * overrides it, Java callers reach that override through n_GetGmError.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMException']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/util/GMException", DoNotGenerateAcw=true)]
	public partial class GMException : global::Java.Lang.Exception {

		/// <summary>
		/// JNI handle of the Java GMException class from the shared member table.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java exception object; used when a Java GMException crosses into
		/// managed code.
		/// </summary>
		protected GMException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Shared member table for the Java GMException class, used by the constructor and by
		/// GmError.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/util/GMException", typeof (GMException));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMException']/constructor[@name='GMException' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.gravitymaster.util.GMError']]"
		[Register (".ctor", "(Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;)V", "")]
		public unsafe GMException (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means this wrapper was built around an existing Java
			// object, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// StartCreateInstance allocates a Java object of the type that matches GetType(),
				// so a managed subclass gets its own Java class. SetHandle attaches it before
				// FinishCreateInstance runs the Java constructor, so callbacks made during
				// construction find this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;)V", this, __args);
			} finally {
				// Keeps the GMError wrapper alive until the Java constructor has used its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='GMException']/method[@name='getGmError' and count(parameter)=0]"
		public virtual unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError GmError {
			[Register ("getGmError", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;", "GetGetGmErrorHandler")]
			get {
				const string __id = "getGmError.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/GMError;";
				try {
					// Dispatch follows the threshold rule, so a managed override of GmError that
					// calls base reaches the Java getter without recursing.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of getGmError, created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_getGmError;
		static Delegate GetGetGmErrorHandler ()
		{
			if (cb_getGmError == null)
				cb_getGmError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetGmError);
			return cb_getGmError;
		}

		/// <summary>
		/// Runs the managed getter for a Java caller and returns the result through
		/// ToLocalJniHandle, a new local reference that Java then owns.
		/// </summary>
		static IntPtr n_GetGmError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMException __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.GMException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GmError);
		}

	}
}
