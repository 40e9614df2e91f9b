/*
 * Bridges a Java listener interface with four callbacks (compass, scale view, zoom controller,
 * front view visibility) to .NET in both directions. IAMapWidgetListener declares the contract,
 * and its Register attributes point the runtime at handler getters on the invoker.
 * IAMapWidgetListenerInvoker wraps a Java object that implements the interface, so managed calls
 * become JNI calls on that object. Its static n_ methods take calls arriving from Java, find the
 * managed peer and forward to it. IAMapWidgetListenerImplementor goes the other way: it is a
 * Java-visible object whose callbacks raise managed delegate fields, passing a stored sender.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap.Listener {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.ae.gmap.listener']/interface[@name='AMapWidgetListener']"
	[Register ("com/autonavi/ae/gmap/listener/AMapWidgetListener", "", "Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker")]
	internal interface IAMapWidgetListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.listener']/interface[@name='AMapWidgetListener']/method[@name='invalidateCompassView' and count(parameter)=0]"
		[Register ("invalidateCompassView", "()V", "GetInvalidateCompassViewHandler:Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker, ObtaRel.Droid")]
		void InvalidateCompassView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.listener']/interface[@name='AMapWidgetListener']/method[@name='invalidateScaleView' and count(parameter)=0]"
		[Register ("invalidateScaleView", "()V", "GetInvalidateScaleViewHandler:Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker, ObtaRel.Droid")]
		void InvalidateScaleView ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.listener']/interface[@name='AMapWidgetListener']/method[@name='invalidateZoomController' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("invalidateZoomController", "(F)V", "GetInvalidateZoomController_FHandler:Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker, ObtaRel.Droid")]
		void InvalidateZoomController (float p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.listener']/interface[@name='AMapWidgetListener']/method[@name='setFrontViewVisibility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFrontViewVisibility", "(Z)V", "GetSetFrontViewVisibility_ZHandler:Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListenerInvoker, ObtaRel.Droid")]
		void SetFrontViewVisibility (bool p0);
	}

	/// <summary>
	/// Wraps a Java object that implements the interface. Each instance holds a global reference to
	/// the object's own runtime class, and method IDs are looked up lazily from that class and
	/// cached per instance.
	/// </summary>
	[global::Android.Runtime.Register ("com/autonavi/ae/gmap/listener/AMapWidgetListener", DoNotGenerateAcw=true)]
	internal class IAMapWidgetListenerInvoker : global::Java.Lang.Object, IAMapWidgetListener {

		/// <summary>
		/// Global JNI reference to the wrapped object's class. It is set in the constructor and
		/// released in Dispose, and every method ID lookup below depends on it being non-zero.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class reference for the interface itself, taken from _members; Validate needs it before
		/// any instance exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped object's runtime class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static  global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle that doesn't implement the interface
		/// throws InvalidCastException naming the object's actual Java class, and no wrapper is
		/// built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.autonavi.ae.gmap.listener.AMapWidgetListener"));
			return handle;
		}

		/// <summary>
		/// Zeroing the field after deleting the global reference makes a second Dispose call skip
		/// the delete.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAMapWidgetListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) 
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global one for the wrapper's lifetime, and the local
			// reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		/// <summary>
		/// Created on first request and then reused; the runtime asks for it through the Register
		/// attribute on the interface method when Java calls invalidateCompassView on a managed
		/// implementation.
		/// </summary>
		static Delegate cb_invalidateCompassView;
#pragma warning disable 0169
		static Delegate GetInvalidateCompassViewHandler ()
		{
			if (cb_invalidateCompassView == null)
				cb_invalidateCompassView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateCompassView);
			return cb_invalidateCompassView;
		}

		/// <summary>
		/// Entry point for calls from Java. It looks up the managed object without taking
		/// ownership, since the reference belongs to the caller, and forwards the call.
		/// </summary>
		static void n_InvalidateCompassView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateCompassView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved on the first call and reused after that; until then it stays IntPtr.Zero.
		/// </summary>
		IntPtr id_invalidateCompassView;
		public void InvalidateCompassView ()
		{
			if (id_invalidateCompassView == IntPtr.Zero)
				id_invalidateCompassView = JNIEnv.GetMethodID (class_ref, "invalidateCompassView", "()V");
			JNIEnv.CallVoidMethod (Handle, id_invalidateCompassView);
		}

		/// <summary>
		/// Same lazy-delegate pattern as the compass callback, for invalidateScaleView.
		/// </summary>
		static Delegate cb_invalidateScaleView;
#pragma warning disable 0169
		static Delegate GetInvalidateScaleViewHandler ()
		{
			if (cb_invalidateScaleView == null)
				cb_invalidateScaleView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateScaleView);
			return cb_invalidateScaleView;
		}

		/// <summary>
		/// Java-to-managed entry for the scale view callback; it borrows the caller's reference
		/// just as n_InvalidateCompassView does.
		/// </summary>
		static void n_InvalidateScaleView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateScaleView ();
		}
#pragma warning restore 0169

		IntPtr id_invalidateScaleView;
		public void InvalidateScaleView ()
		{
			if (id_invalidateScaleView == IntPtr.Zero)
				id_invalidateScaleView = JNIEnv.GetMethodID (class_ref, "invalidateScaleView", "()V");
			JNIEnv.CallVoidMethod (Handle, id_invalidateScaleView);
		}

		static Delegate cb_invalidateZoomController_F;
#pragma warning disable 0169
		static Delegate GetInvalidateZoomController_FHandler ()
		{
			if (cb_invalidateZoomController_F == null)
				cb_invalidateZoomController_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_InvalidateZoomController_F);
			return cb_invalidateZoomController_F;
		}

		static void n_InvalidateZoomController_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.InvalidateZoomController (p0);
		}
#pragma warning restore 0169

		IntPtr id_invalidateZoomController_F;
		/// <summary>
		/// The float is passed to Java as the single argument that matches the (F)V signature.
		/// </summary>
		public unsafe void InvalidateZoomController (float p0)
		{
			if (id_invalidateZoomController_F == IntPtr.Zero)
				id_invalidateZoomController_F = JNIEnv.GetMethodID (class_ref, "invalidateZoomController", "(F)V");
			// A one-slot argument array on the stack lives only for the duration of this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_invalidateZoomController_F, __args);
		}

		static Delegate cb_setFrontViewVisibility_Z;
#pragma warning disable 0169
		static Delegate GetSetFrontViewVisibility_ZHandler ()
		{
			if (cb_setFrontViewVisibility_Z == null)
				cb_setFrontViewVisibility_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFrontViewVisibility_Z);
			return cb_setFrontViewVisibility_Z;
		}

		/// <summary>
		/// Forwards the flag received from Java unchanged to the managed implementation.
		/// </summary>
		static void n_SetFrontViewVisibility_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Listener.IAMapWidgetListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetFrontViewVisibility (p0);
		}
#pragma warning restore 0169

		IntPtr id_setFrontViewVisibility_Z;
		public unsafe void SetFrontViewVisibility (bool p0)
		{
			if (id_setFrontViewVisibility_Z == IntPtr.Zero)
				id_setFrontViewVisibility_Z = JNIEnv.GetMethodID (class_ref, "setFrontViewVisibility", "(Z)V");
			// One stack slot holds the boolean for the (Z)V signature.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_setFrontViewVisibility_Z, __args);
		}

		/// <summary>
		/// Binds this type to the Java interface name. java_class_ref and JniPeerMembers both come
		/// from it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/autonavi/ae/gmap/listener/AMapWidgetListener", typeof (IAMapWidgetListenerInvoker));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.ae.gmap.listener']/interface[@name='AMapWidgetListener']"
	[global::Android.Runtime.Register ("mono/com/autonavi/ae/gmap/listener/AMapWidgetListenerImplementor")]
	internal sealed class IAMapWidgetListenerImplementor : global::Java.Lang.Object, IAMapWidgetListener {

		/// <summary>
		/// Creates the Java-side peer in two steps. StartCreateInstance allocates it, and the base
		/// takes ownership of its local reference; FinishCreateInstance then runs the no-argument
		/// Java constructor. The sender is kept and passed to every handler.
		/// </summary>
		public IAMapWidgetListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/autonavi/ae/gmap/listener/AMapWidgetListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public void InvalidateCompassView ()
		{
			// The field is copied before the null check, so a handler removed after the check
			// cannot cause a call through a null delegate. When no handler is attached, the
			// callback does nothing.
			var __h = InvalidateCompassViewHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		public void InvalidateScaleView ()
		{
			var __h = InvalidateScaleViewHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}
		public void InvalidateZoomController (float p0)
		{
			var __h = InvalidateZoomControllerHandler;
			if (__h != null)
				__h (sender, new InvalidateZoomControllerEventArgs (p0));
		}
		public void SetFrontViewVisibility (bool p0)
		{
			var __h = SetFrontViewVisibilityHandler;
			if (__h != null)
				__h (sender, new SetFrontViewVisibilityEventArgs (p0));
		}

		object sender;

		/// <summary>
		/// These are plain delegate fields rather than events, so any code with access can assign
		/// or combine them directly.
		/// </summary>
		public EventHandler InvalidateCompassViewHandler;
		public EventHandler InvalidateScaleViewHandler;
		public EventHandler<InvalidateZoomControllerEventArgs> InvalidateZoomControllerHandler;
		public EventHandler<SetFrontViewVisibilityEventArgs> SetFrontViewVisibilityHandler;

		/// <summary>
		/// Returns true only when all four handler fields are null, for example right after
		/// construction or once every handler has been removed.
		/// </summary>
		internal static bool __IsEmpty (IAMapWidgetListenerImplementor value)
		{
			return value.InvalidateCompassViewHandler == null && value.InvalidateScaleViewHandler == null && value.InvalidateZoomControllerHandler == null && value.SetFrontViewVisibilityHandler == null;
		}
	}
}
