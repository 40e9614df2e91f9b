/*
 * Managed peers for Java classes and interfaces, called both ways through JNI. Each peer type
 * keeps a static JniPeerMembers registry keyed by its JNI class name. Managed wrappers pack
 * arguments into JniArgumentValue slots and call the Java method by its "name.signature" string.
 * For calls from Java, Register attributes name connector methods that lazily build a delegate to
 * an n_ method; that method turns raw handles back into managed objects and calls the virtual
 * member, so a C# subclass override runs. Invoker classes wrap Java objects that implement an
 * interface but have no managed class, caching the object's class and method IDs on first use.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist;
namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.View.Common {
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/ListPager", DoNotGenerateAcw=true)]
	public class ListPager : global::Java.Lang.Object {

		/// <summary>
		/// Delegate cached by GetLoadDataHandler; stays null until the runtime first registers
		/// LoadData for a managed subclass.
		/// </summary>
		static global::System.Delegate? cb_loadData;
#pragma warning disable 0169
		/// <summary>
		/// Connector named in the Register attribute on LoadData. Each call after the first returns
		/// the same cached delegate.
		/// </summary>
		static Delegate GetLoadDataHandler ()
		{
			if (cb_loadData is null)
				cb_loadData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadData);
			return cb_loadData;
		}

		/// <summary>
		/// Entry point when Java calls loadData on an object with a managed peer. DoNotTransfer is
		/// used because the handle is a local reference owned by the JNI call frame, so the wrapper
		/// must not delete it. Calling the virtual LoadData lets a subclass override handle the
		/// call.
		/// </summary>
		static void n_LoadData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ListPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LoadData ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetCallback; same lazy caching as GetLoadDataHandler, using the (env,
		/// this, object) shape.
		/// </summary>
		static Delegate GetSetCallback_Lcom_dordario_gshockplus2_ext_gravitymaster_presentation_view_common_ListPager_PageChangedCallback_Handler ()
		{
			if (cb_setCallback_Lcom_dordario_gshockplus2_ext_gravitymaster_presentation_view_common_ListPager_PageChangedCallback_ is null)
				cb_setCallback_Lcom_dordario_gshockplus2_ext_gravitymaster_presentation_view_common_ListPager_PageChangedCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCallback_Lcom_dordario_gshockplus2_ext_gravitymaster_presentation_view_common_ListPager_PageChangedCallback_);
			return cb_setCallback_Lcom_dordario_gshockplus2_ext_gravitymaster_presentation_view_common_ListPager_PageChangedCallback_;
		}

		/// <summary>
		/// Both handles are looked up without taking ownership. The callback handle resolves to its
		/// existing managed implementation, or to an IPageChangedCallbackInvoker as named by the
		/// interface's Register attribute.
		/// </summary>
		static void n_SetCallback_Lcom_dordario_gshockplus2_ext_gravitymaster_presentation_view_common_ListPager_PageChangedCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ListPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.View.Common.ListPager.IPageChangedCallback> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCallback (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Connector for SetPages; _JniMarshal_PPI_V carries the int argument as a plain value.
		/// </summary>
		static Delegate GetSetPages_IHandler ()
		{
			if (cb_setPages_I is null)
				cb_setPages_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPages_I);
			return cb_setPages_I;
		}

		/// <summary>
		/// The int arrives by value and is forwarded unchanged to the virtual SetPages.
		/// </summary>
		static void n_SetPages_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ListPager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPages (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached SetCallback delegate, filled on first use by its connector.
		/// </summary>
		static Delegate? cb_setCallback_Lcom_dordario_gshockplus2_ext_gravitymaster_presentation_view_common_ListPager_PageChangedCallback_;


		/// <summary>
		/// Cached SetPages delegate, filled on first use by its connector.
		/// </summary>
		static Delegate? cb_setPages_I;


		/// <summary>
		/// JNI class handle of the Java ListPager, taken from the peer registry. It is internal so
		/// other bindings in the assembly can refer to the class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT included in the constructor_registrations list.
		// we want to keep it to allow others to subclass our managed peer.  And we do not want
		// it to show up within the java layer as there are known side effects to exposing these constructors.
		protected ListPager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java ListPager from a View and a GroupListPresenter. Either argument may
		/// be null and is then passed to Java as a JNI null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stamplist/GroupListPresenter;)V", "")]
		public unsafe ListPager (global::Android.Views.View? p0, global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Stamplist.GroupListPresenter? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer already exists, for example when Java created
			// the object and activated this constructor. Creating a second Java instance would
			// orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, in the same order as the parameters in the constructor signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Passing GetType lets a managed subclass get an instance of its own Java type
				// instead of the base ListPager.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stamplist/GroupListPresenter;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance so the managed peer is
				// already mapped while construction completes. TransferLocalRef hands the local
				// reference to the wrapper, which releases it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/stamplist/GroupListPresenter;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the JNI call has finished with the raw
				// handles copied into __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// One registry per class, keyed by the JNI name; every instance and static call in
		/// ListPager resolves its methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/ListPager", typeof (ListPager));

		/// <summary>
		/// Calls Java loadData with no arguments, so the argument pointer is null. The
		/// "loadData.()V" string must match the Java name and signature exactly.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::Android.Runtime.Register ("loadData", "()V", "GetLoadDataHandler")]
		public virtual unsafe void LoadData ()
		{
			try {
				// For a managed subclass this call is made non-virtually, so it reaches the Java
				// implementation instead of looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("loadData.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Passes the callback's handle to Java setCallback; a null callback is sent as a JNI null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::Android.Runtime.Register ("setCallback", "(Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/ListPager$PageChangedCallback;)V", "GetSetCallback_Lcom_dordario_gshockplus2_ext_gravitymaster_presentation_view_common_ListPager_PageChangedCallback_Handler")]
		public virtual unsafe void SetCallback (global::Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.View.Common.ListPager.IPageChangedCallback? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCallback.(Lcom/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/ListPager$PageChangedCallback;)V", this, __args);
			} finally {
				// Keeps the callback reachable while Java may still be reading its raw handle from
				// the argument slot.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Forwards the page count to Java setPages. The int is copied into the slot, so no object
		/// has to be kept alive.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::Android.Runtime.Register ("setPages", "(I)V", "GetSetPages_IHandler")]
		public virtual unsafe void SetPages (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPages.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java object that implements ListPager$PageChangedCallback but has no managed
		/// class. The interface's Register attribute names this type as its invoker.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/ListPager$PageChangedCallback", DoNotGenerateAcw=true)]
		internal class IPageChangedCallbackInvoker : global::Java.Lang.Object, IPageChangedCallback {
			/// <summary>
			/// Global reference to the wrapped object's own runtime class, distinct from
			/// java_class_ref (the interface). Method IDs are looked up against it.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// Reports the object's runtime class rather than the interface class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Returns the existing managed peer for the handle, or builds a wrapper for it.
			/// </summary>
			public static IPageChangedCallback? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IPageChangedCallback> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle whose object does not implement the
			/// interface throws InvalidCastException, naming both types, before any wrapper state
			/// is built.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.gravitymaster.presentation.view.common.ListPager.PageChangedCallback"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference. Zeroing it means a repeated Dispose skips the
			/// delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that dies with the current JNI frame. It is
			/// promoted to a global reference so the class outlives it, then the local one is
			/// released.
			/// </summary>
			public IPageChangedCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Cached delegate used when Java calls onPageChanged on a managed implementation of
			/// the interface.
			/// </summary>
			static Delegate? cb_onPageChanged;
#pragma warning disable 0169
			/// <summary>
			/// Connector named, with its assembly, in the interface method's Register attribute.
			/// </summary>
			static Delegate GetOnPageChangedHandler ()
			{
				if (cb_onPageChanged is null)
					cb_onPageChanged = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnPageChanged);
				return cb_onPageChanged;
			}

			/// <summary>
			/// Resolves the handle as the interface, not as the invoker, so any managed implementer
			/// receives the call.
			/// </summary>
			static void n_OnPageChanged (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<IPageChangedCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnPageChanged ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID of onPageChanged; zero until the first call, then reused for this
			/// instance's class_ref.
			/// </summary>
			IntPtr id_onPageChanged;
			public unsafe void OnPageChanged ()
			{
				// The lookup runs once per invoker instance; later calls skip it and invoke
				// directly on the Java object.
				if (id_onPageChanged == IntPtr.Zero)
					id_onPageChanged = JNIEnv.GetMethodID (class_ref, "onPageChanged", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onPageChanged);
			}

			/// <summary>
			/// Registry keyed by the callback's JNI name; java_class_ref and JniPeerMembers read
			/// from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/ListPager$PageChangedCallback", typeof (IPageChangedCallbackInvoker));
		}

		/// <summary>
		/// The third Register argument names the invoker used to wrap Java-side implementations of
		/// this interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/ListPager$PageChangedCallback", "", "Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.View.Common.ListPager/IPageChangedCallbackInvoker")]
		public interface IPageChangedCallback : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The connector string names the invoker type and the assembly
			/// BindingLibrary.Droid.MelbeVan. Renaming either one breaks registration of
			/// OnPageChanged for managed implementations.
			/// </summary>
			[global::Android.Runtime.Register ("onPageChanged", "()V", "GetOnPageChangedHandler:Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.View.Common.ListPager/IPageChangedCallbackInvoker, BindingLibrary.Droid.MelbeVan")]
			void OnPageChanged ();
		}
	}

	/// <summary>
	/// Binding for the Java QuickClickChecker. Apart from its constructors, every member forwards
	/// to a static Java method.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/QuickClickChecker", DoNotGenerateAcw=true)]
	public class QuickClickChecker : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle of the Java QuickClickChecker, taken from the peer registry.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT included in the constructor_registrations list.
		// we want to keep it to allow others to subclass our managed peer.  And we do not want
		// it to show up within the java layer as there are known side effects to exposing these constructors.
		protected QuickClickChecker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a Java QuickClickChecker with its no-argument constructor.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe QuickClickChecker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer already exists, as in the ListPager constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No constructor arguments, so null is passed instead of an argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Registry through which all static calls of QuickClickChecker are resolved.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/QuickClickChecker", typeof (QuickClickChecker));

		/// <summary>
		/// Each read calls the Java static isQuickClickBack-style method isQuickBackButtonClick
		/// anew. Nothing is cached, so two reads may return different values.
		/// </summary>
		public static unsafe bool IsQuickBackButtonClick {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
			[global::Android.Runtime.Register ("isQuickBackButtonClick", "()Z", "")]
			get {
				try {
					return _members.StaticMethods.InvokeBooleanMethod ("isQuickBackButtonClick.()Z", null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read calls the Java static isQuickClick; the result is not cached.
		/// </summary>
		public static unsafe bool IsQuickClick {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
			[global::Android.Runtime.Register ("isQuickClick", "()Z", "")]
			get {
				try {
					return _members.StaticMethods.InvokeBooleanMethod ("isQuickClick.()Z", null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Calls the Java static updateLastClickTime with no arguments and returns nothing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::Android.Runtime.Register ("updateLastClickTime", "()V", "")]
		public static unsafe void UpdateLastClickTime ()
		{
			try {
				_members.StaticMethods.InvokeVoidMethod ("updateLastClickTime.()V", null);
			} finally {
			}
		}
	}

	/// <summary>
	/// Binding for the Java ShowShareView, used here through its static showShare.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/ShowShareView", DoNotGenerateAcw=true)]
	public class ShowShareView : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// This constructor is NOT included in the constructor_registrations list.
		// we want to keep it to allow others to subclass our managed peer.  And we do not want
		// it to show up within the java layer as there are known side effects to exposing these constructors.
		protected ShowShareView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a Java ShowShareView with its no-argument constructor, skipping creation when a
		/// peer already exists.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ShowShareView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/view/common/ShowShareView", typeof (ShowShareView));

		/// <summary>
		/// Passes a java.io.File to the Java static showShare; a null file is sent as a JNI null.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ051:MemberShouldNotForwardOtherMember", Justification = "Conditionally executed code forwards to properties optimized for the active runtime")]
		[global::Android.Runtime.Register ("showShare", "(Ljava/io/File;)V", "")]
		public static unsafe void ShowShare (global::Java.IO.File? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("showShare.(Ljava/io/File;)V", __args);
			} finally {
				// Keeps the File wrapper alive until the static call has finished with its handle.
				GC.KeepAlive (p0);
			}
		}
	}
}

namespace Com.Dordario.Gshockplus2.Ext.Gravitymaster.Presentation.Presenter.Xamarin {

	/// <summary>
	/// Wraps a Java object that implements WatchIFReceptorInput but has no managed class. It uses
	/// the same validate, cached-class and lazy method ID pattern as IPageChangedCallbackInvoker.
	/// </summary>
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/xamarin/WatchIFReceptorInput", DoNotGenerateAcw=true)]
	internal class IWatchIFReceptorInputInvoker : global::Java.Lang.Object, IWatchIFReceptorInput {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, created in the constructor and
		/// freed in Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing managed peer for the handle, or a wrapper, typed as the interface.
		/// </summary>
		public static IWatchIFReceptorInput? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWatchIFReceptorInput> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException before base construction if the object does not implement
		/// WatchIFReceptorInput.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.dordario.gshockplus2.ext.gravitymaster.presentation.presenter.xamarin.WatchIFReceptorInput"));
			return handle;
		}

		/// <summary>
		/// Frees the global class reference once; the zeroed field makes later calls skip the
		/// delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the object's class to a global reference and releases the temporary local one.
		/// </summary>
		public IWatchIFReceptorInputInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java calls to sendHomeMenuData on a managed implementation.
		/// </summary>
		static Delegate? cb_sendHomeMenuData;
#pragma warning disable 0169
		static Delegate GetSendHomeMenuDataHandler ()
		{
			if (cb_sendHomeMenuData is null)
				cb_sendHomeMenuData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SendHomeMenuData);
			return cb_sendHomeMenuData;
		}

		/// <summary>
		/// Resolves the handle as the interface without taking ownership and forwards the call to
		/// it.
		/// </summary>
		static void n_SendHomeMenuData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IWatchIFReceptorInput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SendHomeMenuData ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID of sendHomeMenuData, looked up on first call against class_ref and then
		/// reused.
		/// </summary>
		IntPtr id_sendHomeMenuData;
		/// <summary>
		/// Calls sendHomeMenuData on the wrapped Java object, using normal virtual dispatch on the
		/// Java side.
		/// </summary>
		public unsafe void SendHomeMenuData ()
		{
			if (id_sendHomeMenuData == IntPtr.Zero)
				id_sendHomeMenuData = JNIEnv.GetMethodID (class_ref, "sendHomeMenuData", "()V");
			JNIEnv.CallVoidMethod (Handle, id_sendHomeMenuData);
		}

		/// <summary>
		/// Registry keyed by the WatchIFReceptorInput JNI name; java_class_ref, used by Validate,
		/// comes from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/gravitymaster/presentation/presenter/xamarin/WatchIFReceptorInput", typeof (IWatchIFReceptorInputInvoker));
	}
}
