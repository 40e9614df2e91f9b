/*
 * Exposes a Java fragment class to C# as a peer type. Each managed call forwards through JNI to
 * the Java method of the same name, and Java calls on overridden methods come back through static
 * callbacks. The shared static _members holds the Java class binding that every property,
 * constructor and method here uses. Each method's Register attribute names a handler getter. The
 * runtime calls that getter to build the callback, and the callback finds the managed instance and
 * calls the virtual method, so an override in a managed subclass runs.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.Detail {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.detail']/class[@name='SpotDetailBaseFragment']"
	[global::Android.Runtime.Register ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/activitylog/detail/SpotDetailBaseFragment", DoNotGenerateAcw=true)]
	public class SpotDetailBaseFragment : global::Android.App.Fragment {

		/// <summary>
		/// Hides the inherited class_ref, so asking this type for its Java class yields this class
		/// rather than the base fragment class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// stands for, which the base peer consults when the object is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the peer takes over the JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected SpotDetailBaseFragment (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}

		/// <summary>
		/// Binds the managed type to its Java class by JNI name; every name-and-signature lookup
		/// below, such as killKeyboard.()V, resolves against it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/gshockplus2/ext/mudmaster/presentation/view/activitylog/detail/SpotDetailBaseFragment", typeof (SpotDetailBaseFragment));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.detail']/class[@name='SpotDetailBaseFragment']/constructor[@name='SpotDetailBaseFragment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SpotDetailBaseFragment ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side constructed this object first, a handle is already set and a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Creating for GetType() rather than this class gives a managed subclass an instance
			// of its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// The Java constructor runs only after SetHandle, so callbacks made during
			// construction can find this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached callback delegate, built on first request and reused afterwards.
		/// </summary>
		static Delegate cb_killKeyboard;
#pragma warning disable 0169
		/// <summary>
		/// Looked up by the name given in KillKeyboard's Register attribute; JNINativeWrapper wraps
		/// the callback so a managed exception is handed back to Java instead of escaping across
		/// JNI.
		/// </summary>
		static Delegate GetKillKeyboardHandler ()
		{
			if (cb_killKeyboard == null)
				cb_killKeyboard = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_KillKeyboard);
			return cb_killKeyboard;
		}

		/// <summary>
		/// Reached when Java calls killKeyboard on an object whose managed class overrides it;
		/// DoNotTransfer leaves the JNI reference with the caller.
		/// </summary>
		static void n_KillKeyboard (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.Detail.SpotDetailBaseFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.KillKeyboard ();
		}
#pragma warning restore 0169

		static Delegate cb_onBackPressed;
#pragma warning disable 0169
		static Delegate GetOnBackPressedHandler ()
		{
			if (cb_onBackPressed == null)
				cb_onBackPressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnBackPressed);
			return cb_onBackPressed;
		}

		/// <summary>
		/// The managed result goes straight back to Java as the boolean result of onBackPressed.
		/// </summary>
		static bool n_OnBackPressed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.Detail.SpotDetailBaseFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnBackPressed ();
		}
#pragma warning restore 0169

		static Delegate cb_onHomePressed;
#pragma warning disable 0169
		static Delegate GetOnHomePressedHandler ()
		{
			if (cb_onHomePressed == null)
				cb_onHomePressed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnHomePressed);
			return cb_onHomePressed;
		}

		static bool n_OnHomePressed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Dordario.Gshockplus2.Ext.Mudmaster.Presentation.View.Activitylog.Detail.SpotDetailBaseFragment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnHomePressed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.detail']/class[@name='SpotDetailBaseFragment']/method[@name='killKeyboard' and count(parameter)=0]"
		[Register ("killKeyboard", "()V", "GetKillKeyboardHandler")]
		public virtual unsafe void KillKeyboard ()
		{
			// For a managed subclass the Java body is called non-virtually, so an override that
			// calls base does not loop back into itself through the callback.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("killKeyboard.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.detail']/class[@name='SpotDetailBaseFragment']/method[@name='onBackPressed' and count(parameter)=0]"
		[Register ("onBackPressed", "()Z", "GetOnBackPressedHandler")]
		public virtual unsafe bool OnBackPressed ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onBackPressed.()Z", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.dordario.gshockplus2.ext.mudmaster.presentation.view.activitylog.detail']/class[@name='SpotDetailBaseFragment']/method[@name='onHomePressed' and count(parameter)=0]"
		[Register ("onHomePressed", "()Z", "GetOnHomePressedHandler")]
		public virtual unsafe bool OnHomePressed ()
		{
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("onHomePressed.()Z", this, null);
		}

	}
}
