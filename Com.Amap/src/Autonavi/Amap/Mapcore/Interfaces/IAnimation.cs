/*
 * Connects a Java interface with three methods to managed code. SetAnimation takes a GLAnimation,
 * SetAnimationListener takes an animation listener, and StartAnimation returns a bool.
 * IAnimationInvoker wraps a Java object that implements the interface and turns each managed call
 * into a JNI call, using method IDs it looks up on first use. The static n_* methods take calls
 * from Java, turn the handles back into managed objects and dispatch through the interface. The
 * bool from StartAnimation is passed back to Java unchanged.
 */
using Android.Runtime;
using System;
using Com.Amap.Api.Maps.Model.Animation;
using Com.Autonavi.Amap.Mapcore.Animation;

namespace Com.Autonavi.Amap.Mapcore.Interfaces {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAnimation']"
	[Register ("com/autonavi/amap/mapcore/interfaces/IAnimation", DoNotGenerateAcw=true)]
	public partial interface IAnimation : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAnimation']/method[@name='setAnimation' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.animation.GLAnimation']]"
		[Register ("setAnimation", "(Lcom/autonavi/amap/mapcore/animation/GLAnimation;)V", "GetSetAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAnimationInvoker, ObtaRel.Droid")]
		void SetAnimation (GLAnimation p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAnimation']/method[@name='setAnimationListener' and count(parameter)=1 and parameter[1][@type='com.amap.api.maps.model.animation.Animation.AnimationListener']]"
		[Register ("setAnimationListener", "(Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V", "GetSetAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler:Com.Autonavi.Amap.Mapcore.Interfaces.IAnimationInvoker, ObtaRel.Droid")]
		void SetAnimationListener (Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.interfaces']/interface[@name='IAnimation']/method[@name='startAnimation' and count(parameter)=0]"
		[Register ("startAnimation", "()Z", "GetStartAnimationHandler:Com.Autonavi.Amap.Mapcore.Interfaces.IAnimationInvoker, ObtaRel.Droid")]
		bool StartAnimation ();

	}

	/// <summary>
	/// Managed proxy for a Java IAnimation. It keeps a global reference to the object's concrete
	/// class for method lookup until it is disposed.
	/// </summary>
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/interfaces/IAnimation", DoNotGenerateAcw=true)]
	internal class IAnimationInvoker : global::Java.Lang.Object, IAnimation {

		/// <summary>
		/// Static peer information shared by all instances. It supplies the interface class used by
		/// Validate's instance-of check.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/interfaces/IAnimation", typeof (IAnimationInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IAnimation GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAnimation> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor runs. A handle that does not implement the interface
		/// throws InvalidCastException naming the object's real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.autonavi.amap.mapcore.interfaces.IAnimation"));
			return handle;
		}

		/// <summary>
		/// Deletes the class reference once, then zeroes it, so a repeated Dispose skips the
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
		/// The class's local reference is promoted to a global one, so the cached class outlives
		/// the current native frame, and the local reference is released at once.
		/// </summary>
		public IAnimationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate caches, one per Java method. Each is built on the first request from its
		/// Get*Handler method.
		/// </summary>
		static Delegate cb_setAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_;
		static Delegate cb_setAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_;
		static Delegate cb_startAnimation;
#pragma warning disable 0169
		static Delegate GetSetAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_Handler ()
		{
			if (cb_setAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_ == null)
				cb_setAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_);
			return cb_setAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_;
		}

		/// <summary>
		/// Both the this-handle and the GLAnimation handle are wrapped with DoNotTransfer, so
		/// ownership of the references stays with the JNI caller.
		/// </summary>
		static void n_SetAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.Animation.GLAnimation p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Animation.GLAnimation> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimation (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_;
		public unsafe void SetAnimation (global::Com.Autonavi.Amap.Mapcore.Animation.GLAnimation p0)
		{
			// The ID is looked up on the concrete class the first time and then reused. A zero
			// value means it has not been looked up yet.
			if (id_setAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_ == IntPtr.Zero)
				id_setAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_ = JNIEnv.GetMethodID (class_ref, "setAnimation", "(Lcom/autonavi/amap/mapcore/animation/GLAnimation;)V");
			JValue* __args = stackalloc JValue [1];
			// A null GLAnimation becomes a zero handle, which is null on the Java side.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setAnimation_Lcom_autonavi_amap_mapcore_animation_GLAnimation_, __args);
		}

#pragma warning disable 0169
		static Delegate GetSetAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_Handler ()
		{
			if (cb_setAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_ == null)
				cb_setAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_);
			return cb_setAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_;
		}

		/// <summary>
		/// Turns the listener handle back into the managed IAnimationListener, without taking
		/// ownership, before forwarding it.
		/// </summary>
		static void n_SetAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimationListener (p0);
		}
#pragma warning restore 0169

		IntPtr id_setAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_;
		public unsafe void SetAnimationListener (global::Com.Amap.Api.Maps.Model.Animation.Animation.IAnimationListener p0)
		{
			if (id_setAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_ == IntPtr.Zero)
				id_setAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_ = JNIEnv.GetMethodID (class_ref, "setAnimationListener", "(Lcom/amap/api/maps/model/animation/Animation$AnimationListener;)V");
			JValue* __args = stackalloc JValue [1];
			// Only the handle of the listener is passed. A null listener is sent as a zero handle.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_setAnimationListener_Lcom_amap_api_maps_model_animation_Animation_AnimationListener_, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Its delegate type returns a bool, unlike the void setters, so the result can travel back
		/// across JNI.
		/// </summary>
		static Delegate GetStartAnimationHandler ()
		{
			if (cb_startAnimation == null)
				cb_startAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_StartAnimation);
			return cb_startAnimation;
		}

		/// <summary>
		/// The bool returned by the managed StartAnimation is returned straight to the Java caller.
		/// </summary>
		static bool n_StartAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IAnimation __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAnimation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartAnimation ();
		}
#pragma warning restore 0169

		IntPtr id_startAnimation;
		/// <summary>
		/// Unlike the setters, this call takes no argument block and returns the Java method's
		/// boolean result unchanged.
		/// </summary>
		public unsafe bool StartAnimation ()
		{
			if (id_startAnimation == IntPtr.Zero)
				id_startAnimation = JNIEnv.GetMethodID (class_ref, "startAnimation", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_startAnimation);
		}

	}
}
