/*
 * Binds the Java class MultiDexs: it can be created with its no-argument constructor and has a
 * static Install method that takes an Application. Install is a plain static call with no managed
 * override path. Construction uses the same two-phase JNI creation as the other bound classes with
 * constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;



namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='MultiDexs']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/util/MultiDexs", DoNotGenerateAcw=true)]
	public partial class MultiDexs : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java MultiDexs class from the shared member table.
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
		/// Wraps an existing Java MultiDexs object without creating a new one.
		/// </summary>
		protected MultiDexs (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/util/MultiDexs", typeof (MultiDexs));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='MultiDexs']/constructor[@name='MultiDexs' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MultiDexs ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the object is already tied to a Java instance, so
			// no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The "()V" signature picks the Java no-argument constructor; the handle is set
				// before the constructor body runs, so the wrapper is reachable during it.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.gravitymaster.util']/class[@name='MultiDexs']/method[@name='install' and count(parameter)=1 and parameter[1][@type='android.app.Application']]"
		[Register ("install", "(Landroid/app/Application;)V", "")]
		public static unsafe void Install (global::Android.App.Application p0)
		{
			const string __id = "install.(Landroid/app/Application;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null application is passed as IntPtr.Zero, which is a Java null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A static method needs no dispatch choice; the call goes straight to the Java
				// class that _members looked up.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the Application wrapper alive until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
