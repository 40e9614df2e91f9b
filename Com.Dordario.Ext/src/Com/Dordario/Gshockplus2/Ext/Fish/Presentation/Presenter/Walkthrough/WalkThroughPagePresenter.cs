/*
 * Binds the Java class WalkThroughPagePresenter, which is built from an Android View and exposes
 * InitializeViews taking an int. The View constructor creates the Java object unless a handle is
 * already bound. InitializeViews is a virtual Java call, and its n_ handler, named in the Register
 * attribute, lets Java calls reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Fish.Presentation.Presenter.Walkthrough
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.walkthrough']/class[@name='WalkThroughPagePresenter']"
	[global::Android.Runtime.Register("com/dordario/gshockplus2/ext/fish/presentation/presenter/walkthrough/WalkThroughPagePresenter", DoNotGenerateAcw=true)]
	public class WalkThroughPagePresenter : global::Java.Lang.Object
	{
		/// <summary>
		/// Peer members for the class. The constructor and InitializeViews resolve their Java
		/// signatures through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/fish/presentation/presenter/walkthrough/WalkThroughPagePresenter", typeof (WalkThroughPagePresenter));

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
		/// Used when the runtime wraps a Java object that already exists. The transfer argument
		/// states who owns javaReference.
		/// </summary>
		protected WalkThroughPagePresenter (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.walkthrough']/class[@name='WalkThroughPagePresenter']/constructor[@name='WalkThroughPagePresenter' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe WalkThroughPagePresenter (global::Android.Views.View? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this peer, so no second
			// Java object is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// A null View is sent as a null reference. For a managed subclass, the Java
				// constructor runs in FinishCreateInstance, after SetHandle has bound the handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps the View alive until JNI has used its raw handle.
				GC.KeepAlive (p0);
			}
		}

		static Delegate? cb_initializeViews_I;
#pragma warning disable 0169
		static Delegate GetInitializeViews_IHandler ()
		{
			// The connector delegate is created once and cached.
			if (cb_initializeViews_I == null)
				cb_initializeViews_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_InitializeViews_I);
			return cb_initializeViews_I;
		}

		static void n_InitializeViews_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// Finds the managed peer without ownership of native__this and forwards the int to the
			// possibly overridden method.
			WalkThroughPagePresenter __this = global::Java.Lang.Object.GetObject<WalkThroughPagePresenter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InitializeViews (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.fish.presentation.presenter.walkthrough']/class[@name='WalkThroughPagePresenter']/method[@name='initializeViews' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("initializeViews", "(I)V", "GetInitializeViews_IHandler")]
		public virtual unsafe void InitializeViews (int p0)
		{
			const string __id = "initializeViews.(I)V";
			
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// For a managed subclass, the Java method is called non-virtually, so a base call
				// from an override does not re-enter the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}
}
