/*
 * Exposes a Java dialog fragment class to C# with one bridged method, onAttachContext, which takes
 * an Android Context. A managed call to OnAttachContext passes the context's JNI handle to the
 * Java method, or a null handle for a null argument. When Java calls onAttachContext on an
 * overriding managed subclass, the call comes back through
 * n_OnAttachContext_Landroid_content_Context_, which maps both this object and the context to
 * managed peers. All lookups go through the static _members binding.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Common {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.common']/class[@name='BaseFullScreenDialogFragment']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/common/BaseFullScreenDialogFragment", DoNotGenerateAcw=true)]
	public class BaseFullScreenDialogFragment : global::Android.App.DialogFragment {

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

		protected BaseFullScreenDialogFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		/// <summary>
		/// Binds this type to its Java dialog fragment class; the onAttachContext lookup resolves
		/// against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/common/BaseFullScreenDialogFragment", typeof (BaseFullScreenDialogFragment));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.common']/class[@name='BaseFullScreenDialogFragment']/constructor[@name='BaseFullScreenDialogFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseFullScreenDialogFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set at this point means Java created the object first, so no second
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The peer takes ownership of the creation reference before the Java constructor runs
			// in the next step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_onAttachContext_Landroid_content_Context_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback once; JNINativeWrapper turns a managed exception into a Java one
		/// instead of letting it cross JNI.
		/// </summary>
		static Delegate GetOnAttachContext_Landroid_content_Context_Handler ()
		{
			if (cb_onAttachContext_Landroid_content_Context_ == null)
				cb_onAttachContext_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnAttachContext_Landroid_content_Context_);
			return cb_onAttachContext_Landroid_content_Context_;
		}

		static void n_OnAttachContext_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Common.BaseFullScreenDialogFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The context is resolved without taking its reference; a zero handle yields a null
			// Context.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnAttachContext (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.common']/class[@name='BaseFullScreenDialogFragment']/method[@name='onAttachContext' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("onAttachContext", "(Landroid/content/Context;)V", "GetOnAttachContext_Landroid_content_Context_Handler")]
		protected virtual unsafe void OnAttachContext (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A managed subclass reaches the Java body non-virtually here, so calling base from an
			// override does not loop back through the callback.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("onAttachContext.(Landroid/content/Context;)V", this, __args);
		}

	}
}
