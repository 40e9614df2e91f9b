/*
 * Wraps a Java object that implements ListPager's LoadDataCallback, so managed code can call its
 * loadData(int) through JNI, and routes Java calls to managed implementations back into C#.
 * ILoadDataCallbackInvoker checks the handle's Java type before it wraps it. It holds a global
 * reference to the object's runtime class and resolves the method ID against that class on first
 * use. The Register attribute on ILoadDataCallback names GetLoadData_IHandler, which supplies the
 * native entry point n_LoadData_I for the Java-to-managed direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common {
	public partial class ListPager
	{
		/// <summary>
		/// <para> ページ読み込み時に実行されるcallbackインターフェース</para>
		/// </summary>
		/// <java-name>
		/// com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$LoadDataCallback
		/// </java-name>
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$LoadDataCallback", DoNotGenerateAcw=true)]
		internal partial class ILoadDataCallbackInvoker
			: global::Java.Lang.Object, global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.ILoadDataCallback
		{

			/// <summary>
			/// Every invoker instance shares the single static _members, which ties the Java
			/// interface name to this managed type for member lookup.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the class of this particular wrapped object, taken in the constructor,
			/// rather than the interface class.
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
			/// Class handle of the interface itself; Validate needs it before any instance, and so
			/// before any class_ref, exists.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Global reference owned by this instance: the constructor creates it and Dispose
			/// deletes it.
			/// </summary>
			IntPtr class_ref;

			public static global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.ILoadDataCallback GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.ILoadDataCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
			/// InvalidCastException before the base class ever stores or takes ownership of it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.common.presentation.view.common.ListPager.LoadDataCallback"));
				return handle;
			}

			/// <summary>
			/// Zeroing after the delete means a second Dispose skips DeleteGlobalRef instead of
			/// freeing the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ILoadDataCallbackInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference, which is valid only until the current
				// native frame returns, so it is promoted to a global one and the local is freed
				// at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).PeerReference.Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}
			/// <summary>
			/// The static field caches the delegate so it is created once and stays reachable while
			/// native code holds a pointer to it.
			/// </summary>
			static Delegate cb_loadData_I;
#pragma warning disable 0169
			/// <summary>
			/// Nothing in C# calls this directly; it is found by the name given in the Register
			/// attribute on ILoadDataCallback.LoadData, hence the unused-member warning
			/// suppression.
			/// </summary>
			static Delegate GetLoadData_IHandler ()
			{
				if (cb_loadData_I == null)
					cb_loadData_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_LoadData_I);
				return cb_loadData_I;
			}

			/// <summary>
			/// Native entry point when Java calls loadData on a managed implementation: it resolves
			/// the managed peer without taking ownership of the caller's reference and forwards p0
			/// unchanged.
			/// </summary>
			static void n_LoadData_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.ILoadDataCallback __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.ILoadDataCallback> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.LoadData (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Zero until the first LoadData call; after that the looked-up ID is reused for the
			/// life of this instance.
			/// </summary>
			IntPtr id_loadData_I;
			public unsafe void LoadData (int p0)
			{
				// Resolving against class_ref, the object's concrete class, finds the implementing
				// method of whatever class the wrapped object has.
				if (id_loadData_I == IntPtr.Zero)
					id_loadData_I = JNIEnv.GetMethodID (class_ref, "loadData", "(I)V");
				// The one-element stack buffer holds the int argument in JNI's value layout for
				// the duration of the call only.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).PeerReference.Handle, id_loadData_I, __args);
			}
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$LoadDataCallback", typeof (ListPager.ILoadDataCallbackInvoker));
		}

		/// <summary>
		/// <para> ページ読み込み時に実行されるcallbackインターフェース</para>
		/// </summary>
		/// <java-name>
		/// com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$LoadDataCallback
		/// </java-name>
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$LoadDataCallback", "", "Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager/ILoadDataCallbackInvoker")]
		public partial interface ILoadDataCallback : global::Android.Runtime.IJavaObject {

			/// <java-name>
			/// loadData
			/// </java-name>
			[global::Android.Runtime.Register ("loadData", "(I)V", "GetLoadData_IHandler:Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager/ILoadDataCallbackInvoker, BindingLibrary.Droid.MelbeVan")]
			void LoadData (int p0);
		}
	}

}
