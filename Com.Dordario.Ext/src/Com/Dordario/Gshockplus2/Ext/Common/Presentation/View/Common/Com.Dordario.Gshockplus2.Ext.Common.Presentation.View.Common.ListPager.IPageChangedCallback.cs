/*
 * Lets managed code call onPageChanged() on a Java object that implements ListPager's
 * PageChangedCallback, and lets Java call managed implementations of the same interface.
 * IPageChangedCallbackInvoker rejects handles of any other Java type during construction. It keeps
 * a global reference to the wrapped object's class from construction until Dispose and looks up
 * the method ID lazily against that class. The reverse direction runs from the handler named in
 * IPageChangedCallback's Register attribute, GetOnPageChangedHandler, to n_OnPageChanged, which
 * finds the managed object and calls its OnPageChanged.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common {
	public partial class ListPager
	{
		/// <summary>
		/// <para> ページが変わった時に実行されるcallbackインターフェース</para>
		/// </summary>
		/// <java-name>
		/// com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$PageChangedCallback
		/// </java-name>
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$PageChangedCallback", DoNotGenerateAcw=true)]
		internal partial class IPageChangedCallbackInvoker
			: global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.IPageChangedCallback
		{

			/// <summary>
			/// Returns the one static _members shared by all invokers of this interface; it maps
			/// the Java type name to this managed class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base class the runtime class of the wrapped object that the constructor
			/// stored, not the interface's own class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Interface class handle from _members, available without an instance, which is why
			/// Validate uses it instead of class_ref.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Per-instance global reference, zero before construction finishes and after Dispose.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.IPageChangedCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.IPageChangedCallback> (handle, transfer);
			}

			/// <summary>
			/// Evaluated as the base-constructor argument, so an InvalidCastException naming both
			/// types is thrown before any wrapper state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.common.presentation.view.common.ListPager.PageChangedCallback"));
				return handle;
			}

			/// <summary>
			/// The zero check plus the reset makes repeated Dispose calls harmless for the class
			/// reference before the base class releases the object handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IPageChangedCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The local class reference from GetObjectClass would stop being valid after the
				// native frame ends, so a global copy is kept and the local one is deleted
				// straight away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).PeerReference.Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// Holding the delegate in a static field builds it only once and keeps it from being
			/// collected while the native side still refers to it.
			/// </summary>
			static Delegate cb_onPageChanged;
#pragma warning disable 0169
			/// <summary>
			/// Reached only by name from the Register attribute string, so the compiler sees no
			/// caller and its warning is suppressed.
			/// </summary>
			static Delegate GetOnPageChangedHandler ()
			{
				if (cb_onPageChanged == null)
					cb_onPageChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPageChanged);
				return cb_onPageChanged;
			}

			/// <summary>
			/// Called from Java when onPageChanged runs on a managed implementation; DoNotTransfer
			/// leaves the caller's reference owned by the caller.
			/// </summary>
			static void n_OnPageChanged (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.IPageChangedCallback __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.IPageChangedCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnPageChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cache for this instance, filled on the first OnPageChanged call.
			/// </summary>
			IntPtr id_onPageChanged;
			public unsafe void OnPageChanged ()
			{
				// The lookup runs against class_ref, so it targets the wrapped object's actual
				// class; later calls skip it.
				if (id_onPageChanged == IntPtr.Zero)
					id_onPageChanged = JNIEnv.GetMethodID (class_ref, "onPageChanged", "()V");
				// No argument buffer is needed because onPageChanged takes no parameters.
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).PeerReference.Handle, id_onPageChanged);
			}
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$PageChangedCallback", typeof (ListPager.IPageChangedCallbackInvoker));
		}

		/// <summary>
		/// <para> ページが変わった時に実行されるcallbackインターフェース</para>
		/// </summary>
		/// <java-name>
		/// com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$PageChangedCallback
		/// </java-name>
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$PageChangedCallback", "", "Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager/IPageChangedCallbackInvoker")]
		public partial interface IPageChangedCallback : global::Android.Runtime.IJavaObject {

			/// <java-name>
			/// onPageChanged
			/// </java-name>
			[global::Android.Runtime.Register ("onPageChanged", "()V", "GetOnPageChangedHandler:Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager/IPageChangedCallbackInvoker, BindingLibrary.Droid.MelbeVan")]
			void OnPageChanged ();
		}
	}

}
