/*
 * Exposes the Java NetworkStatus object: the static Instance getter fetches it from Java's
 * getInstance, and IsConnected returns the boolean from Java's isConnected. IsConnected is virtual
 * and names a handler, so when Java reads isConnected on a managed subclass, n_IsConnected passes
 * the call to the managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='NetworkStatus']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/util/NetworkStatus", DoNotGenerateAcw=true)]
	public partial class NetworkStatus : global::Java.Lang.Object {


		/// <summary>
		/// JNI handle of the Java NetworkStatus class from the shared member table.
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
		/// Wraps an existing Java object, such as the one Instance returns.
		/// </summary>
		protected NetworkStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/util/NetworkStatus", typeof (NetworkStatus));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='NetworkStatus']/method[@name='isConnected' and count(parameter)=0]"
		public virtual unsafe bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				const string __id = "isConnected.()Z";
				try {
					// Each read is a new JNI call, so two reads can give different answers; store
					// the value if it must stay the same across a block of code.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for the Java-to-managed path of isConnected, created on first request and then
		/// reused.
		/// </summary>
		static Delegate cb_isConnected;
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Wraps the Java peer without taking ownership, then returns the managed property, so a
		/// subclass override decides the value Java sees.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.NetworkStatus __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.NetworkStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='NetworkStatus']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.NetworkStatus Instance {
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/gravitymaster/util/NetworkStatus;", "")]
			get {
				const string __id = "getInstance.()Lcom/dordario/gshockplus2/ext/gravitymaster/util/NetworkStatus;";
				try {
					// Each read calls the Java static getInstance again; TransferLocalRef gives
					// the returned local reference to the wrapper.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util.NetworkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

	}
}
