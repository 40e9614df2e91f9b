/*
 * Wraps a Java connectivity-status class for .NET code. Instance asks Java's getInstance for the
 * object, and IsConnected calls isConnected on that object through JNI. The class has no public
 * constructor, so managed code only gets objects handed back from Java. For a managed subclass,
 * n_IsConnected (registered through GetIsConnectedHandler) routes Java's isConnected calls to the
 * C# override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='NetworkStatus']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/util/NetworkStatus", DoNotGenerateAcw=true)]
	public class NetworkStatus : global::Java.Lang.Object {
		/// <summary>
		/// Method IDs for getInstance and isConnected are resolved through this table by name and
		/// signature, so it must name the same Java class as the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/util/NetworkStatus", typeof (NetworkStatus));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, and it only wraps an existing Java object. The transfer
		/// argument decides whether this wrapper owns the reference.
		/// </summary>
		protected NetworkStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public unsafe static global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.NetworkStatus Instance {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='NetworkStatus']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/dordario/gshockplus2/ext/mudmaster/util/NetworkStatus;", "")]
			get {
				try {
					// Each read calls Java, so the result reflects whatever object getInstance
					// returns at that moment.
					JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getInstance.()Lcom/dordario/gshockplus2/ext/mudmaster/util/NetworkStatus;", null);
					return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.NetworkStatus> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			// The delegate is created once and kept static so the native callback is not collected
			// while Java may still call it.
			if (cb_isConnected == null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed peer without taking over the reference
		/// and returns the possibly overridden IsConnected value as a JNI boolean.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.NetworkStatus __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Util.NetworkStatus> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsConnected;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsConnected {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.util']/class[@name='NetworkStatus']/method[@name='isConnected' and count(parameter)=0]"
			[Register ("isConnected", "()Z", "GetIsConnectedHandler")]
			get {
				try {
					// The status is fetched from Java on every read and is never stored on this
					// side.
					bool __result = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isConnected.()Z", this, null);
					return __result;
				} finally {
				}
			}
		}

	}
}
