/*
 * Lets C# code call a set of GLMapEngine Java methods, and lets Java call back into managed
 * overrides of those methods. Each Java method is handled by up to three members. A public wrapper
 * packs the arguments into a stack-allocated JniArgumentValue buffer and invokes the Java method
 * through the shared _members table, using an id made of the method's name and signature. A static
 * n_ method is the entry point Java reaches through JNI; it turns raw handles into managed objects
 * and calls the wrapper's virtual member. A Get...Handler method, named in the Register attribute,
 * builds and caches the delegate for that n_ method in a cb_ field. Object arguments cross as
 * handles, with IntPtr.Zero for null, and arrays are copied in both directions. DestroyOverlay is
 * static and has no callback path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']"
	public partial class GLMapEngine : global::Java.Lang.Object, global::Com.Autonavi.Amap.Mapcore.IAMapEngineCallback, global::Com.Autonavi.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='addOverlayTexture' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.autonavi.ae.gmap.gloverlay.GLTextureProperty']]"
		[Register ("addOverlayTexture", "(ILcom/autonavi/ae/gmap/gloverlay/GLTextureProperty;)V", "GetAddOverlayTexture_ILcom_autonavi_ae_gmap_gloverlay_GLTextureProperty_Handler")]
		public unsafe virtual void AddOverlayTexture (int p0, global::Com.Autonavi.AE.Gmap.Gloverlay.GLTextureProperty p1)
		{
			// The id joins the Java method name to its JNI signature, and the _members lookup
			// matches this exact string. Here it must match a Java declaration that takes an int
			// and a GLTextureProperty and returns void.
			const string __id = "addOverlayTexture.(ILcom/autonavi/ae/gmap/gloverlay/GLTextureProperty;)V";

			// The two-slot argument buffer lives on the stack for this call only, which is why the
			// method is unsafe. JNI passes arguments by position, so slot order must follow the
			// signature.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			// A null texture property goes to Java as a null reference (IntPtr.Zero); otherwise
			// the peer's JNI handle is passed.
			__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps p1's managed peer reachable until the Java call has returned, so the handle
			// passed above cannot be collected and invalidated while Java is still using it.
			global::System.GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Java reaches a managed override of canStopMapRender through this connector, which the
		/// Register attribute names. The delegate is built on the first request and cached in
		/// cb_canStopMapRender_I, and later requests reuse it. The _PPI_Z shape means env and this,
		/// plus one int, returning a bool.
		/// </summary>
		static Delegate GetCanStopMapRender_IHandler ()
		{
			// There is no lock, so two threads could each build a delegate. The last one stored is
			// kept, and both wrap the same n_ method.
			if (cb_canStopMapRender_I == null)
				cb_canStopMapRender_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_CanStopMapRender_I);
			return cb_canStopMapRender_I;
		}

		/// <summary>
		/// Called from Java with the raw JNI environment and the Java object's handle; the int
		/// argument arrives already in C# form.
		/// </summary>
		static bool n_CanStopMapRender_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer borrows the incoming reference: the managed peer for this Java object
			// is looked up or created without taking ownership of the handle, which stays with the
			// JNI caller.
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual member, so when Java calls canStopMapRender on a
			// managed subclass, that subclass's override of CanStopMapRender supplies the answer.
			return __this.CanStopMapRender (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='canStopMapRender' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("canStopMapRender", "(I)Z", "GetCanStopMapRender_IHandler")]
		public unsafe virtual bool CanStopMapRender (int p0)
		{
			// The signature "(I)Z" means one int in and a Java boolean out.
			const string __id = "canStopMapRender.(I)Z";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The Java boolean comes back as a C# bool and is returned without further conversion.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for cancelAllAMapDownload. The _PP_V shape carries only env and
		/// this and returns void; the delegate is created once and then reused from
		/// cb_cancelAllAMapDownload.
		/// </summary>
		static Delegate GetCancelAllAMapDownloadHandler ()
		{
			if (cb_cancelAllAMapDownload == null)
				cb_cancelAllAMapDownload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_CancelAllAMapDownload);
			return cb_cancelAllAMapDownload;
		}

		/// <summary>
		/// Entry point for Java calls to cancelAllAMapDownload on an object whose managed peer may
		/// override it.
		/// </summary>
		static void n_CancelAllAMapDownload (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual member, so any override runs in place of the bound Java
			// call.
			__this.CancelAllAMapDownload ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='cancelAllAMapDownload' and count(parameter)=0]"
		[Register ("cancelAllAMapDownload", "()V", "GetCancelAllAMapDownloadHandler")]
		public unsafe virtual void CancelAllAMapDownload ()
		{
			// "()V" takes no arguments, so the call below passes null in place of an argument
			// buffer.
			const string __id = "cancelAllAMapDownload.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for cancelRequireMapData. Its _PPL_V shape carries a single object
		/// reference (L) and returns void.
		/// </summary>
		static Delegate GetCancelRequireMapData_Ljava_lang_Object_Handler ()
		{
			if (cb_cancelRequireMapData_Ljava_lang_Object_ == null)
				cb_cancelRequireMapData_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CancelRequireMapData_Ljava_lang_Object_);
			return cb_cancelRequireMapData_Ljava_lang_Object_;
		}

		/// <summary>
		/// native_p0 is the raw JNI handle of the argument and may refer to an object of any Java
		/// class.
		/// </summary>
		static void n_CancelRequireMapData_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as a plain Java.Lang.Object, borrowing the reference just as
			// the this handle is borrowed.
			global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CancelRequireMapData (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='cancelRequireMapData' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("cancelRequireMapData", "(Ljava/lang/Object;)V", "GetCancelRequireMapData_Ljava_lang_Object_Handler")]
		public unsafe virtual void CancelRequireMapData (global::Java.Lang.Object p0)
		{
			const string __id = "cancelRequireMapData.(Ljava/lang/Object;)V";

			var __args = stackalloc JniArgumentValue [1];
			// Any Java object can be passed here, and null is sent as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Holds the argument's peer alive across the call so its handle stays valid on the
			// Java side.
			global::System.GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for changeSurface, whose _PPII_V shape takes two ints and returns
		/// void.
		/// </summary>
		static Delegate GetChangeSurface_IIHandler ()
		{
			if (cb_changeSurface_II == null)
				cb_changeSurface_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_ChangeSurface_II);
			return cb_changeSurface_II;
		}

		/// <summary>
		/// Both ints arrive by value in the order declared by the Java method.
		/// </summary>
		static void n_ChangeSurface_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Parameter order is preserved, so the first Java int becomes the override's first
			// argument.
			__this.ChangeSurface (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='changeSurface' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("changeSurface", "(II)V", "GetChangeSurface_IIHandler")]
		public unsafe virtual void ChangeSurface (int p0, int p1)
		{
			// "(II)V" means two ints in and void out.
			const string __id = "changeSurface.(II)V";

			// There are two int slots in declaration order, so swapping them would swap the values
			// Java receives.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// No object handles are passed, so this call needs no KeepAlive.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for clearAllMessages, whose _PPI_V shape takes one int and returns
		/// void.
		/// </summary>
		static Delegate GetClearAllMessages_IHandler ()
		{
			if (cb_clearAllMessages_I == null)
				cb_clearAllMessages_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ClearAllMessages_I);
			return cb_clearAllMessages_I;
		}

		/// <summary>
		/// Entry point for Java calls to clearAllMessages(int).
		/// </summary>
		static void n_ClearAllMessages_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearAllMessages (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='clearAllMessages' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("clearAllMessages", "(I)V", "GetClearAllMessages_IHandler")]
		public unsafe virtual void ClearAllMessages (int p0)
		{
			// "(I)V" means a single int in and void out.
			const string __id = "clearAllMessages.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// clearAnimations has two Java overloads. Each has its own connector, cached delegate and
		/// n_ method, told apart by the signature suffix IZ versus IZI.
		/// </summary>
		static Delegate GetClearAnimations_IZHandler ()
		{
			if (cb_clearAnimations_IZ == null)
				cb_clearAnimations_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_ClearAnimations_IZ);
			return cb_clearAnimations_IZ;
		}

		/// <summary>
		/// The Java boolean argument arrives as a C# bool.
		/// </summary>
		static void n_ClearAnimations_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// With two arguments, overload resolution picks the two-parameter ClearAnimations.
			__this.ClearAnimations (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='clearAnimations' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("clearAnimations", "(IZ)V", "GetClearAnimations_IZHandler")]
		public unsafe virtual void ClearAnimations (int p0, bool p1)
		{
			// "(IZ)V" means an int and a boolean in and void out; it selects the two-argument Java
			// overload.
			const string __id = "clearAnimations.(IZ)V";

			// Slots follow the Java parameter order: the int first, then the boolean.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for the three-argument overload. Keeping it apart from the
		/// two-argument one lets Java reach the matching managed overload.
		/// </summary>
		static Delegate GetClearAnimations_IZIHandler ()
		{
			if (cb_clearAnimations_IZI == null)
				cb_clearAnimations_IZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZI_V) n_ClearAnimations_IZI);
			return cb_clearAnimations_IZI;
		}

		/// <summary>
		/// The parameters arrive as int, bool, int, matching the Java order of int, boolean, int.
		/// </summary>
		static void n_ClearAnimations_IZI (IntPtr jnienv, IntPtr native__this, int p0, bool p1, int p2)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// With three arguments, overload resolution picks the three-parameter ClearAnimations.
			__this.ClearAnimations (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='clearAnimations' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("clearAnimations", "(IZI)V", "GetClearAnimations_IZIHandler")]
		public unsafe virtual void ClearAnimations (int p0, bool p1, int p2)
		{
			// "(IZI)V" differs from the two-argument id only by the trailing int, which is enough
			// for the lookup to resolve a different Java method.
			const string __id = "clearAnimations.(IZI)V";

			// Three slots in Java parameter order; the bool is placed between the two ints.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for createAMapEngineWithFrame, whose _PPL_V shape takes one object
		/// reference and returns void.
		/// </summary>
		static Delegate GetCreateAMapEngineWithFrame_Lcom_autonavi_ae_gmap_GLMapEngine_MapViewInitParam_Handler ()
		{
			if (cb_createAMapEngineWithFrame_Lcom_autonavi_ae_gmap_GLMapEngine_MapViewInitParam_ == null)
				cb_createAMapEngineWithFrame_Lcom_autonavi_ae_gmap_GLMapEngine_MapViewInitParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateAMapEngineWithFrame_Lcom_autonavi_ae_gmap_GLMapEngine_MapViewInitParam_);
			return cb_createAMapEngineWithFrame_Lcom_autonavi_ae_gmap_GLMapEngine_MapViewInitParam_;
		}

		/// <summary>
		/// native_p0 is a handle to a MapViewInitParam Java object, or zero.
		/// </summary>
		static void n_CreateAMapEngineWithFrame_Lcom_autonavi_ae_gmap_GLMapEngine_MapViewInitParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The handle is wrapped as the nested MapViewInitParam binding type, borrowing rather
			// than owning the reference.
			global::Com.Autonavi.AE.Gmap.GLMapEngine.MapViewInitParam p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine.MapViewInitParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateAMapEngineWithFrame (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='createAMapEngineWithFrame' and count(parameter)=1 and parameter[1][@type='com.autonavi.ae.gmap.GLMapEngine.MapViewInitParam']]"
		[Register ("createAMapEngineWithFrame", "(Lcom/autonavi/ae/gmap/GLMapEngine$MapViewInitParam;)V", "GetCreateAMapEngineWithFrame_Lcom_autonavi_ae_gmap_GLMapEngine_MapViewInitParam_Handler")]
		public unsafe virtual void CreateAMapEngineWithFrame (global::Com.Autonavi.AE.Gmap.GLMapEngine.MapViewInitParam p0)
		{
			// In JNI signatures a nested class is written with '$' (GLMapEngine$MapViewInitParam),
			// not a dot; writing a dot would make the lookup fail to find the method.
			const string __id = "createAMapEngineWithFrame.(Lcom/autonavi/ae/gmap/GLMapEngine$MapViewInitParam;)V";

			var __args = stackalloc JniArgumentValue [1];
			// A null parameter object is sent as a null reference; otherwise its peer handle is
			// sent.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps p0 alive until the Java call has finished with its handle.
			global::System.GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for createAMapInstance. It has the same single-object,
		/// void-returning shape as the connector above but a different argument type.
		/// </summary>
		static Delegate GetCreateAMapInstance_Lcom_autonavi_ae_gmap_GLMapEngine_InitParam_Handler ()
		{
			if (cb_createAMapInstance_Lcom_autonavi_ae_gmap_GLMapEngine_InitParam_ == null)
				cb_createAMapInstance_Lcom_autonavi_ae_gmap_GLMapEngine_InitParam_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CreateAMapInstance_Lcom_autonavi_ae_gmap_GLMapEngine_InitParam_);
			return cb_createAMapInstance_Lcom_autonavi_ae_gmap_GLMapEngine_InitParam_;
		}

		/// <summary>
		/// native_p0 refers to an InitParam Java object.
		/// </summary>
		static void n_CreateAMapInstance_Lcom_autonavi_ae_gmap_GLMapEngine_InitParam_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the handle as the nested InitParam binding type.
			global::Com.Autonavi.AE.Gmap.GLMapEngine.InitParam p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine.InitParam> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.CreateAMapInstance (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='createAMapInstance' and count(parameter)=1 and parameter[1][@type='com.autonavi.ae.gmap.GLMapEngine.InitParam']]"
		[Register ("createAMapInstance", "(Lcom/autonavi/ae/gmap/GLMapEngine$InitParam;)V", "GetCreateAMapInstance_Lcom_autonavi_ae_gmap_GLMapEngine_InitParam_Handler")]
		public unsafe virtual void CreateAMapInstance (global::Com.Autonavi.AE.Gmap.GLMapEngine.InitParam p0)
		{
			// The nested InitParam type is written with '$' in the signature.
			const string __id = "createAMapInstance.(Lcom/autonavi/ae/gmap/GLMapEngine$InitParam;)V";

			var __args = stackalloc JniArgumentValue [1];
			// A null InitParam becomes IntPtr.Zero; any other value passes its peer handle.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the parameter's peer reachable across the Java call.
			global::System.GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for createOverlay. The _PPII_J shape takes two ints and returns a
		/// Java long (J).
		/// </summary>
		static Delegate GetCreateOverlay_IIHandler ()
		{
			if (cb_createOverlay_II == null)
				cb_createOverlay_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_J) n_CreateOverlay_II);
			return cb_createOverlay_II;
		}

		/// <summary>
		/// The return value is a C# long, which maps directly to a 64-bit Java long.
		/// </summary>
		static long n_CreateOverlay_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's long result goes straight back to Java with no conversion.
			return __this.CreateOverlay (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='createOverlay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("createOverlay", "(II)J", "GetCreateOverlay_IIHandler")]
		public unsafe virtual long CreateOverlay (int p0, int p1)
		{
			// "(II)J" means two ints in and a 64-bit Java long out.
			const string __id = "createOverlay.(II)J";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// InvokeVirtualInt64Method is chosen because J is a 64-bit return; a 32-bit call would
			// not match the signature.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for destroyAMapEngine, with no arguments and a void return.
		/// </summary>
		static Delegate GetDestroyAMapEngineHandler ()
		{
			if (cb_destroyAMapEngine == null)
				cb_destroyAMapEngine = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroyAMapEngine);
			return cb_destroyAMapEngine;
		}

		/// <summary>
		/// Entry point for Java calls to destroyAMapEngine.
		/// </summary>
		static void n_DestroyAMapEngine (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual member, so a managed override replaces the bound Java call.
			__this.DestroyAMapEngine ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='destroyAMapEngine' and count(parameter)=0]"
		[Register ("destroyAMapEngine", "()V", "GetDestroyAMapEngineHandler")]
		public unsafe virtual void DestroyAMapEngine ()
		{
			// "()V" means no arguments and no result.
			const string __id = "destroyAMapEngine.()V";

			try {
				// A null argument buffer matches the empty parameter list.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='destroyOverlay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("destroyOverlay", "(IJ)V", "")]
		public static unsafe void DestroyOverlay (int p0, long p1)
		{
			// This method is static and its Register connector is empty, so there is no n_ method
			// or delegate: Java cannot route destroyOverlay to managed code, and it cannot be
			// overridden.
			const string __id = "destroyOverlay.(IJ)V";

			// Slots follow "(IJ)V": an int, then a 64-bit long.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// StaticMethods invokes against the class rather than an instance, so no this
			// reference is passed.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for finishDownLoad, whose _PPIJ_V shape takes an int and a long
		/// and returns void.
		/// </summary>
		static Delegate GetFinishDownLoad_IJHandler ()
		{
			if (cb_finishDownLoad_IJ == null)
				cb_finishDownLoad_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_V) n_FinishDownLoad_IJ);
			return cb_finishDownLoad_IJ;
		}

		/// <summary>
		/// The long parameter carries the full 64-bit Java value.
		/// </summary>
		static void n_FinishDownLoad_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.FinishDownLoad (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='finishDownLoad' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("finishDownLoad", "(IJ)V", "GetFinishDownLoad_IJHandler")]
		public unsafe virtual void FinishDownLoad (int p0, long p1)
		{
			// "(IJ)V" means an int and a Java long in and void out.
			const string __id = "finishDownLoad.(IJ)V";

			// The int goes first and the long second, as in the signature.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for generateRequestId, whose _PP_I shape takes no arguments and
		/// returns an int.
		/// </summary>
		static Delegate GetGenerateRequestIdHandler ()
		{
			if (cb_generateRequestId == null)
				cb_generateRequestId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GenerateRequestId);
			return cb_generateRequestId;
		}

		/// <summary>
		/// Returns the override's int to Java as a jint.
		/// </summary>
		static int n_GenerateRequestId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GenerateRequestId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='generateRequestId' and count(parameter)=0]"
		[Register ("generateRequestId", "()I", "GetGenerateRequestIdHandler")]
		public unsafe virtual int GenerateRequestId ()
		{
			// "()I" means no arguments and an int out.
			const string __id = "generateRequestId.()I";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getCurTileIDs. Its _PPIL_V shape takes an int and an array
		/// reference and returns void.
		/// </summary>
		static Delegate GetGetCurTileIDs_IarrayIHandler ()
		{
			if (cb_getCurTileIDs_IarrayI == null)
				cb_getCurTileIDs_IarrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_GetCurTileIDs_IarrayI);
			return cb_getCurTileIDs_IarrayI;
		}

		/// <summary>
		/// native_p1 is a handle to a Java int[] that the caller owns.
		/// </summary>
		static void n_GetCurTileIDs_IarrayI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed int[], so writes to p1
			// do not reach Java unless they are copied back.
			int[] p1 = (int[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (int));
			// The override receives the managed copy and may fill it in.
			__this.GetCurTileIDs (p0, p1);
			// Copies the managed array back into the Java array, so whatever the override wrote
			// becomes visible to the Java caller. This step is skipped when p1 is null.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getCurTileIDs' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int[]']]"
		[Register ("getCurTileIDs", "(I[I)V", "GetGetCurTileIDs_IarrayIHandler")]
		public virtual unsafe void GetCurTileIDs (int p0, int[] p1)
		{
			// "(I[I)V" means an int and a Java int array in and void out.
			const string __id = "getCurTileIDs.(I[I)V";
			// Java cannot see managed memory, so p1's elements are copied into a Java int[] and
			// that array's handle is what gets sent.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			// The try/finally makes sure the copy-back and the release of the local reference
			// happen even if the Java call throws.
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				// Java receives the handle of the copy, not p1 itself.
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p1 != null) {
					// Writes that Java made to its array are copied into p1, so the caller reads
					// results from its own array. For example, a 4-element p1 comes back holding
					// the four values Java stored.
					JNIEnv.CopyArray (native_p1, p1);
					// Releases the local reference that NewArray created; local references are
					// limited per JNI frame, so leaving them would pile up over repeated calls.
					JNIEnv.DeleteLocalRef (native_p1);
					global::System.GC.KeepAlive (p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getEngineIDWithGestureInfo, which takes one object reference
		/// and returns an int.
		/// </summary>
		static Delegate GetGetEngineIDWithGestureInfo_Lcom_autonavi_ae_gmap_gesture_EAMapPlatformGestureInfo_Handler ()
		{
			if (cb_getEngineIDWithGestureInfo_Lcom_autonavi_ae_gmap_gesture_EAMapPlatformGestureInfo_ == null)
				cb_getEngineIDWithGestureInfo_Lcom_autonavi_ae_gmap_gesture_EAMapPlatformGestureInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetEngineIDWithGestureInfo_Lcom_autonavi_ae_gmap_gesture_EAMapPlatformGestureInfo_);
			return cb_getEngineIDWithGestureInfo_Lcom_autonavi_ae_gmap_gesture_EAMapPlatformGestureInfo_;
		}

		/// <summary>
		/// native_p0 is the handle of an EAMapPlatformGestureInfo Java object.
		/// </summary>
		static int n_GetEngineIDWithGestureInfo_Lcom_autonavi_ae_gmap_gesture_EAMapPlatformGestureInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped as the gesture-info binding type, with a borrowed reference.
			global::Com.Autonavi.AE.Gmap.Gesture.EAMapPlatformGestureInfo p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Gesture.EAMapPlatformGestureInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.GetEngineIDWithGestureInfo (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getEngineIDWithGestureInfo' and count(parameter)=1 and parameter[1][@type='com.autonavi.ae.gmap.gesture.EAMapPlatformGestureInfo']]"
		[Register ("getEngineIDWithGestureInfo", "(Lcom/autonavi/ae/gmap/gesture/EAMapPlatformGestureInfo;)I", "GetGetEngineIDWithGestureInfo_Lcom_autonavi_ae_gmap_gesture_EAMapPlatformGestureInfo_Handler")]
		public unsafe virtual int GetEngineIDWithGestureInfo (global::Com.Autonavi.AE.Gmap.Gesture.EAMapPlatformGestureInfo p0)
		{
			// The signature names the gesture package class with slashes, as JNI requires.
			const string __id = "getEngineIDWithGestureInfo.(Lcom/autonavi/ae/gmap/gesture/EAMapPlatformGestureInfo;)I";

			var __args = stackalloc JniArgumentValue [1];
			// A null gesture info is sent as a null reference.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			// KeepAlive is placed after the call but before the return, so the argument's handle
			// stays valid for the entire Java call.
			global::System.GC.KeepAlive (p0);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getEngineIDWithType, whose _PPI_I shape takes an int and
		/// returns an int.
		/// </summary>
		static Delegate GetGetEngineIDWithType_IHandler ()
		{
			if (cb_getEngineIDWithType_I == null)
				cb_getEngineIDWithType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetEngineIDWithType_I);
			return cb_getEngineIDWithType_I;
		}

		/// <summary>
		/// Entry point for Java calls to getEngineIDWithType(int).
		/// </summary>
		static int n_GetEngineIDWithType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetEngineIDWithType (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getEngineIDWithType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEngineIDWithType", "(I)I", "GetGetEngineIDWithType_IHandler")]
		public unsafe virtual int GetEngineIDWithType (int p0)
		{
			// "(I)I" means one int in and one int out.
			const string __id = "getEngineIDWithType.(I)I";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getGlOverlayMgrPtr. The _PPI_J shape takes an int and returns
		/// a 64-bit Java long.
		/// </summary>
		static Delegate GetGetGlOverlayMgrPtr_IHandler ()
		{
			if (cb_getGlOverlayMgrPtr_I == null)
				cb_getGlOverlayMgrPtr_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetGlOverlayMgrPtr_I);
			return cb_getGlOverlayMgrPtr_I;
		}

		/// <summary>
		/// The override's long result is passed back to Java unchanged.
		/// </summary>
		static long n_GetGlOverlayMgrPtr_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetGlOverlayMgrPtr (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getGlOverlayMgrPtr' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getGlOverlayMgrPtr", "(I)J", "GetGetGlOverlayMgrPtr_IHandler")]
		public unsafe virtual long GetGlOverlayMgrPtr (int p0)
		{
			// "(I)J" means an int in and a Java long out.
			const string __id = "getGlOverlayMgrPtr.(I)J";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// A 64-bit call matches the J return, so no bits of the value are lost.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getIsProcessBuildingMark, whose _PPI_Z shape takes an int and
		/// returns a bool.
		/// </summary>
		static Delegate GetGetIsProcessBuildingMark_IHandler ()
		{
			if (cb_getIsProcessBuildingMark_I == null)
				cb_getIsProcessBuildingMark_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_GetIsProcessBuildingMark_I);
			return cb_getIsProcessBuildingMark_I;
		}

		/// <summary>
		/// Returns the override's bool to Java as a jboolean.
		/// </summary>
		static bool n_GetIsProcessBuildingMark_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetIsProcessBuildingMark (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getIsProcessBuildingMark' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getIsProcessBuildingMark", "(I)Z", "GetGetIsProcessBuildingMark_IHandler")]
		public unsafe virtual bool GetIsProcessBuildingMark (int p0)
		{
			// "(I)Z" means one int in and a Java boolean out.
			const string __id = "getIsProcessBuildingMark.(I)Z";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getLabelBuffer. The _PPIIII_L shape takes four ints and
		/// returns a JNI reference, since a Java array is an object.
		/// </summary>
		static Delegate GetGetLabelBuffer_IIIIHandler ()
		{
			if (cb_getLabelBuffer_IIII == null)
				cb_getLabelBuffer_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_L) n_GetLabelBuffer_IIII);
			return cb_getLabelBuffer_IIII;
		}

		/// <summary>
		/// The IntPtr result is a handle to a Java byte array that Java will receive.
		/// </summary>
		static IntPtr n_GetLabelBuffer_IIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's managed byte[] is copied into a new Java byte array, and that array's
			// handle is returned to Java.
			return JNIEnv.NewArray (__this.GetLabelBuffer (p0, p1, p2, p3));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getLabelBuffer' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("getLabelBuffer", "(IIII)[B", "GetGetLabelBuffer_IIIIHandler")]
		public unsafe virtual byte[] GetLabelBuffer (int p0, int p1, int p2, int p3)
		{
			// "(IIII)[B" means four ints in and a Java byte[] out.
			const string __id = "getLabelBuffer.(IIII)[B";

			// Four int slots, in the same order as the Java parameters.
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// The result arrives as an object reference because JNI treats arrays as objects.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// GetArray copies the bytes into a new managed byte[]. TransferLocalRef hands the
			// local reference to this conversion, which releases it, so no separate delete is
			// needed.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getMapDataTaskIsCancel. The _PPIJ_Z shape takes an int and a
		/// long and returns a bool.
		/// </summary>
		static Delegate GetGetMapDataTaskIsCancel_IJHandler ()
		{
			if (cb_getMapDataTaskIsCancel_IJ == null)
				cb_getMapDataTaskIsCancel_IJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJ_Z) n_GetMapDataTaskIsCancel_IJ);
			return cb_getMapDataTaskIsCancel_IJ;
		}

		/// <summary>
		/// The long parameter carries the full 64-bit value sent by Java.
		/// </summary>
		static bool n_GetMapDataTaskIsCancel_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetMapDataTaskIsCancel (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getMapDataTaskIsCancel' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("getMapDataTaskIsCancel", "(IJ)Z", "GetGetMapDataTaskIsCancel_IJHandler")]
		public unsafe virtual bool GetMapDataTaskIsCancel (int p0, long p1)
		{
			// "(IJ)Z" means an int and a Java long in and a boolean out.
			const string __id = "getMapDataTaskIsCancel.(IJ)Z";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The Java boolean result comes back as a C# bool.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// This is the connector for getMapModeState. The _PPIZ_L shape takes an int and a bool and
		/// returns a JNI reference.
		/// </summary>
		static Delegate GetGetMapModeState_IZHandler ()
		{
			if (cb_getMapModeState_IZ == null)
				cb_getMapModeState_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_L) n_GetMapModeState_IZ);
			return cb_getMapModeState_IZ;
		}

		/// <summary>
		/// Returns a handle to a Java array built from the managed result.
		/// </summary>
		static IntPtr n_GetMapModeState_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The array returned by the managed GetMapModeState is copied into a new Java array,
			// and that array's handle is what Java receives.
			return JNIEnv.NewArray (__this.GetMapModeState (p0, p1));
		}
#pragma warning restore 0169
	}
}
