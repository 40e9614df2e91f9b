/*
 * Exposes a group of Java setter methods of the map engine to C#, so managed code can call them
 * and managed subclasses can override them. Each Java method has up to three members here. A
 * public virtual method packs its arguments into a stack-allocated JNI argument block and invokes
 * the Java method by name and JNI signature. A static n_ callback is what Java reaches when a
 * managed override exists: it rebuilds managed arguments from raw JNI handles and calls the
 * virtual method. A static Get…Handler builds that callback's delegate on first use and caches it
 * in a static cb_ field. Strings and arrays become Java local references before the call and are
 * released afterwards, and arrays are copied back so edits made by the callee reach the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap {

	public partial class GLMapEngine : global::Java.Lang.Object, global::Com.Autonavi.Amap.Mapcore.IAMapEngineCallback, global::Com.Autonavi.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListener {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setIndoorBuildingToBeActive' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setIndoorBuildingToBeActive", "(ILjava/lang/String;ILjava/lang/String;)V", "GetSetIndoorBuildingToBeActive_ILjava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe void SetIndoorBuildingToBeActive (int p0, string p1, int p2, string p3)
		{
			// NewString creates a Java string holding a copy of p1's characters, reached through a
			// JNI local reference; local references are a limited per-thread resource, so this one
			// is released explicitly in the finally block.
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			// Both strings are created before the try, so the finally releases both once the Java
			// call has returned or thrown.
			var native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				// One slot per Java parameter, in Java parameter order. Because stackalloc places
				// the block in this method's frame, it is only valid until the method returns.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// Primitive ints are passed by value; no conversion or cleanup is needed.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// Java receives the local-reference handle to the new Java string, not the managed
				// string itself.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (native_p3);
				// The lookup key is the Java name, a dot, and the JNI signature.
				// (ILjava/lang/String;ILjava/lang/String;)V reads as int, String, int, String,
				// returning void. It must match the Java declaration exactly or the method cannot
				// be found.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setIndoorBuildingToBeActive.(ILjava/lang/String;ILjava/lang/String;)V", this, __args);
			} finally {
				// Releasing both references only after the call keeps them valid for the whole
				// time Java may read the strings.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this handler through the name given in the Register attribute on
		/// SetIndoorEnable, and uses it to route Java calls to a managed override.
		/// </summary>
		static Delegate GetSetIndoorEnable_IZHandler ()
		{
			// The delegate is created at most once and stored in a static field. That field keeps
			// it reachable, so it is not collected while native code may still call through it.
			if (cb_setIndoorEnable_IZ == null)
				cb_setIndoorEnable_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetIndoorEnable_IZ);
			return cb_setIndoorEnable_IZ;
		}

		/// <summary>
		/// Entry point from Java. jnienv and native__this are raw JNI pointers, and the int and
		/// boolean arrive already converted to their C# types.
		/// </summary>
		static void n_SetIndoorEnable_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			// GetObject returns the managed peer for the Java instance. DoNotTransfer leaves the
			// reference owned by the JNI call frame, so the managed side does not release it; the
			// ! asserts the peer is non-null.
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a managed subclass override runs instead of the base method
			// below.
			__this.SetIndoorEnable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setIndoorEnable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setIndoorEnable", "(IZ)V", "GetSetIndoorEnable_IZHandler")]
		public virtual unsafe void SetIndoorEnable (int p0, bool p1)
		{
			// Two slots for the int and the boolean; no Java references are created, so this
			// method needs no try/finally.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// (IZ)V means one int and one boolean, returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setIndoorEnable.(IZ)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the (I[BI)V overload, found through the Register attribute on
		/// SetInternaltexture.
		/// </summary>
		static Delegate GetSetInternaltexture_IarrayBIHandler ()
		{
			if (cb_setInternaltexture_IarrayBI == null)
				cb_setInternaltexture_IarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_V) n_SetInternaltexture_IarrayBI);
			return cb_setInternaltexture_IarrayBI;
		}

		/// <summary>
		/// native_p1 is a JNI handle to a Java byte array, not managed memory.
		/// </summary>
		static void n_SetInternaltexture_IarrayBI (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, int p2)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java array's elements into a new managed byte[]. Edits to p1 do
			// not reach Java by themselves.
			byte[] p1 = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// An override may write into p1; only the managed copy changes at this point.
			__this.SetInternaltexture (p0, p1, p2);
			// Copying the managed bytes back into the Java array lets the Java caller see what the
			// override wrote. For example, an override that fills a 4-byte buffer has those 4
			// bytes visible in Java afterwards.
			if (p1 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setInternaltexture' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='byte[]'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setInternaltexture", "(I[BI)V", "GetSetInternaltexture_IarrayBIHandler")]
		public virtual unsafe void SetInternaltexture (int p0, byte[] p1, int p2)
		{
			// NewArray builds a Java byte array holding a copy of p1, so Java works on its own
			// buffer rather than on managed memory.
			var native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// The Java array is passed by its local-reference handle.
				__args [1] = new global::Java.Interop.JniArgumentValue (native_p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				// (I[BI)V is int, byte array, int, returning void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setInternaltexture.(I[BI)V", this, __args);
			} finally {
				// The copy-back and release happen only when a managed array was supplied. In that
				// case any bytes Java wrote into its buffer are copied into p1, so the caller's
				// array reflects Java's edits.
				if (p1 != null) {
					// The copy must come before DeleteLocalRef, because the handle is no longer
					// valid once deleted.
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
					// Keeps p1 reachable until the copy-back is complete.
					GC.KeepAlive (p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setLabelEnable; same shape as the other int-and-boolean setters, with its
		/// own cached delegate.
		/// </summary>
		static Delegate GetSetLabelEnable_IZHandler ()
		{
			if (cb_setLabelEnable_IZ == null)
				cb_setLabelEnable_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetLabelEnable_IZ);
			return cb_setLabelEnable_IZ;
		}

		/// <summary>
		/// Java enters here when a managed subclass overrides SetLabelEnable.
		/// </summary>
		static void n_SetLabelEnable_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the already-converted int and bool to the virtual method.
			__this.SetLabelEnable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setLabelEnable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setLabelEnable", "(IZ)V", "GetSetLabelEnable_IZHandler")]
		public virtual unsafe void SetLabelEnable (int p0, bool p1)
		{
			// Two primitive slots; nothing to release afterwards.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// Invoked through the (IZ)V signature: int and boolean, returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLabelEnable.(IZ)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setMapListener. Its single-reference-argument delegate type matches the n_
		/// method below.
		/// </summary>
		static Delegate GetSetMapListener_Lcom_autonavi_amap_mapcore_interfaces_IAMapListener_Handler ()
		{
			if (cb_setMapListener_Lcom_autonavi_amap_mapcore_interfaces_IAMapListener_ == null)
				cb_setMapListener_Lcom_autonavi_amap_mapcore_interfaces_IAMapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMapListener_Lcom_autonavi_amap_mapcore_interfaces_IAMapListener_);
			return cb_setMapListener_Lcom_autonavi_amap_mapcore_interfaces_IAMapListener_;
		}

		/// <summary>
		/// native_p0 is a JNI handle to the listener object passed from Java.
		/// </summary>
		static void n_SetMapListener_Lcom_autonavi_amap_mapcore_interfaces_IAMapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the listener handle to a managed object typed as the listener interface.
			// DoNotTransfer leaves ownership of the reference with the JNI frame.
			global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener p0 = global::Java.Lang.Object.GetObject<Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMapListener (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setMapListener' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.interfaces.IAMapListener']]"
		[global::Android.Runtime.Register ("setMapListener", "(Lcom/autonavi/amap/mapcore/interfaces/IAMapListener;)V", "GetSetMapListener_Lcom_autonavi_amap_mapcore_interfaces_IAMapListener_Handler")]
		public virtual unsafe void SetMapListener (global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener? p0)
		{
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// The interface type has no Handle member, so p0 is cast to Java.Lang.Object to reach
			// it; an implementation that is not a Java.Lang.Object would fail this cast. A null
			// listener is sent as IntPtr.Zero, which Java receives as null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapListener.(Lcom/autonavi/amap/mapcore/interfaces/IAMapListener;)V", this, __args);
			// Only the raw handle went to Java, so p0 is kept reachable until the call has
			// returned.
			GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setMapLoaderToTask, whose arguments are int, long and loader object.
		/// </summary>
		static Delegate GetSetMapLoaderToTask_IJLcom_autonavi_amap_mapcore_maploader_AMapLoader_Handler ()
		{
			if (cb_setMapLoaderToTask_IJLcom_autonavi_amap_mapcore_maploader_AMapLoader_ == null)
				cb_setMapLoaderToTask_IJLcom_autonavi_amap_mapcore_maploader_AMapLoader_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJL_V) n_SetMapLoaderToTask_IJLcom_autonavi_amap_mapcore_maploader_AMapLoader_);
			return cb_setMapLoaderToTask_IJLcom_autonavi_amap_mapcore_maploader_AMapLoader_;
		}

		/// <summary>
		/// The Java long arrives as a C# long; native_p2 is the loader's JNI handle.
		/// </summary>
		static void n_SetMapLoaderToTask_IJLcom_autonavi_amap_mapcore_maploader_AMapLoader_ (IntPtr jnienv, IntPtr native__this, int p0, long p1, IntPtr native_p2)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the loader handle to its managed peer, without taking ownership of the
			// reference.
			global::Com.Autonavi.Amap.Mapcore.Maploader.AMapLoader p2 = global::Java.Lang.Object.GetObject<Com.Autonavi.Amap.Mapcore.Maploader.AMapLoader> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMapLoaderToTask (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setMapLoaderToTask' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='com.autonavi.amap.mapcore.maploader.AMapLoader']]"
		[global::Android.Runtime.Register ("setMapLoaderToTask", "(IJLcom/autonavi/amap/mapcore/maploader/AMapLoader;)V", "GetSetMapLoaderToTask_IJLcom_autonavi_amap_mapcore_maploader_AMapLoader_Handler")]
		public virtual unsafe void SetMapLoaderToTask (int p0, long p1, global::Com.Autonavi.Amap.Mapcore.Maploader.AMapLoader? p2)
		{
			// Three slots in Java parameter order: int, long, then the loader handle.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// The loader is a class type, so its Handle is read directly; null is passed as
			// IntPtr.Zero.
			__args [2] = new global::Java.Interop.JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
			// (IJL…;)V is int, long, loader object, returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapLoaderToTask.(IJLcom/autonavi/amap/mapcore/maploader/AMapLoader;)V", this, __args);
			// Keeps the loader peer alive until Java has returned.
			GC.KeepAlive (p2);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setMapModeAndStyle. Unlike the setters above, its delegate returns a boolean
		/// to Java.
		/// </summary>
		static Delegate GetSetMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_Handler ()
		{
			if (cb_setMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_ == null)
				cb_setMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIZZL_Z) n_SetMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_);
			return cb_setMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_;
		}

		/// <summary>
		/// Called from Java with four ints, two booleans and a JNI handle to a StyleItem array; the
		/// bool it returns becomes the Java method's result.
		/// </summary>
		static bool n_SetMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, bool p4, bool p5, IntPtr native_p6)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray builds a new managed StyleItem[] whose elements are peers for the Java
			// array's objects.
			global::Com.Autonavi.AE.Gmap.Style.StyleItem[] p6 = (global::Com.Autonavi.AE.Gmap.Style.StyleItem[]) global::Android.Runtime.JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Autonavi.AE.Gmap.Style.StyleItem));
			// The override may replace elements of p6; the result is captured first so the
			// copy-back can run before returning.
			bool __ret = __this.SetMapModeAndStyle (p0, p1, p2, p3, p4, p5, p6);
			// Writes the managed elements back into the Java array, so entries replaced by the
			// override are seen by the Java caller.
			if (p6 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p6, native_p6);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setMapModeAndStyle' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='com.autonavi.ae.gmap.style.StyleItem[]']]"
		[global::Android.Runtime.Register ("setMapModeAndStyle", "(IIIIZZ[Lcom/autonavi/ae/gmap/style/StyleItem;)Z", "GetSetMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_Handler")]
		public virtual unsafe bool SetMapModeAndStyle (int p0, int p1, int p2, int p3, bool p4, bool p5, global::Com.Autonavi.AE.Gmap.Style.StyleItem[]? p6)
		{
			// NewArray creates a Java array holding references to the Java objects behind each
			// StyleItem in p6.
			var native_p6 = global::Android.Runtime.JNIEnv.NewArray (p6);
			try {
				// Seven slots, one per parameter of the Java method.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_p6);
				// The trailing Z in the signature means Java returns a boolean, hence
				// InvokeVirtualBooleanMethod.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setMapModeAndStyle.(IIIIZZ[Lcom/autonavi/ae/gmap/style/StyleItem;)Z", this, __args);
				// Returning from inside the try still runs the finally before the caller receives
				// the value.
				return __rm;
			} finally {
				// The copy-back and release happen only when p6 was supplied. Java may have
				// replaced array entries, and these are copied into p6 before the handle is
				// deleted.
				if (p6 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p6, p6);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				}
				// Runs whether or not p6 was null, keeping the managed array alive across the
				// whole call.
				GC.KeepAlive (p6);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setMapOpenLayer, which takes one string.
		/// </summary>
		static Delegate GetSetMapOpenLayer_Ljava_lang_String_Handler ()
		{
			if (cb_setMapOpenLayer_Ljava_lang_String_ == null)
				cb_setMapOpenLayer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMapOpenLayer_Ljava_lang_String_);
			return cb_setMapOpenLayer_Ljava_lang_String_;
		}

		/// <summary>
		/// native_p0 is the JNI handle of the Java string argument.
		/// </summary>
		static void n_SetMapOpenLayer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java string into a managed string; the nullable type allows for
			// Java passing null.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetMapOpenLayer (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setMapOpenLayer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setMapOpenLayer", "(Ljava/lang/String;)V", "GetSetMapOpenLayer_Ljava_lang_String_Handler")]
		public virtual unsafe void SetMapOpenLayer (string? p0)
		{
			// The Java string is created from p0 before the try, so the finally can release it.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				// (Ljava/lang/String;)V is one String, returning void.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapOpenLayer.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the local reference once Java has returned, even if the call threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// setMapState has two Java overloads. Each has its own handler name and cached delegate
		/// field, distinguished by the signature suffix.
		/// </summary>
		static Delegate GetSetMapState_ILcom_autonavi_ae_gmap_GLMapState_Handler ()
		{
			if (cb_setMapState_ILcom_autonavi_ae_gmap_GLMapState_ == null)
				cb_setMapState_ILcom_autonavi_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetMapState_ILcom_autonavi_ae_gmap_GLMapState_);
			return cb_setMapState_ILcom_autonavi_ae_gmap_GLMapState_;
		}

		/// <summary>
		/// Two-argument form: an int and a JNI handle to a map state object.
		/// </summary>
		static void n_SetMapState_ILcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the state handle to its managed peer, leaving the reference owned by the
			// JNI frame.
			global::Com.Autonavi.AE.Gmap.GLMapState p1 = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetMapState (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setMapState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.autonavi.ae.gmap.GLMapState']]"
		[global::Android.Runtime.Register ("setMapState", "(ILcom/autonavi/ae/gmap/GLMapState;)V", "GetSetMapState_ILcom_autonavi_ae_gmap_GLMapState_Handler")]
		public virtual unsafe void SetMapState (int p0, global::Com.Autonavi.AE.Gmap.GLMapState? p1)
		{
			// Two slots: the int, then the state handle, or IntPtr.Zero when p1 is null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// (ILcom/autonavi/ae/gmap/GLMapState;)V selects the two-argument Java overload.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapState.(ILcom/autonavi/ae/gmap/GLMapState;)V", this, __args);
			// Keeps the state object alive until Java has finished with its handle.
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for the three-argument setMapState overload, whose signature ends in a boolean.
		/// </summary>
		static Delegate GetSetMapState_ILcom_autonavi_ae_gmap_GLMapState_ZHandler ()
		{
			if (cb_setMapState_ILcom_autonavi_ae_gmap_GLMapState_Z == null)
				cb_setMapState_ILcom_autonavi_ae_gmap_GLMapState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILZ_V) n_SetMapState_ILcom_autonavi_ae_gmap_GLMapState_Z);
			return cb_setMapState_ILcom_autonavi_ae_gmap_GLMapState_Z;
		}

		/// <summary>
		/// Same as the two-argument callback, plus a trailing boolean.
		/// </summary>
		static void n_SetMapState_ILcom_autonavi_ae_gmap_GLMapState_Z (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, bool p2)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.AE.Gmap.GLMapState p1 = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// C# overload resolution picks the three-argument virtual method, matching the Java
			// overload that was called.
			__this.SetMapState (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setMapState' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='com.autonavi.ae.gmap.GLMapState'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("setMapState", "(ILcom/autonavi/ae/gmap/GLMapState;Z)V", "GetSetMapState_ILcom_autonavi_ae_gmap_GLMapState_ZHandler")]
		public virtual unsafe void SetMapState (int p0, global::Com.Autonavi.AE.Gmap.GLMapState? p1, bool p2)
		{
			// Three slots: int, state handle, boolean.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			// The trailing Z before )V is what separates this overload from the two-argument one
			// during lookup.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapState.(ILcom/autonavi/ae/gmap/GLMapState;Z)V", this, __args);
			// Keeps p1 alive across the JNI call.
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setNativeMapModeAndStyle. It has the same parameter shape as
		/// setMapModeAndStyle but a distinct Java name and its own cached delegate.
		/// </summary>
		static Delegate GetSetNativeMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_Handler ()
		{
			if (cb_setNativeMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_ == null)
				cb_setNativeMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIZZL_Z) n_SetNativeMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_);
			return cb_setNativeMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_;
		}

		/// <summary>
		/// The returned bool becomes the Java method's boolean result.
		/// </summary>
		static bool n_SetNativeMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, bool p4, bool p5, IntPtr native_p6)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a managed StyleItem[] from the Java array, with one peer per element.
			global::Com.Autonavi.AE.Gmap.Style.StyleItem[] p6 = (global::Com.Autonavi.AE.Gmap.Style.StyleItem[]) global::Android.Runtime.JNIEnv.GetArray (native_p6, JniHandleOwnership.DoNotTransfer, typeof (global::Com.Autonavi.AE.Gmap.Style.StyleItem));
			// The result is stored first so the array can be synchronised before returning.
			bool __ret = __this.SetNativeMapModeAndStyle (p0, p1, p2, p3, p4, p5, p6);
			// When the array is present, the override's edits are written back into the Java
			// array.
			if (p6 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p6, native_p6);
			// Java receives the override's result only after the copy-back.
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setNativeMapModeAndStyle' and count(parameter)=7 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean'] and parameter[7][@type='com.autonavi.ae.gmap.style.StyleItem[]']]"
		[global::Android.Runtime.Register ("setNativeMapModeAndStyle", "(IIIIZZ[Lcom/autonavi/ae/gmap/style/StyleItem;)Z", "GetSetNativeMapModeAndStyle_IIIIZZarrayLcom_autonavi_ae_gmap_style_StyleItem_Handler")]
		public virtual unsafe bool SetNativeMapModeAndStyle (int p0, int p1, int p2, int p3, bool p4, bool p5, global::Com.Autonavi.AE.Gmap.Style.StyleItem[]? p6)
		{
			// Converts p6 into a Java object array before the call, as in SetMapModeAndStyle.
			var native_p6 = global::Android.Runtime.JNIEnv.NewArray (p6);
			try {
				// Seven slots: four ints, two booleans, then the array handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (native_p6);
				// Resolved by the setNativeMapModeAndStyle name, so it reaches a different Java
				// method than SetMapModeAndStyle despite the identical signature.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setNativeMapModeAndStyle.(IIIIZZ[Lcom/autonavi/ae/gmap/style/StyleItem;)Z", this, __args);
				// The finally below still runs before this value reaches the caller.
				return __rm;
			} finally {
				// Java's changes to the array are copied into p6, then the local reference is
				// released, in that order.
				if (p6 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p6, p6);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p6);
				}
				// Keeps p6 reachable for the whole call, including when it is null.
				GC.KeepAlive (p6);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setOfflineDataEnable, cached in its own static field.
		/// </summary>
		static Delegate GetSetOfflineDataEnable_IZHandler ()
		{
			if (cb_setOfflineDataEnable_IZ == null)
				cb_setOfflineDataEnable_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetOfflineDataEnable_IZ);
			return cb_setOfflineDataEnable_IZ;
		}

		/// <summary>
		/// Java calls this only when a managed subclass overrides SetOfflineDataEnable.
		/// </summary>
		static void n_SetOfflineDataEnable_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the int and bool through unchanged.
			__this.SetOfflineDataEnable (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setOfflineDataEnable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[global::Android.Runtime.Register ("setOfflineDataEnable", "(IZ)V", "GetSetOfflineDataEnable_IZHandler")]
		public virtual unsafe void SetOfflineDataEnable (int p0, bool p1)
		{
			// Two primitive slots; no references are created, so no cleanup is needed.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			// Invoked as (IZ)V: int and boolean, returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOfflineDataEnable.(IZ)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setOvelayBundle. The Java name in the Register attribute and signature
		/// strings must match the Java declaration character for character.
		/// </summary>
		static Delegate GetSetOvelayBundle_ILcom_autonavi_ae_gmap_gloverlay_GLOverlayBundle_Handler ()
		{
			if (cb_setOvelayBundle_ILcom_autonavi_ae_gmap_gloverlay_GLOverlayBundle_ == null)
				cb_setOvelayBundle_ILcom_autonavi_ae_gmap_gloverlay_GLOverlayBundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetOvelayBundle_ILcom_autonavi_ae_gmap_gloverlay_GLOverlayBundle_);
			return cb_setOvelayBundle_ILcom_autonavi_ae_gmap_gloverlay_GLOverlayBundle_;
		}

		/// <summary>
		/// native_p1 is the JNI handle of the overlay bundle argument.
		/// </summary>
		static void n_SetOvelayBundle_ILcom_autonavi_ae_gmap_gloverlay_GLOverlayBundle_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Resolves the bundle handle to its managed peer without taking ownership.
			global::Com.Autonavi.AE.Gmap.Gloverlay.GLOverlayBundle p1 = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.Gloverlay.GLOverlayBundle> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOvelayBundle (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setOvelayBundle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.autonavi.ae.gmap.gloverlay.GLOverlayBundle']]"
		[global::Android.Runtime.Register ("setOvelayBundle", "(ILcom/autonavi/ae/gmap/gloverlay/GLOverlayBundle;)V", "GetSetOvelayBundle_ILcom_autonavi_ae_gmap_gloverlay_GLOverlayBundle_Handler")]
		public virtual unsafe void SetOvelayBundle (int p0, global::Com.Autonavi.AE.Gmap.Gloverlay.GLOverlayBundle? p1)
		{
			// Two slots: the int, then the bundle handle, or IntPtr.Zero for null.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// (ILcom/autonavi/ae/gmap/gloverlay/GLOverlayBundle;)V is int and bundle object,
			// returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setOvelayBundle.(ILcom/autonavi/ae/gmap/gloverlay/GLOverlayBundle;)V", this, __args);
			// Keeps the bundle alive until Java returns.
			GC.KeepAlive (p1);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setParamater, which takes six ints.
		/// </summary>
		static Delegate GetSetParamater_IIIIIIHandler ()
		{
			if (cb_setParamater_IIIIII == null)
				cb_setParamater_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIII_V) n_SetParamater_IIIIII);
			return cb_setParamater_IIIIII;
		}

		/// <summary>
		/// All six ints arrive by value and are forwarded in the same order.
		/// </summary>
		static void n_SetParamater_IIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Argument order must be preserved exactly, since the six parameters share a type and
			// a swap would go unnoticed.
			__this.SetParamater (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setParamater' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("setParamater", "(IIIIII)V", "GetSetParamater_IIIIIIHandler")]
		public virtual unsafe void SetParamater (int p0, int p1, int p2, int p3, int p4, int p5)
		{
			// Six slots filled in Java parameter order.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			__args [4] = new global::Java.Interop.JniArgumentValue (p4);
			__args [5] = new global::Java.Interop.JniArgumentValue (p5);
			// (IIIIII)V is six ints, returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setParamater.(IIIIII)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setProjectionCenter, which takes three ints.
		/// </summary>
		static Delegate GetSetProjectionCenter_IIIHandler ()
		{
			if (cb_setProjectionCenter_III == null)
				cb_setProjectionCenter_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_V) n_SetProjectionCenter_III);
			return cb_setProjectionCenter_III;
		}

		/// <summary>
		/// Java reaches this when a managed subclass overrides SetProjectionCenter.
		/// </summary>
		static void n_SetProjectionCenter_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the three ints unchanged.
			__this.SetProjectionCenter (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='setProjectionCenter' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("setProjectionCenter", "(III)V", "GetSetProjectionCenter_IIIHandler")]
		public virtual unsafe void SetProjectionCenter (int p0, int p1, int p2)
		{
			// Three primitive slots; nothing needs releasing.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			// (III)V is three ints, returning void.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setProjectionCenter.(III)V", this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Handler for setRoadArrowEnable; the delegate is built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetSetRoadArrowEnable_IZHandler ()
		{
			if (cb_setRoadArrowEnable_IZ == null)
				cb_setRoadArrowEnable_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_SetRoadArrowEnable_IZ);
			return cb_setRoadArrowEnable_IZ;
		}

		/// <summary>
		/// Entry point from Java for an overridden SetRoadArrowEnable, taking an int and a boolean.
		/// </summary>
		static void n_SetRoadArrowEnable_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			// Looks up the managed peer of the Java instance; the reference stays owned by the JNI
			// frame.
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual call lets a managed override handle the call made from Java.
			__this.SetRoadArrowEnable (p0, p1);
		}
#pragma warning restore 0169
	}
}
