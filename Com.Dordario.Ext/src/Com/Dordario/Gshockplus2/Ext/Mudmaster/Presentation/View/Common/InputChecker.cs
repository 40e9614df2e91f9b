/*
 * Wraps a Java helper class. The default constructor creates the Java object. The static
 * ContainsEmoji passes a C# string to the Java method of the same name and returns its boolean
 * answer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Common
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.common']/class[@name='InputChecker']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/common/InputChecker", DoNotGenerateAcw=true)]
	public class InputChecker : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object rather than creating one; transfer tells whether the
		/// wrapper takes over the reference.
		/// </summary>
		protected InputChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InputChecker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two-step creation with no arguments: start allocates the Java object, SetHandle
				// binds it to this wrapper, and finish runs the Java no-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("containsEmoji", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool ContainsEmoji (string? p0)
		{
			// The C# string is turned into a Java string held by a local reference; the finally
			// block deletes that reference, so repeated calls do not pile up local references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Static call, so no instance handle is involved; the Java method is picked by
				// name and signature.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("containsEmoji.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Lookup table linking this type to its Java class; every handle and call in the class
		/// resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/common/InputChecker", typeof (InputChecker));

	}
}
