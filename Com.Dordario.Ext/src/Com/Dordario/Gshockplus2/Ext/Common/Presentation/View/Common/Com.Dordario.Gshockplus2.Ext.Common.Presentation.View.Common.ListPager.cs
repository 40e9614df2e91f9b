/*
 * Exposes the Java ListPager class to managed code: its two constructors, its protected fields
 * currentPage, language and reverse, and its loadData, setCallback, setLoadDataCallback and
 * setPages methods. Each managed member names a Java member by its JNI name and signature string
 * and hands it to the shared _members, which resolves the call on the Java object. Page state
 * therefore lives only in the Java object, and every property read or write crosses JNI. The
 * static Get…Handler methods with their n_… targets carry the opposite direction: Java calls on an
 * instance of a managed subclass reach the overriding C# methods through them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common {
	
	/// <summary>
	/// <para> ページング関連クラス</para>
	/// </summary>
	/// <java-name>
	/// com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager
	/// </java-name>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager", DoNotGenerateAcw=true)]
	public partial class ListPager
		: global::Java.Lang.Object
	{

		/// <java-name>
		/// CODE_ARABIA
		/// </java-name>
		[global::Android.Runtime.Register ("CODE_ARABIA")]
		protected const string CodeArabia = "ar";

		/// <summary>
		/// Wraps a Java ListPager that already exists; the runtime uses this when it needs a
		/// managed peer for a handle it received, and the transfer value decides who releases that
		/// handle.
		/// </summary>
		protected ListPager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// currentPage
		/// </java-name>
		[global::Android.Runtime.Register ("currentPage")]
		protected int CurrentPage
		{
			// Reads the Java int field on every access; nothing is cached in managed code, so two
			// reads can differ if Java changes the field between them.
			get
			{
				const string __id = "currentPage.I";
				var __rm = _members.InstanceFields.GetInt32Value (__id, this);
				return __rm;
			}

			// Writes straight into the Java field; the empty finally has nothing to release
			// because an int needs no JNI reference.
			set
			{
				const string __id = "currentPage.I";
				try
				{
					_members.InstanceFields.SetValue (__id, this, value);
				}
				finally
				{
				}
			}
		}

		/// <java-name>
		/// language
		/// </java-name>
		[global::Android.Runtime.Register ("language")]
		protected string Language
		{
			// GetObjectValue yields a local reference to the Java string, and TransferLocalRef
			// lets GetString free it after copying the text into a managed string.
			get
			{
				const string __id = "language.Ljava/lang/String;";
				var __rm = global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

			// NewString makes a local Java string reference; once SetValue has stored it in the
			// field, the field holds its own reference, so the local one is deleted in finally
			// even if SetValue throws.
			set
			{
				const string __id = "language.Ljava/lang/String;";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try
				{
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				}
				finally
				{
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <java-name>
		/// reverse
		/// </java-name>
		[global::Android.Runtime.Register ("reverse")]
		protected float Reverse
		{
			// Reads the Java float field "reverse.F" each time; like CurrentPage, it keeps no
			// managed copy.
			get
			{
				const string __id = "reverse.F";
				var __rm = _members.InstanceFields.GetSingleValue (__id, this);
				return __rm;
			}

			set
			{
				const string __id = "reverse.F";
				try
				{
					_members.InstanceFields.SetValue (__id, this, value);
				}
				finally
				{
				}
			}
		}

		/// <java-name>
		/// loadData
		/// </java-name>
		[global::Android.Runtime.Register ("loadData", "()V", "GetLoadDataHandler")]
		public virtual unsafe void LoadData ()
		{
			// The id string pairs the Java method name with its JNI signature, "()V" meaning no
			// arguments and no return value.
			const string __id = "loadData.()V";
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Java-side entry for loadData on an instance of a managed subclass: it finds the managed
		/// peer and runs the virtual LoadData, so a C# override takes effect.
		/// </summary>
		private static void n_LoadData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.LoadData ();
		}

		/// <java-name>
		/// setCallback
		/// </java-name>
		[global::Android.Runtime.Register ("setCallback", "(Lcom/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$PageChangedCallback;" +
")V", "GetSetCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_PageChangedCallback_Handler")] 
		public virtual unsafe void SetCallback (global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.IPageChangedCallback callback)
		{
			// Combines the name setCallback with its signature, which takes one
			// PageChangedCallback and returns void.
			const string __id = "setCallback.(Lcom/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$PageChangedCallback;)V";
			try
			{
				var __jvalueargs = stackalloc global::Java.Interop.JniArgumentValue[1];
				// A null callback is passed to Java as a zero handle; otherwise the callback's
				// underlying Java object handle is passed.
				__jvalueargs [0] = new global::Java.Interop.JniArgumentValue ((callback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callback).PeerReference.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jvalueargs);
			}
			finally
			{
				// Keeps the managed callback wrapper reachable until the JNI call has returned, so
				// its handle cannot be released while Java is still reading it.
				GC.KeepAlive (callback);
			}
		}

		/// <java-name>
		/// setLoadDataCallback
		/// </java-name>
		[global::Android.Runtime.Register ("setLoadDataCallback", "(Lcom/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$LoadDataCal" +
"lback;)V", "GetSetLoadDataCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_LoadDataCallback_Handler")] 
		public virtual unsafe void SetLoadDataCallback (global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.ILoadDataCallback callback)
		{
			const string __id = "setLoadDataCallback.(Lcom/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$LoadDataCallback;)V";
			try
			{
				var __jvalueargs = stackalloc global::Java.Interop.JniArgumentValue[1];
				// As in SetCallback, null becomes a zero handle, and any other callback is passed
				// as its Java peer's handle.
				__jvalueargs [0] = new global::Java.Interop.JniArgumentValue ((callback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) callback).PeerReference.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jvalueargs);
			}
			finally
			{
				// Prevents collection of the callback wrapper before the Java method has finished
				// with its handle.
				GC.KeepAlive (callback);
			}
		}

		/// <java-name>
		/// setPages
		/// </java-name>
		[global::Android.Runtime.Register ("setPages", "(I)V", "GetSetPages_IHandler")] 
		public virtual unsafe void SetPages (int pages)
		{
			const string __id = "setPages.(I)V";
			try
			{
				var __jvalueargs = stackalloc global::Java.Interop.JniArgumentValue[1];
				// The page count goes to Java as a plain int; no range check is made in managed
				// code.
				__jvalueargs [0] = new global::Java.Interop.JniArgumentValue (pages);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __jvalueargs);
			}
			finally
			{
			}
		}

		/// <java-name>
		/// ListPager
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/presenter" +
"/stamplist/GroupListPresenter;)V", "")] 
		public unsafe ListPager (global::Android.Views.View view, global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.GroupListPresenter presenter)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Constructor signature taking a View and a GroupListPresenter and returning void,
			// which selects which Java constructor runs.
			const string __id = "(Landroid/view/View;Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stamplist/GroupListPresenter;)V";

			// A nonzero handle here means the Java object already exists and the runtime is
			// building its managed peer, so creating a second Java object must be skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try
			{
				var __jvalueargs = stackalloc global::Java.Interop.JniArgumentValue[2];
				__jvalueargs [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).PeerReference.Handle);
				__jvalueargs [1] = new global::Java.Interop.JniArgumentValue ((presenter == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) presenter).PeerReference.Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// counterpart class instead of plain ListPager.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jvalueargs);
				// The handle is attached to this managed object between the two creation steps,
				// before FinishCreateInstance runs the Java constructor where that is still
				// pending.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __jvalueargs);
			}
			finally
			{
				// Both arguments stay reachable until construction has finished with their
				// handles.
				GC.KeepAlive (view);
				GC.KeepAlive (presenter);
			}
		}

		/// <java-name>
		/// ListPager
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;Lcom/dordario/gshockplus2/ext/common/presentation/view/common/ListPa" +
"ger$LoadDataCallback;I)V", "")] 
		public unsafe ListPager (global::Android.Views.View view, global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.ILoadDataCallback loadDataCallback, int page)
			: base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// Selects the Java constructor taking a View, a LoadDataCallback and an int page.
			const string __id = "(Landroid/view/View;Lcom/dordario/gshockplus2/ext/common/presentation/view/common/ListPager$LoadDataCallback;I)V";

			// Skips creation when the runtime has already bound a Java instance to this object.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try
			{
				var __jvalueargs = stackalloc global::Java.Interop.JniArgumentValue[3];
				__jvalueargs [0] = new global::Java.Interop.JniArgumentValue ((view == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) view).PeerReference.Handle);
				__jvalueargs [1] = new global::Java.Interop.JniArgumentValue ((loadDataCallback == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) loadDataCallback).PeerReference.Handle);
				// The page value goes across unchanged as an int; null view or callback arguments
				// go as zero handles.
				__jvalueargs [2] = new global::Java.Interop.JniArgumentValue (page);
				// Creation follows the same start, bind handle, finish sequence as the other
				// constructor.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jvalueargs);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __jvalueargs);
			}
			finally
			{
				// Keeps view and loadDataCallback alive until the Java constructor has used their
				// handles.
				GC.KeepAlive (view);
				GC.KeepAlive (loadDataCallback);
			}
		}

		/// <summary>
		/// Every ListPager instance shares the static _members, which caches resolved field and
		/// method IDs by their id strings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers
		{
			get
			{
				return _members;
			}
		}

		/// <summary>
		/// For this class the threshold is the ListPager class itself, taken from _members and not
		/// looked up per instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType
		{
			get
			{
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Handle of the Java ListPager class, shared by every instance and valid without one.
		/// </summary>
		internal static IntPtr class_ref
		{
			get
			{
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Cached delegate for n_LoadData, built once and held statically so native code can keep
		/// calling it.
		/// </summary>
		private static Delegate cb_loadData;
#pragma warning disable 0169
		/// <summary>
		/// Named in LoadData's Register attribute; the runtime looks it up by that name, so nothing
		/// in C# calls it and the unused warning is suppressed.
		/// </summary>
		private static Delegate GetLoadDataHandler ()
		{
			if (cb_loadData == null)
				cb_loadData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadData);
			return cb_loadData;
		}
#pragma warning restore 0169
		/// <summary>
		/// Holds the delegate for n_SetCallback…, created on first request and then reused.
		/// </summary>
		private static Delegate cb_setCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_PageChangedCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate the runtime registers for Java's setCallback on managed subclasses,
		/// creating it on the first request.
		/// </summary>
		private static Delegate GetSetCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_PageChangedCallback_Handler ()
		{
			if (cb_setCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_PageChangedCallback_ == null)
				cb_setCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_PageChangedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_PageChangedCallback_);
			return cb_setCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_PageChangedCallback_;
		}

		/// <summary>
		/// Wraps both the target and the incoming callback handle without taking ownership, then
		/// forwards to the virtual SetCallback.
		/// </summary>
		private static void n_SetCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_PageChangedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.IPageChangedCallback callback = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.IPageChangedCallback> (native_callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetCallback (callback);
		}
#pragma warning restore 0169
		/// <summary>
		/// Delegate cache for the setLoadDataCallback entry point.
		/// </summary>
		private static Delegate cb_setLoadDataCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_LoadDataCallback_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate the first time the runtime asks for it; later requests return the
		/// same instance.
		/// </summary>
		private static Delegate GetSetLoadDataCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_LoadDataCallback_Handler ()
		{
			if (cb_setLoadDataCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_LoadDataCallback_ == null)
				cb_setLoadDataCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_LoadDataCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLoadDataCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_LoadDataCallback_);
			return cb_setLoadDataCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_LoadDataCallback_;
		}

		/// <summary>
		/// Turns the Java receiver and callback handles into managed objects without taking
		/// ownership of the references and calls SetLoadDataCallback, reaching any C# override.
		/// </summary>
		private static void n_SetLoadDataCallback_Lcom_dordario_gshockplus2_ext_common_presentation_view_common_ListPager_LoadDataCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_callback)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.ILoadDataCallback callback = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager.ILoadDataCallback> (native_callback, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetLoadDataCallback (callback);
		}
#pragma warning restore 0169
		/// <summary>
		/// Delegate cache for the setPages entry point.
		/// </summary>
		private static Delegate cb_setPages_I;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate for n_SetPages_I once and hands back the same one afterwards.
		/// </summary>
		private static Delegate GetSetPages_IHandler ()
		{
			if (cb_setPages_I == null)
				cb_setPages_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPages_I);
			return cb_setPages_I;
		}

		/// <summary>
		/// Entry point for Java calls to setPages on a managed subclass; the int arrives and is
		/// passed on unchanged.
		/// </summary>
		private static void n_SetPages_I (IntPtr jnienv, IntPtr native__this, int pages)
		{
			global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetPages (pages);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java class name here is what every id string in this class is resolved against.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/dordario/gshockplus2/ext/common/presentation/view/common/ListPager", typeof (global::Com.Dordario.Gshockplus2.Ext.Common.Presentation.View.Common.ListPager));
	}
}
