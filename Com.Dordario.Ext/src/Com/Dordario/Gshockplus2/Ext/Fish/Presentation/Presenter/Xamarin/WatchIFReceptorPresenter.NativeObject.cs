/*
 * Wraps a Java nested class as a managed peer whose two string callbacks work in both directions.
 * A managed call to CallbackPortData or CallbackTideData turns the string into a Java local
 * reference and invokes the Java method of the same name. When Java calls one of these methods on
 * an object backed by a managed subclass, the runtime gets a delegate from the registered handler
 * getter, rebuilds managed values from the raw handles and calls the managed virtual method. The
 * public constructor binds the new Java object to an outer presenter instance.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Xamarin {
	public partial class WatchIFReceptorPresenter {
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/fish/presentation/presenter/xamarin/WatchIFReceptorPresenter$NativeObject", DoNotGenerateAcw=true)]
		public class NativeObject : global::Java.Lang.Object {

			/// <summary>
			/// Lookup table keyed by the Java class name. class_ref, the threshold overrides and
			/// every constructor and method call below resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/presentation/presenter/xamarin/WatchIFReceptorPresenter$NativeObject", typeof (WatchIFReceptorPresenter.NativeObject));

			/// <summary>
			/// The handler getters build these delegates on first request and then reuse them, one
			/// per Java callback.
			/// </summary>
			static Delegate cb_callbackPortData_Ljava_lang_String_;
			static Delegate cb_callbackTideData_Ljava_lang_String_;

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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


#pragma warning disable 0169
			static Delegate GetCallbackPortData_Ljava_lang_String_Handler ()
			{
				// The delegate is created only while the field is null, so later requests for the
				// same callback return the same delegate object.
				if (cb_callbackPortData_Ljava_lang_String_ == null)
					cb_callbackPortData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CallbackPortData_Ljava_lang_String_);
				return cb_callbackPortData_Ljava_lang_String_;
			}

			static void n_CallbackPortData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				// DoNotTransfer leaves the incoming handles owned by the caller, so this method
				// only reads them and never releases them.
				WatchIFReceptorPresenter.NativeObject __this = global::Java.Lang.Object.GetObject<WatchIFReceptorPresenter.NativeObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// Virtual dispatch lets an override in a managed subclass receive the callback.
				__this.CallbackPortData (p0);
			}
#pragma warning restore 0169

#pragma warning disable 0169
			static Delegate GetCallbackTideData_Ljava_lang_String_Handler ()
			{
				if (cb_callbackTideData_Ljava_lang_String_ == null)
					cb_callbackTideData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CallbackTideData_Ljava_lang_String_);
				return cb_callbackTideData_Ljava_lang_String_;
			}

			static void n_CallbackTideData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				WatchIFReceptorPresenter.NativeObject __this = global::Java.Lang.Object.GetObject<WatchIFReceptorPresenter.NativeObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.CallbackTideData (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// The runtime uses this to wrap a Java object that already exists; it adopts the given
			/// reference and creates nothing.
			/// </summary>
			protected NativeObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference path: class[@name='WatchIFReceptorPresenter']/class[@name='NativeObject']/constructor[@name='WatchIFReceptorPresenter.NativeObject' and count(parameter)=1 and parameter[1][@type='com.dordario.gshockplus2.ext.fish.presentation.presenter.xamarin.WatchIFReceptorPresenter']]
			[global::Android.Runtime.Register (".ctor", "(Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/xamarin/WatchIFReceptorPresenter;)V", "")]
			public unsafe NativeObject (WatchIFReceptorPresenter __self) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This builds
				// "(Lcom/dordario/gshockplus2/ext/fish/presentation/presenter/xamarin/WatchIFReceptorPresenter;)V"
				// from the enclosing type. The Java constructor takes the outer presenter instance
				// as its only argument.
				string __id = "(L" + JNIEnv.GetJniName (GetType ().DeclaringType) + ";)V";
				// A handle that is already set means the Java object exists, so no second instance
				// is created.
				if (Handle != IntPtr.Zero)
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null outer presenter is passed to Java as a null reference and does not
					// fail here.
					__args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
					// Start, SetHandle and Finish run in this order, so the new Java object is
					// bound to this peer, with its local reference taken over, before creation
					// completes.
					JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
					SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the outer presenter reachable until the JNI call that reads its handle
					// has returned.
					GC.KeepAlive (__self);
				}
			}

			// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/class[@name='NativeObject']/method[@name='callbackPortData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]
			[global::Android.Runtime.Register ("callbackPortData", "(Ljava/lang/String;)V", "GetCallbackPortData_Ljava_lang_String_Handler")]
			public virtual unsafe void CallbackPortData (string? p0)
			{
				// The Java string is a local reference owned by this method, and the finally block
				// releases it.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// The key joins the Java method name to its JNI signature: one String argument
					// and a void return.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("callbackPortData.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Deleting the reference in finally frees it even when the Java call throws,
					// so repeated calls do not pile up local references.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference path: class[@name='WatchIFReceptorPresenter']/class[@name='NativeObject']/method[@name='callbackTideData' and count(parameter)=1 and parameter[1][@type='java.lang.String']]
			[global::Android.Runtime.Register ("callbackTideData", "(Ljava/lang/String;)V", "GetCallbackTideData_Ljava_lang_String_Handler")]
			public virtual unsafe void CallbackTideData (string? p0)
			{
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("callbackTideData.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
	}
}
