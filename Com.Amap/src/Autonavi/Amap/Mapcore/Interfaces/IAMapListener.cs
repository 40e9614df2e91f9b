/*
 * Connects a Java listener interface and managed code in both directions. The interface has five
 * void callbacks: one takes no arguments, and four take an int and a GLMapState.
 * IAMapListenerInvoker wraps a Java object that implements the interface, so a managed call
 * becomes a JNI call on that object. The static n_* methods, reached through the handler names in
 * each method's Register attribute, take calls coming from Java, find the managed object behind
 * the Java handle and forward the call to it. IAMapListenerImplementor works the other way: Java
 * calls it, and it raises plain .NET EventHandler delegates, using the four EventArgs classes
 * below to carry the int and the GLMapState.
 */
using Android.Runtime;
using System;
using Com.Autonavi.AE.Gmap;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMapListener']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IAMapListener", DoNotGenerateAcw=true)]
	public partial interface IAMapListener : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='afterAnimation' and count(parameter)=0]"
		[Register ("afterAnimation", "()V", "GetAfterAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void AfterAnimation ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='afterDrawFrame' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("afterDrawFrame", "(ILcom/autonavi/ae/gmap/GLMapState;)V", "GetAfterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void AfterDrawFrame (int p0, GLMapState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='afterDrawLabel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("afterDrawLabel", "(ILcom/autonavi/ae/gmap/GLMapState;)V", "GetAfterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void AfterDrawLabel (int p0, GLMapState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='afterRendererOver' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("afterRendererOver", "(ILcom/autonavi/ae/gmap/GLMapState;)V", "GetAfterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void AfterRendererOver (int p0, GLMapState p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMapListener']/method[@name='beforeDrawLabel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("beforeDrawLabel", "(ILcom/autonavi/ae/gmap/GLMapState;)V", "GetBeforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerInvoker, ObtaRel.Droid")]
		void BeforeDrawLabel (int p0, GLMapState p1);

	}

	/// <summary>
	/// Managed proxy for a Java object known only through the interface. Every interface method
	/// looks up a JNI method ID on the object's runtime class, then calls it on Handle. Callers get
	/// it through GetObject, or the runtime creates it when a Java reference has to be seen as an
	/// IAMapListener.
	/// </summary>
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/interfaces/IAMapListener", DoNotGenerateAcw=true)]
	internal class IAMapListenerInvoker : global::Java.Lang.Object, IAMapListener {

		/// <summary>
		/// Shared by all instances: binds the Java interface name to this type, and supplies the
		/// interface's class reference used by Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/interfaces/IAMapListener", typeof (IAMapListenerInvoker));

		/// <summary>
		/// Class reference of the interface itself, not of the wrapped object's concrete class. It
		/// is used only for the instance-of check in Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Points at class_ref, the wrapped object's concrete class, so the base type resolves
		/// members against the real class rather than the interface.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the concrete class of the wrapped object. It is set in the
		/// constructor, released in Dispose, and is IntPtr.Zero once released.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for the handle, reusing an existing one when the runtime
		/// already has it. The transfer value decides whether the caller's reference is taken over
		/// or left alone.
		/// </summary>
		public static IAMapListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAMapListener> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException before any peer is registered. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.autonavi.amap.mapcore.interfaces.IAMapListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposal, then zeroes it so a second
		/// Dispose call does not delete the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which is only valid during the current native
		/// frame. It is promoted to a global reference so class_ref stays usable for later calls,
		/// and the local one is deleted at once so it does not pile up.
		/// </summary>
		public IAMapListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Each field caches the native-callable delegate for one Java method. It is built once, on
		/// first request, and shared by every instance, because the n_* targets are static.
		/// </summary>
		static Delegate cb_afterAnimation;
		static Delegate cb_afterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_;
		static Delegate cb_afterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_;
		static Delegate cb_afterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_;
		static Delegate cb_beforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of AfterAnimation. The runtime calls it when binding the
		/// Java method to managed code, and it returns the same wrapped delegate on every later
		/// call.
		/// </summary>
		static Delegate GetAfterAnimationHandler ()
		{
			if (cb_afterAnimation == null)
				cb_afterAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AfterAnimation);
			return cb_afterAnimation;
		}

		/// <summary>
		/// Entry point for calls from Java. The this-handle is turned back into its managed
		/// IAMapListener with DoNotTransfer, so the JNI caller keeps ownership of its reference,
		/// and the call is then dispatched through the interface.
		/// </summary>
		static void n_AfterAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AfterAnimation ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the method ID. Zero means it has not been looked up yet, so
		/// GetMethodID runs only on the first call made through this wrapper.
		/// </summary>
		IntPtr id_afterAnimation;
		public unsafe void AfterAnimation ()
		{
			if (id_afterAnimation == IntPtr.Zero)
				id_afterAnimation = JNIEnv.GetMethodID (class_ref, "afterAnimation", "()V");
			JNIEnv.CallVoidMethod (Handle, id_afterAnimation);
		}

#pragma warning disable 0169
		/// <summary>
		/// Same pattern as GetAfterAnimationHandler. The delegate type matches a signature of two
		/// pointers plus an int and an object reference, returning void.
		/// </summary>
		static Delegate GetAfterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_Handler ()
		{
			if (cb_afterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_ == null)
				cb_afterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_AfterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_);
			return cb_afterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_;
		}

		/// <summary>
		/// The int arrives as a plain value. The GLMapState arrives as a handle and is wrapped
		/// without taking ownership before both are passed on.
		/// </summary>
		static void n_AfterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.AE.Gmap.GLMapState p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AfterDrawFrame (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_afterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_;
		public unsafe void AfterDrawFrame (int p0, global::Com.Autonavi.AE.Gmap.GLMapState p1)
		{
			if (id_afterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_ == IntPtr.Zero)
				id_afterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_ = JNIEnv.GetMethodID (class_ref, "afterDrawFrame", "(ILcom/autonavi/ae/gmap/GLMapState;)V");
			// The argument block lives on the stack and is freed when the method returns. Its
			// order must match the JNI signature: index 0 is the int and index 1 is the object.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// A null GLMapState is sent as a zero handle, which Java receives as null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_afterDrawFrame_ILcom_autonavi_ae_gmap_GLMapState_, __args);
		}

#pragma warning disable 0169
		static Delegate GetAfterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_Handler ()
		{
			if (cb_afterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ == null)
				cb_afterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_AfterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_);
			return cb_afterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_;
		}

		/// <summary>
		/// Mirror of n_AfterDrawFrame, except that it forwards to AfterDrawLabel.
		/// </summary>
		static void n_AfterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.AE.Gmap.GLMapState p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AfterDrawLabel (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_afterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_;
		public unsafe void AfterDrawLabel (int p0, global::Com.Autonavi.AE.Gmap.GLMapState p1)
		{
			// The descriptor string must exactly match the Java method's name and signature, or
			// GetMethodID fails to find it.
			if (id_afterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ == IntPtr.Zero)
				id_afterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ = JNIEnv.GetMethodID (class_ref, "afterDrawLabel", "(ILcom/autonavi/ae/gmap/GLMapState;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_afterDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_, __args);
		}

#pragma warning disable 0169
		static Delegate GetAfterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_Handler ()
		{
			if (cb_afterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_ == null)
				cb_afterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_AfterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_);
			return cb_afterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_;
		}

		/// <summary>
		/// Mirror of n_AfterDrawFrame, except that it forwards to AfterRendererOver.
		/// </summary>
		static void n_AfterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.AE.Gmap.GLMapState p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AfterRendererOver (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_afterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_;
		public unsafe void AfterRendererOver (int p0, global::Com.Autonavi.AE.Gmap.GLMapState p1)
		{
			if (id_afterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_ == IntPtr.Zero)
				id_afterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_ = JNIEnv.GetMethodID (class_ref, "afterRendererOver", "(ILcom/autonavi/ae/gmap/GLMapState;)V");
			// Same argument packing as AfterDrawFrame: the int is first, and the GLMapState handle
			// or zero is second.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_afterRendererOver_ILcom_autonavi_ae_gmap_GLMapState_, __args);
		}

#pragma warning disable 0169
		static Delegate GetBeforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_Handler ()
		{
			if (cb_beforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ == null)
				cb_beforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_BeforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_);
			return cb_beforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_;
		}

		/// <summary>
		/// Mirror of n_AfterDrawFrame, except that it forwards to BeforeDrawLabel.
		/// </summary>
		static void n_BeforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.AE.Gmap.GLMapState p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.BeforeDrawLabel (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_beforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_;
		public unsafe void BeforeDrawLabel (int p0, global::Com.Autonavi.AE.Gmap.GLMapState p1)
		{
			if (id_beforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ == IntPtr.Zero)
				id_beforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_ = JNIEnv.GetMethodID (class_ref, "beforeDrawLabel", "(ILcom/autonavi/ae/gmap/GLMapState;)V");
			// Same two-slot argument block as the other int-and-GLMapState calls.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_beforeDrawLabel_ILcom_autonavi_ae_gmap_GLMapState_, __args);
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAMapListener']"
	[global::Android.Runtime.Register ("mono/com/autonavi/amap/mapcore/interfaces/IAMapListenerImplementor")]
	internal sealed class IAMapListenerImplementor : global::Java.Lang.Object, IAMapListener {

		/// <summary>
		/// Public delegate fields, one per callback. A null field means the matching Java callback
		/// does nothing on the managed side.
		/// </summary>
		public System.EventHandler AfterAnimationHandler;

		public System.EventHandler<AfterDrawFrameEventArgs> AfterDrawFrameHandler;

		public System.EventHandler<AfterDrawLabelEventArgs> AfterDrawLabelHandler;

		public System.EventHandler<AfterRendererOverEventArgs> AfterRendererOverHandler;

		public System.EventHandler<BeforeDrawLabelEventArgs> BeforeDrawLabelHandler;

		/// <summary>
		/// Object passed as the sender argument to every handler. It is fixed at construction.
		/// </summary>
		object sender;
		/// <summary>
		/// StartCreateInstance allocates the Java object, using the no-argument constructor
		/// signature "()V". TransferLocalRef lets the base take over that local reference, and
		/// FinishCreateInstance then runs the Java constructor on it.
		/// </summary>
		public IAMapListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/autonavi/amap/mapcore/interfaces/IAMapListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void AfterAnimation ()
		{
			// The handler is copied into a local first, so a handler removed between the null
			// check and the call cannot cause a null invocation.
			var __h = AfterAnimationHandler;
			if (__h != null)
				__h (sender, new System.EventArgs ());
		}

		/// <summary>
		/// A new AfterDrawFrameEventArgs is built for each call, carrying the raw int and the
		/// GLMapState exactly as received.
		/// </summary>
		public void AfterDrawFrame (int p0, GLMapState p1)
		{
			var __h = AfterDrawFrameHandler;
			if (__h != null)
				__h (sender, new AfterDrawFrameEventArgs (p0, p1));
		}

		public void AfterDrawLabel (int p0, GLMapState p1)
		{
			// Same copy-then-check step as AfterAnimation, so a handler removed during the call is
			// still safe to read.
			var __h = AfterDrawLabelHandler;
			if (__h != null)
				__h (sender, new AfterDrawLabelEventArgs (p0, p1));
		}

		public void AfterRendererOver (int p0, GLMapState p1)
		{
			// If no AfterRendererOver handler is attached, the Java callback returns without
			// allocating any event args.
			var __h = AfterRendererOverHandler;
			if (__h != null)
				__h (sender, new AfterRendererOverEventArgs (p0, p1));
		}

		public void BeforeDrawLabel (int p0, GLMapState p1)
		{
			// Same copy-then-check step, raising BeforeDrawLabelEventArgs.
			var __h = BeforeDrawLabelHandler;
			if (__h != null)
				__h (sender, new BeforeDrawLabelEventArgs (p0, p1));
		}
		/// <summary>
		/// True only when all five handler fields are null, which lets a caller tell that nothing
		/// is attached to this instance any longer.
		/// </summary>
		internal static bool __IsEmpty (IAMapListenerImplementor value)
		{
			return value.AfterAnimationHandler == null && value.AfterDrawFrameHandler == null && value.AfterDrawLabelHandler == null && value.AfterRendererOverHandler == null && value.BeforeDrawLabelHandler == null;
		}
	}

	/// <summary>
	/// Read-only carrier for AfterDrawFrame's two arguments. P0 is the int and P1 is the
	/// GLMapState, both stored without change.
	/// </summary>
	public class AfterDrawFrameEventArgs : global::System.EventArgs {

		public AfterDrawFrameEventArgs (int p0, GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		GLMapState p1;
		public GLMapState P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Same shape as AfterDrawFrameEventArgs, used for AfterDrawLabel.
	/// </summary>
	public class AfterDrawLabelEventArgs : global::System.EventArgs {

		public AfterDrawLabelEventArgs (int p0, GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		GLMapState p1;
		public GLMapState P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Same shape as AfterDrawFrameEventArgs, used for AfterRendererOver.
	/// </summary>
	public class AfterRendererOverEventArgs : global::System.EventArgs {

		public AfterRendererOverEventArgs (int p0, GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		GLMapState p1;
		public GLMapState P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Same shape as AfterDrawFrameEventArgs, used for BeforeDrawLabel.
	/// </summary>
	public class BeforeDrawLabelEventArgs : global::System.EventArgs {

		public BeforeDrawLabelEventArgs (int p0, GLMapState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		GLMapState p1;
		public GLMapState P1 {
			get { return p1; }
		}
	}

}
