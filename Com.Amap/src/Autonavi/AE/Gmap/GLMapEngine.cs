/*
 * Exposes a Java map-engine class to managed code and lets managed subclasses override its
 * methods. Java methods are bound in pairs. A public virtual member packs its arguments into JNI
 * argument values and calls the Java method through the shared _members table, using an id made of
 * the method name and its JNI signature. A static n_ method is the entry Java invokes when a
 * managed subclass overrides that method; it unwraps the raw handles and calls the virtual member.
 * The Get...Handler method named in each Register attribute builds the n_ delegate once and caches
 * it in a static cb_ field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap {
	[global::Android.Runtime.RegisterAttribute ("com/autonavi/ae/gmap/GLMapEngine", DoNotGenerateAcw=true)]
	public partial class GLMapEngine : global::Java.Lang.Object, global::Com.Autonavi.Amap.Mapcore.IAMapEngineCallback, global::Com.Autonavi.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListener {

		/// <summary>
		/// Holds its target only weakly, so storing an object here does not by itself keep that
		/// object alive.
		/// </summary>
		WeakReference? weak_implementor_SetMapListener;

		/// <summary>
		/// JNI handle of the Java class, read from the peer-member table; ThresholdClass returns
		/// the same handle.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the table it uses to look up and invoke this class's
		/// Java methods.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this identifies the Java class and the managed type that
		/// declare these bindings. The base runtime compares them against an instance's actual type
		/// when it dispatches a call.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. transfer says how this wrapper treats the incoming JNI
		/// reference, and the runtime uses this constructor when it meets a Java object of this
		/// class.
		/// </summary>
		protected GLMapEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual unsafe int AnimateionsCount {
			[Register ("getAnimateionsCount", "()I", "GetGetAnimateionsCountHandler")]
			get {
				const string __id = "getAnimateionsCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getAnimateionsCount;
		/// <summary>
		/// Builds the callback delegate on the first request and returns the cached one on later
		/// requests, so Java is handed the same delegate each time.
		/// </summary>
		static Delegate GetGetAnimateionsCountHandler ()
		{
			if (cb_getAnimateionsCount == null)
				cb_getAnimateionsCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAnimateionsCount);
			return cb_getAnimateionsCount;
		}

		/// <summary>
		/// Java calls this when a managed subclass overrides the getter. It finds the managed peer
		/// for the incoming handle without taking ownership, because JNI owns references passed
		/// into a native method. It then reads the virtual property, which runs the override.
		/// </summary>
		static int n_GetAnimateionsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AnimateionsCount;
		}

		/// <summary>
		/// The returned local reference is given to the wrapper with TransferLocalRef, so the
		/// wrapper owns it and nothing else should delete it. A zero handle from Java comes back as
		/// null.
		/// </summary>
		public virtual unsafe global::Com.Autonavi.Amap.Mapcore.AbstractCameraUpdateMessage StateMessage {
			[Register ("getStateMessage", "()Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage;", "GetGetStateMessageHandler")]
			get {
				const string __id = "getStateMessage.()Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage;";
				return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.AbstractCameraUpdateMessage> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getStateMessage;
		static Delegate GetGetStateMessageHandler ()
		{
			if (cb_getStateMessage == null)
				cb_getStateMessage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStateMessage);
			return cb_getStateMessage;
		}

		/// <summary>
		/// Turns the managed result into a new local reference that Java receives as the return
		/// value; a null result becomes a zero handle.
		/// </summary>
		static IntPtr n_GetStateMessage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StateMessage);
		}

		/// <summary>
		/// Uses the same int-returning pattern as AnimateionsCount, against getStateMessageCount.
		/// </summary>
		public virtual unsafe int StateMessageCount {
			[Register ("getStateMessageCount", "()I", "GetGetStateMessageCountHandler")]
			get {
				const string __id = "getStateMessageCount.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate? cb_getStateMessageCount;
		static Delegate GetGetStateMessageCountHandler ()
		{
			if (cb_getStateMessageCount == null)
				cb_getStateMessageCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetStateMessageCount);
			return cb_getStateMessageCount;
		}

		static int n_GetStateMessageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StateMessageCount;
		}

		static Delegate? cb_getCloneMapState;
		/// <summary>
		/// This is declared ahead of the CloneMapState property it serves. The Register attribute
		/// links the two by the handler's name, not by position.
		/// </summary>
		static Delegate GetGetCloneMapStateHandler ()
		{
			if (cb_getCloneMapState == null)
				cb_getCloneMapState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCloneMapState);
			return cb_getCloneMapState;
		}

		static IntPtr n_GetCloneMapState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CloneMapState);
		}

		/// <summary>
		/// Each read makes a new call into Java and wraps whatever object that call returns;
		/// nothing is cached on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Autonavi.AE.Gmap.GLMapState CloneMapState {
			[Register ("getCloneMapState", "()Lcom/autonavi/ae/gmap/GLMapState;", "GetGetCloneMapStateHandler")]
			get {
				const string __id = "getCloneMapState.()Lcom/autonavi/ae/gmap/GLMapState;";
				return global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getContext;
		/// <summary>
		/// This getter is declared nullable, unlike the other object getters, so a Java null passes
		/// through as null without the null-forgiving operator.
		/// </summary>
		public virtual unsafe global::Android.Content.Context? Context {
			[Register ("getContext", "()Landroid/content/Context;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Landroid/content/Context;";
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		/// <summary>
		/// The override's Context is returned to Java as a new local reference, or as a zero handle
		/// when it is null.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}


		/// <summary>
		/// Delegate caches for further Java methods. Each field name carries the Java method name
		/// followed by its parameter types in JNI signature letters, for example _IZ for (int,
		/// boolean) and arrayB for byte[]. Overloads such as setMapState with and without the
		/// trailing Z therefore get separate fields.
		/// </summary>
		static Delegate? cb_getMapState_I;
		static Delegate cb_getMapStateInstance_I;
		static Delegate cb_getNewMapState_I;
		static Delegate cb_isEngineCreated_I;
		static Delegate cb_isInMapAction_I;
		static Delegate cb_isInMapAnimation_I;
		static Delegate? cb_canStopMapRender_I;
		static Delegate? cb_cancelAllAMapDownload;
		static Delegate? cb_cancelRequireMapData_Ljava_lang_Object_;
		static Delegate? cb_changeSurface_II;
		static Delegate? cb_clearAllMessages_I;
		static Delegate? cb_clearAnimations_IZ;
		static Delegate? cb_clearAnimations_IZI;
		static Delegate? cb_createAMapEngineWithFrame_Lcom_autonavi_ae_gmap_GLMapEngine_MapViewInitParam_;
		static Delegate? cb_createAMapInstance_Lcom_autonavi_ae_gmap_GLMapEngine_InitParam_;
		static Delegate? cb_createOverlay_II;
		static Delegate? cb_destroyAMapEngine;
		static Delegate? cb_finishDownLoad_IJ;
		static Delegate? cb_generateRequestId;
		static Delegate? cb_getCurTileIDs_IarrayI;
		static Delegate? cb_getEngineIDWithGestureInfo_Lcom_autonavi_ae_gmap_gesture_EAMapPlatformGestureInfo_;
		static Delegate? cb_getEngineIDWithType_I;
		static Delegate? cb_getGlOverlayMgrPtr_I;
		static Delegate? cb_getIsProcessBuildingMark_I;
		static Delegate? cb_getLabelBuffer_IIII;
		static Delegate? cb_getMapDataTaskIsCancel_IJ;
		static Delegate? cb_getMapModeState_IZ;
		static Delegate? cb_getSrvViewStateBoolValue_II;
		static Delegate? cb_initNativeTexture_I;
		static Delegate? cb_interruptAnimation;
		static Delegate? cb_netError_IJI;
		static Delegate? cb_networkStateChanged_Landroid_content_Context_;
		static Delegate? cb_onClearCache_I;
		static Delegate? cb_onMapRender_II;
		static Delegate? cb_popRendererState;
		static Delegate? cb_pushRendererState;
		static Delegate? cb_putResourceData_IarrayB;
		static Delegate? cb_receiveNetData_IJarrayBI;
		static Delegate? cb_releaseNetworkState;
		static Delegate? cb_reloadMapResource_ILjava_lang_String_I;
		static Delegate? cb_removeNativeAllOverlay_I;
		static Delegate? cb_removeNativeOverlay_ILjava_lang_String_;
		static Delegate? cb_renderAMap;
		static Delegate? cb_requireCharBitmap_III;
		static Delegate? cb_requireCharsWidths_IarrayIII;
		static Delegate? cb_requireMapData_IarrayB;
		static Delegate? cb_requireMapDataAsyn_IarrayB;
		static Delegate? cb_requireMapRender_III;
		static Delegate? cb_requireMapResource_ILjava_lang_String_;
		static Delegate? cb_setAllContentEnable_IZ;
		static Delegate? cb_setBackgroundTexture_IarrayB;
		static Delegate? cb_setBuildingEnable_IZ;
		static Delegate? cb_setBuildingTextureEnable_IZ;
		static Delegate? cb_setCustomStyleData_IarrayBarrayB;
		static Delegate? cb_setCustomStyleTexture_IarrayB;
		static Delegate? cb_setHighlightSubwayEnable_IZ;
		static Delegate? cb_setIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_;
		static Delegate? cb_setIndoorEnable_IZ;
		static Delegate? cb_setInternaltexture_IarrayBI;
		static Delegate? cb_setLabelEnable_IZ;
		static Delegate? cb_setMapListener_Lcom_autonavi_amap_mapcore_interfaces_IAMapListener_;
		static Delegate? cb_setMapLoaderToTask_IJLcom_autonavi_amap_mapcore_maploader_AMapLoader_;
		static Delegate? cb_setMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_;
		static Delegate? cb_setMapOpenLayer_Ljava_lang_String_;
		static Delegate? cb_setMapState_ILcom_autonavi_ae_gmap_GLMapState_;
		static Delegate? cb_setMapState_ILcom_autonavi_ae_gmap_GLMapState_Z;
		static Delegate? cb_setNativeMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_;
		static Delegate? cb_setOfflineDataEnable_IZ;
		static Delegate? cb_setOvelayBundle_ILcom_autonavi_ae_gmap_gloverlay_GLOverlayBundle_;
		static Delegate? cb_setParamater_IIIIII;
		static Delegate? cb_setProjectionCenter_III;
		static Delegate? cb_setRoadArrowEnable_IZ;
		static Delegate? cb_setServiceViewRect_IIIIIII;
		static Delegate? cb_setSimple3DEnable_IZ;
		static Delegate? cb_setSkyTexture_IarrayB;
		static Delegate? cb_setSrvViewStateBoolValue_IIZ;
		static Delegate? cb_setTrafficEnable_IZ;
		static Delegate? cb_setTrafficStyle_IIIII;
		static Delegate? cb_setTrafficStyle_IIIIIZ;
		static Delegate? cb_startCheckEngineRenderComplete;
		static Delegate? cb_startMapSlidAnim_ILandroid_graphics_Point_FF;
		static Delegate? cb_startPivotZoomRotateAnim_ILandroid_graphics_Point_FII;
		static Delegate? cb_updateNativeArrowOverlay_ILjava_lang_String_arrayIarrayIIIIFIIIZ;
		static Delegate? cb_getNativeInstance;
		/// <summary>
		/// Reads the Java long result of getNativeInstance, J in the signature, through the Int64
		/// invoker, so the full 64-bit value is kept.
		/// </summary>
		public virtual unsafe long NativeInstance {
			[Register ("getNativeInstance", "()J", "GetGetNativeInstanceHandler")]
			get {
				const string __id = "getNativeInstance.()J";
				return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
			}
		}

		static Delegate GetGetNativeInstanceHandler ()
		{
			if (cb_getNativeInstance == null)
				cb_getNativeInstance = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNativeInstance);
			return cb_getNativeInstance;
		}

		/// <summary>
		/// Returns the overriding property's 64-bit value unchanged to the Java caller.
		/// </summary>
		static long n_GetNativeInstance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.NativeInstance;
		}

		static Delegate? cb_getOverlayBundle_I;
		static Delegate? cb_getUserAgent;
		/// <summary>
		/// JNIEnv.GetString copies the Java string into a managed string, and with TransferLocalRef
		/// it also releases the local reference the call returned.
		/// </summary>
		public virtual unsafe string UserAgent {
			[Register ("getUserAgent", "()Ljava/lang/String;", "GetGetUserAgentHandler")]
			get {
				const string __id = "getUserAgent.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate GetGetUserAgentHandler ()
		{
			if (cb_getUserAgent == null)
				cb_getUserAgent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUserAgent);
			return cb_getUserAgent;
		}

		/// <summary>
		/// Creates a new Java string from the override's result for Java to return.
		/// </summary>
		static IntPtr n_GetUserAgent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.UserAgent);
		}

		static Delegate? cb_AddOverlayTexture_ILandroid_graphics_Bitmap_II;
		static Delegate GetAddOverlayTexture_ILandroid_graphics_Bitmap_IIHandler ()
		{
			if (cb_AddOverlayTexture_ILandroid_graphics_Bitmap_II == null)
				cb_AddOverlayTexture_ILandroid_graphics_Bitmap_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILII_V) n_AddOverlayTexture_ILandroid_graphics_Bitmap_II);
			return cb_AddOverlayTexture_ILandroid_graphics_Bitmap_II;
		}

		/// <summary>
		/// Wraps the incoming bitmap handle without owning it, then forwards all four arguments in
		/// their original order to the virtual method.
		/// </summary>
		static void n_AddOverlayTexture_ILandroid_graphics_Bitmap_II (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2, int p3)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Graphics.Bitmap p1 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOverlayTexture (p0, p1, p2, p3);
		}

		/// <summary>
		/// Binds the Java method spelled AddOverlayTexture with a capital A. It is a different Java
		/// method from the lower-case addOverlayTexture bound further down, and its signature
		/// differs too.
		/// </summary>
		[Register ("AddOverlayTexture", "(ILandroid/graphics/Bitmap;II)V", "GetAddOverlayTexture_ILandroid_graphics_Bitmap_IIHandler")]
		public virtual unsafe void AddOverlayTexture (int p0, global::Android.Graphics.Bitmap? p1, int p2, int p3)
		{
			const string __id = "AddOverlayTexture.(ILandroid/graphics/Bitmap;II)V";
			// Four argument slots on the stack, one per parameter in signature order. A null
			// bitmap is sent as a zero handle, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the bitmap wrapper reachable until the Java call has returned, so its handle
			// cannot be released by collection while Java is still using it.
			GC.KeepAlive (p1);
		}

		static Delegate? cb_OnIndoorBuildingActivity_IarrayB;
		static Delegate GetOnIndoorBuildingActivity_IarrayBHandler ()
		{
			if (cb_OnIndoorBuildingActivity_IarrayB == null)
				cb_OnIndoorBuildingActivity_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_OnIndoorBuildingActivity_IarrayB);
			return cb_OnIndoorBuildingActivity_IarrayB;
		}

		/// <summary>
		/// Copies the Java byte array into a managed array, runs the override, then writes the
		/// managed contents back into the same Java array. That way, changes the override makes to
		/// the bytes are visible to the Java caller. A null array skips the copy back.
		/// </summary>
		static void n_OnIndoorBuildingActivity_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.OnIndoorBuildingActivity (p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}

		[Register ("OnIndoorBuildingActivity", "(I[B)V", "GetOnIndoorBuildingActivity_IarrayBHandler")]
		public virtual unsafe void OnIndoorBuildingActivity (int p0, byte[]? p1)
		{
			// Copies the managed bytes into a new Java array before the call; a null array is
			// passed to Java as null.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				const string __id = "OnIndoorBuildingActivity.(I[B)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// This runs even if the Java call throws. It copies any changes Java made to the
				// array back into p1, then deletes the local reference so repeated calls do not
				// pile up references. Nothing is done for a null array, since no Java array was
				// created.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p1);
				}
			}
		}

		static Delegate? cb_addGestureMessage_ILcom_autonavi_amap_mapcore_message_AbstractGestureMapMessage_ZII;
		static Delegate GetAddGestureMessage_ILcom_autonavi_amap_mapcore_message_AbstractGestureMapMessage_ZIIHandler ()
		{
			if (cb_addGestureMessage_ILcom_autonavi_amap_mapcore_message_AbstractGestureMapMessage_ZII == null)
				cb_addGestureMessage_ILcom_autonavi_amap_mapcore_message_AbstractGestureMapMessage_ZII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZII_V) n_AddGestureMessage_ILcom_autonavi_amap_mapcore_message_AbstractGestureMapMessage_ZII);
			return cb_addGestureMessage_ILcom_autonavi_amap_mapcore_message_AbstractGestureMapMessage_ZII;
		}

		/// <summary>
		/// Both the engine and the gesture message are looked up from borrowed handles; the boolean
		/// and ints arrive already converted and are forwarded in order.
		/// </summary>
		static void n_AddGestureMessage_ILcom_autonavi_amap_mapcore_message_AbstractGestureMapMessage_ZII (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2, int p3, int p4)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.Amap.Mapcore.Message.AbstractGestureMapMessage p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Message.AbstractGestureMapMessage> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.AddGestureMessage (p0, p1, p2, p3, p4);
		}

		[Register ("addGestureMessage", "(ILcom/autonavi/amap/mapcore/message/AbstractGestureMapMessage;ZII)V", "GetAddGestureMessage_ILcom_autonavi_amap_mapcore_message_AbstractGestureMapMessage_ZIIHandler")]
		public virtual unsafe void AddGestureMessage (int p0, global::Com.Autonavi.Amap.Mapcore.Message.AbstractGestureMapMessage? p1, bool p2, int p3, int p4)
		{
			const string __id = "addGestureMessage.(ILcom/autonavi/amap/mapcore/message/AbstractGestureMapMessage;ZII)V";
			// Five slots matching (ILcom/...;ZII)V: an int, the message as a handle or zero for
			// null, a boolean, then two ints.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) p1) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the message wrapper alive until after the Java call, so its handle stays valid
			// for the whole invocation.
			GC.KeepAlive (p1);
		}

		static Delegate? cb_addGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_;
		static Delegate GetAddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_Handler ()
		{
			if (cb_addGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_ == null)
				cb_addGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIFIIIIL_V) n_AddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_);
			return cb_addGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_;
		}

		/// <summary>
		/// The trailing callback arrives as a handle and is wrapped as the callback interface type.
		/// All eight values are then forwarded in order to the virtual method.
		/// </summary>
		static void n_AddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, float p2, int p3, int p4, int p5, int p6, IntPtr native_p7)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Amap.Api.Maps.AMap.ICancelableCallback p7 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.ICancelableCallback> (native_p7, JniHandleOwnership.DoNotTransfer)!;
			__this.AddGroupAnimation (p0, p1, p2, p3, p4, p5, p6, p7);
		}

		[Register ("addGroupAnimation", "(IIFIIIILcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAddGroupAnimation_IIFIIIILcom_amap_api_maps_AMap_CancelableCallback_Handler")]
		public virtual unsafe void AddGroupAnimation (int p0, int p1, float p2, int p3, int p4, int p5, int p6, global::Com.Amap.Api.Maps.AMap.ICancelableCallback? p7)
		{
			const string __id = "addGroupAnimation.(IIFIIIILcom/amap/api/maps/AMap$CancelableCallback;)V";
			// Eight slots in signature order (IIFIIIIL): p2 is the only float and p7 the only
			// object, sent as a zero handle when null; the rest are ints.
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			__args [7] = new JniArgumentValue (((global::Java.Lang.Object?) p7) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the callback wrapper reachable through the call, so Java never sees a handle
			// whose wrapper has been collected.
			GC.KeepAlive (p7);
		}

		static Delegate? cb_addMessage_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_Z;
		static Delegate GetAddMessage_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_ZHandler ()
		{
			if (cb_addMessage_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_Z == null)
				cb_addMessage_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_AddMessage_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_Z);
			return cb_addMessage_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_Z;
		}

		/// <summary>
		/// The camera message is wrapped from a borrowed handle and forwarded with the boolean to
		/// the virtual AddMessage.
		/// </summary>
		static void n_AddMessage_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.Amap.Mapcore.AbstractCameraUpdateMessage p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.AbstractCameraUpdateMessage> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddMessage (p0, p1);
		}

		[Register ("addMessage", "(Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage;Z)V", "GetAddMessage_Lcom_autonavi_amap_mapcore_AbstractCameraUpdateMessage_ZHandler")]
		public virtual unsafe void AddMessage (global::Com.Autonavi.Amap.Mapcore.AbstractCameraUpdateMessage? p0, bool p1)
		{
			const string __id = "addMessage.(Lcom/autonavi/amap/mapcore/AbstractCameraUpdateMessage;Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The camera message is passed first and the boolean second, matching (L...;Z)V; a
			// null message becomes a zero handle.
			__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) p0) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		static Delegate? cb_addNativeOverlay_III;
		static Delegate GetAddNativeOverlay_IIIHandler ()
		{
			if (cb_addNativeOverlay_III == null)
				cb_addNativeOverlay_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_AddNativeOverlay_III);
			return cb_addNativeOverlay_III;
		}

		/// <summary>
		/// Returns the override's string to Java by creating a new Java string from it.
		/// </summary>
		static IntPtr n_AddNativeOverlay_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AddNativeOverlay (p0, p1, p2));
		}

		[Register ("addNativeOverlay", "(III)Ljava/lang/String;", "GetAddNativeOverlay_IIIHandler")]
		public virtual unsafe string AddNativeOverlay (int p0, int p1, int p2)
		{
			const string __id = "addNativeOverlay.(III)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// The Java string result is copied into a managed string, and its local reference is
			// released because of TransferLocalRef.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate? cb_addOverlayTexture_ILcom_autonavi_ae_gmap_gloverlay_GLTextureProperty_;
		/// <summary>
		/// This cache is separate from the one for the capital-A method above, because the two
		/// register under different Java names and signatures.
		/// </summary>
		static Delegate GetAddOverlayTexture_ILcom_autonavi_ae_gmap_gloverlay_GLTextureProperty_Handler ()
		{
			if (cb_addOverlayTexture_ILcom_autonavi_ae_gmap_gloverlay_GLTextureProperty_ == null)
				cb_addOverlayTexture_ILcom_autonavi_ae_gmap_gloverlay_GLTextureProperty_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_AddOverlayTexture_ILcom_autonavi_ae_gmap_gloverlay_GLTextureProperty_);
			return cb_addOverlayTexture_ILcom_autonavi_ae_gmap_gloverlay_GLTextureProperty_;
		}

		/// <summary>
		/// Callback for the lower-case addOverlayTexture taking an int and a texture-property
		/// object. It wraps the property from a borrowed handle and forwards both values to the
		/// two-argument AddOverlayTexture overload.
		/// </summary>
		static void n_AddOverlayTexture_ILcom_autonavi_ae_gmap_gloverlay_GLTextureProperty_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.AE.Gmap.Gloverlay.GLTextureProperty p1 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Gloverlay.GLTextureProperty> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOverlayTexture (p0, p1);
		}
	}
}
