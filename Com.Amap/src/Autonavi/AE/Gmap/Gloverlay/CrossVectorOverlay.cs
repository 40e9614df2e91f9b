/*
 * Lets managed code call a Java map-overlay class through JNI, and lets Java call back into
 * managed overrides. Each Java method comes in three parts: a cached static delegate with a lazy
 * getter, a static n_ callback that finds the managed peer from the JNI handle and forwards to the
 * virtual member, and the public member that packs arguments into JniArgumentValue slots and calls
 * the Java method by its "name.signature" key through the shared _members table. The Register
 * attribute on each member names the Java method, its JNI signature and the getter that supplies
 * the callback. The GenerateCrossImage event sits on top of SetGenerateCrossImageListener and
 * keeps one listener implementor in a weak reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap.Gloverlay {
	/// <summary>
	/// Maps this type onto the existing Java class named here, so the type does not produce its own
	/// Java-side wrapper class.
	/// </summary>
	[Register ("com/autonavi/ae/gmap/gloverlay/CrossVectorOverlay", DoNotGenerateAcw = true)]
	public class CrossVectorOverlay : BaseMapOverlay {
		/// <summary>
		/// Holds the Java class lookup and caches method IDs by their "name.signature" strings;
		/// every call below goes through it, so this class name must match the Java class exactly
		/// or every lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/ae/gmap/gloverlay/CrossVectorOverlay", typeof (CrossVectorOverlay));
		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same cached peer type that _members
		/// resolves.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Gives the base object machinery this class's member table, so inherited calls resolve
		/// method IDs against this Java class.
		/// </summary>
		public override Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// Together with ThresholdType, identifies this class's Java handle and managed type to the
		/// base Java.Lang.Object machinery when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		protected override Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}
		/// <summary>
		/// Used when the runtime wraps an existing Java instance; transfer says whether this
		/// wrapper takes ownership of the JNI reference.
		/// </summary>
		protected CrossVectorOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static Delegate cb_getTextureID;
		/// <summary>
		/// Creates the JNI-callable delegate on first request and reuses it after that; this
		/// method's name is the third argument of TextureID's Register attribute, which is how the
		/// callback is found.
		/// </summary>
		static Delegate GetGetTextureIDHandler ()
		{
			if (cb_getTextureID == null)
				cb_getTextureID = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTextureID);
			return cb_getTextureID;
		}
		/// <summary>
		/// Entry point for calls from Java: it finds the managed peer without taking ownership of
		/// the handle (DoNotTransfer), then reads the virtual property, so a managed override runs
		/// in place of the Java getter.
		/// </summary>
		static int n_GetTextureID (IntPtr jnienv, IntPtr native__this)
		{
			return Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TextureID;
		}
		public unsafe virtual int TextureID {
			[Register ("getTextureID", "()I", "GetGetTextureIDHandler")]
			get {
				const string __id = "getTextureID.()I";
				// Passes null for the argument pointer because the Java method takes no
				// parameters; the call is virtual, so a Java subclass override is also honoured.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		static Delegate cb_AddOverlayTexture_Landroid_graphics_Bitmap_II;
		static Delegate GetAddOverlayTexture_Landroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_AddOverlayTexture_Landroid_graphics_Bitmap_II == null)
				cb_AddOverlayTexture_Landroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_AddOverlayTexture_Landroid_graphics_Bitmap_II);
			return cb_AddOverlayTexture_Landroid_graphics_Bitmap_II;
		}
		/// <summary>
		/// Wraps both the overlay and the Bitmap handle as managed objects before forwarding; the
		/// two ints pass through unchanged.
		/// </summary>
		static void n_AddOverlayTexture_Landroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddOverlayTexture (p0, p1, p2);
		}
		[Register ("AddOverlayTexture", "(Landroid/graphics/Bitmap;II)V", "GetAddOverlayTexture_Landroid_graphics_Bitmap_IIHandler")]
		public unsafe virtual void AddOverlayTexture (Android.Graphics.Bitmap p0, int p1, int p2)
		{
			const string __id = "AddOverlayTexture.(Landroid/graphics/Bitmap;II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null Bitmap becomes IntPtr.Zero, so the Java method receives null rather than
			// failing during marshalling.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps p0 reachable until the Java call has returned, so its JNI handle cannot be
			// released while Java still uses it.
			GC.KeepAlive (p0);
		}
		static Delegate cb_addItem_Ljava_lang_Object_;
		static Delegate GetAddItem_Ljava_lang_Object_Handler ()
		{
			if (cb_addItem_Ljava_lang_Object_ == null)
				cb_addItem_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddItem_Ljava_lang_Object_);
			return cb_addItem_Ljava_lang_Object_;
		}
		/// <summary>
		/// Wraps the incoming reference as a plain Java.Lang.Object, whatever its Java type, and
		/// forwards it to the AddItem override.
		/// </summary>
		static void n_AddItem_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddItem (p0);
		}
		[Register ("addItem", "(Ljava/lang/Object;)V", "GetAddItem_Ljava_lang_Object_Handler")]
		public unsafe override void AddItem (Java.Lang.Object p0)
		{
			const string __id = "addItem.(Ljava/lang/Object;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}
		static Delegate cb_dipToPixel_Landroid_content_Context_I;
		static Delegate GetDipToPixel_Landroid_content_Context_IHandler ()
		{
			if (cb_dipToPixel_Landroid_content_Context_I == null)
				cb_dipToPixel_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_I) n_DipToPixel_Landroid_content_Context_I);
			return cb_dipToPixel_Landroid_content_Context_I;
		}
		/// <summary>
		/// The int result of the managed DipToPixel goes back to Java unchanged.
		/// </summary>
		static int n_DipToPixel_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.DipToPixel (p0, p1);
		}
		[Register ("dipToPixel", "(Landroid/content/Context;I)I", "GetDipToPixel_Landroid_content_Context_IHandler")]
		public unsafe virtual int DipToPixel (Android.Content.Context p0, int p1)
		{
			const string __id = "dipToPixel.(Landroid/content/Context;I)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// The result is held in a local so GC.KeepAlive can run after the call and before the
			// return, keeping the Context alive for the whole call.
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			GC.KeepAlive (p0);
			return __rm;
		}
		static Delegate cb_iniGLOverlay;
		static Delegate GetIniGLOverlayHandler ()
		{
			if (cb_iniGLOverlay == null)
				cb_iniGLOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_IniGLOverlay);
			return cb_iniGLOverlay;
		}
		/// <summary>
		/// Forwards Java's call to the protected override, so a managed subclass can hook overlay
		/// setup.
		/// </summary>
		static void n_IniGLOverlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.IniGLOverlay ();
		}
		[Register ("iniGLOverlay", "()V", "GetIniGLOverlayHandler")]
		protected unsafe override void IniGLOverlay ()
		{
			const string __id = "iniGLOverlay.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		static Delegate cb_remove;
		static Delegate GetRemoveHandler ()
		{
			if (cb_remove == null)
				cb_remove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Remove);
			return cb_remove;
		}
		static void n_Remove (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Remove ();
		}
		[Register ("remove", "()V", "GetRemoveHandler")]
		public unsafe virtual void Remove ()
		{
			const string __id = "remove.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		static Delegate cb_resumeMarker_Landroid_graphics_Bitmap_;
		static Delegate GetResumeMarker_Landroid_graphics_Bitmap_Handler ()
		{
			if (cb_resumeMarker_Landroid_graphics_Bitmap_ == null)
				cb_resumeMarker_Landroid_graphics_Bitmap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResumeMarker_Landroid_graphics_Bitmap_);
			return cb_resumeMarker_Landroid_graphics_Bitmap_;
		}
		static void n_ResumeMarker_Landroid_graphics_Bitmap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Android.Graphics.Bitmap> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ResumeMarker (p0);
		}
		[Register ("resumeMarker", "(Landroid/graphics/Bitmap;)V", "GetResumeMarker_Landroid_graphics_Bitmap_Handler")]
		public unsafe override void ResumeMarker (Android.Graphics.Bitmap p0)
		{
			const string __id = "resumeMarker.(Landroid/graphics/Bitmap;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}
		static Delegate cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_;
		static Delegate GetSetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_Handler ()
		{
			if (cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_ == null)
				cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_);
			return cb_setAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_;
		}
		/// <summary>
		/// The attribute object arrives as a handle and is wrapped as the nested
		/// GLCrossVector.AVectorCrossAttr type before forwarding.
		/// </summary>
		static void n_SetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.GLCrossVector.AVectorCrossAttr> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetAttribute (p0);
		}
		[Register ("setAttribute", "(Lcom/autonavi/ae/gmap/gloverlay/GLCrossVector$AVectorCrossAttr;)V", "GetSetAttribute_Lcom_autonavi_ae_gmap_gloverlay_GLCrossVector_AVectorCrossAttr_Handler")]
		public unsafe virtual void SetAttribute (Com.Autonavi.AE.Gmap.Gloverlay.GLCrossVector.AVectorCrossAttr p0)
		{
			const string __id = "setAttribute.(Lcom/autonavi/ae/gmap/gloverlay/GLCrossVector$AVectorCrossAttr;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}
		static Delegate cb_setData_arrayB;
		static Delegate GetSetData_arrayBHandler ()
		{
			if (cb_setData_arrayB == null)
				cb_setData_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_SetData_arrayB);
			return cb_setData_arrayB;
		}
		/// <summary>
		/// Copies the Java byte array into a new managed array, runs SetData, then copies the
		/// managed contents back into the Java array, so changes made by a managed override are
		/// visible to the Java caller; a null Java array gives p0 == null, and the copy back is
		/// skipped.
		/// </summary>
		static int n_SetData_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = (byte[]) Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = __this.SetData (p0);
			if (p0 != null)
				Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
		[Register ("setData", "([B)I", "GetSetData_arrayBHandler")]
		public unsafe virtual int SetData (byte[] p0)
		{
			const string __id = "setData.([B)I";
			// The Java method gets its own Java byte array holding p0's contents, not the managed
			// array itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Runs in finally, so even when the Java call throws, changes Java made to the
				// array are copied back into p0 and the local reference is freed; freeing it stops
				// repeated calls from filling the JNI local reference table.
				if (p0 != null) {
					Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
		static Delegate cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_;
		static Delegate GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler ()
		{
			if (cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ == null)
				cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_);
			return cb_setGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_;
		}
		/// <summary>
		/// The listener handle is wrapped as the IGenerateCrossImageListener interface before it is
		/// handed to the managed setter.
		/// </summary>
		static void n_SetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = Java.Lang.Object.GetObject<Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGenerateCrossImageListener (p0);
		}
		[Register ("setGenerateCrossImageListener", "(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V", "GetSetGenerateCrossImageListener_Lcom_amap_api_maps_model_CrossOverlay_GenerateCrossImageListener_Handler")]
		public unsafe virtual void SetGenerateCrossImageListener (Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener p0)
		{
			const string __id = "setGenerateCrossImageListener.(Lcom/amap/api/maps/model/CrossOverlay$GenerateCrossImageListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}
		static Delegate cb_setImageMode_Z;
		static Delegate GetSetImageMode_ZHandler ()
		{
			if (cb_setImageMode_Z == null)
				cb_setImageMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetImageMode_Z);
			return cb_setImageMode_Z;
		}
		/// <summary>
		/// JNI hands the boolean over as a plain bool, so no object lookup is needed for the
		/// argument.
		/// </summary>
		static void n_SetImageMode_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.CrossVectorOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetImageMode (p0);
		}
		[Register ("setImageMode", "(Z)V", "GetSetImageMode_ZHandler")]
		public unsafe virtual void SetImageMode (bool p0)
		{
			const string __id = "setImageMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A bool holds no object reference, so unlike the other setters there is no
			// GC.KeepAlive here.
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		
		/// <summary>
		/// Shared by the add and remove accessors of GenerateCrossImage; the reference is weak, so
		/// holding it does not keep the implementor alive on its own.
		/// </summary>
		WeakReference weak_implementor_SetGenerateCrossImageListener;
		
		/// <summary>
		/// Attaching the first handler creates an implementor through
		/// __CreateIGenerateCrossImageListenerImplementor and registers it with Java through
		/// SetGenerateCrossImageListener; later handlers are added to that same implementor while
		/// it is still alive.
		/// </summary>
		public event EventHandler<Com.Amap.Api.Maps.Model.CrossOverlay.GenerateCrossImageEventArgs> GenerateCrossImage {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener, Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor>(
						ref weak_implementor_SetGenerateCrossImageListener,
						__CreateIGenerateCrossImageListenerImplementor,
						SetGenerateCrossImageListener,
						__h => __h.Handler += value);
			}
			remove {
				// Detaches the handler, and once __IsEmpty reports that no handlers are left,
				// clears the Java listener by passing null to SetGenerateCrossImageListener.
				global::Java.Interop.EventHelper.RemoveEventHandler<Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListener, Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor>(
						ref weak_implementor_SetGenerateCrossImageListener,
						Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor.__IsEmpty,
						__v => SetGenerateCrossImageListener (null),
						__h => __h.Handler -= value);
			}
		}
		
		Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor __CreateIGenerateCrossImageListenerImplementor ()
		{
			// Passes this overlay to the implementor, so raised events can refer back to the
			// overlay that owns the listener.
			return new Com.Amap.Api.Maps.Model.CrossOverlay.IGenerateCrossImageListenerImplementor (this);  
		}
	}
}
