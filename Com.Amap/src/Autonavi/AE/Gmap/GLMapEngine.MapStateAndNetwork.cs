/*
 * Exposes a set of the Java GLMapEngine's instance and static methods to C# through JNI, covering
 * map state lookup, overlay bundles, animation and action queries, renderer state push and pop,
 * resource and network data delivery, and network-change handling. Each method that Java can call
 * back into comes as a trio: a public virtual wrapper, a static Get...Handler and a static n_
 * callback. The wrapper packs its arguments into a stack-allocated JniArgumentValue array and
 * invokes the Java method by its name-and-signature id. The Get...Handler builds and caches a
 * delegate. The n_ callback is what Java enters; it finds the managed peer and calls the virtual
 * wrapper, so a C# override runs. The static native* wrappers name no handler and go through the
 * class's static method table. Array arguments are copied to a Java array before a call and copied
 * back afterwards, so changes made on the Java side reach the caller.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap {
	public partial class GLMapEngine : global::Java.Lang.Object, global::Com.Autonavi.Amap.Mapcore.IAMapEngineCallback, global::Com.Autonavi.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListener {
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that JNI registration binds to Java getMapState(int). It is built
		/// from n_GetMapState_I the first time and cached in cb_getMapState_I, so later requests
		/// reuse the same instance. The _JniMarshal_PPI_L cast fixes the native shape: env, this,
		/// one int, and an object return.
		/// </summary>
		static Delegate GetGetMapState_IHandler ()
		{
			if (cb_getMapState_I == null)
				cb_getMapState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetMapState_I);
			return cb_getMapState_I;
		}

		/// <summary>
		/// Entry point called from Java. GetObject with DoNotTransfer finds or creates the managed
		/// peer without taking ownership of native__this. The virtual GetMapState then runs, which
		/// is an override if a subclass has one. Its result is turned into a new local JNI handle
		/// for Java to consume.
		/// </summary>
		static IntPtr n_GetMapState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetMapState (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getMapState' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getMapState", "(I)Lcom/autonavi/ae/gmap/GLMapState;", "GetGetMapState_IHandler")]
		public unsafe virtual global::Com.Autonavi.AE.Gmap.GLMapState GetMapState (int p0)
		{
			// The id has the form name.signature: (I) is one int argument, and the method returns
			// a com/autonavi/ae/gmap/GLMapState reference. The Java method is looked up by this
			// exact name and signature, so it has to match the Register attribute above.
			const string __id = "getMapState.(I)Lcom/autonavi/ae/gmap/GLMapState;";
			// The arguments live in a stack buffer sized to the parameter count, so nothing is
			// allocated on the managed heap. The buffer goes away when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the local reference returned by Java over to the wrapper. The
			// wrapper then owns the reference and releases it, instead of it being left open.
			return GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getMapStateInstance' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getMapStateInstance", "(I)J", "GetGetMapStateInstance_IHandler")]
		public virtual unsafe long GetMapStateInstance (int p0)
		{
			// Signature (I)J takes one int in and returns a Java long, which comes back as a C#
			// long with no handle to manage.
			const string __id = "getMapStateInstance.(I)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualInt64Method returns the primitive directly. Unlike the object-returning
			// wrappers, there is no GetObject step and no local reference to release.
			var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getMapStateInstance. Its marshal type _JniMarshal_PPI_J returns
		/// a raw long, matching the J in the signature.
		/// </summary>
		static Delegate GetGetMapStateInstance_IHandler ()
		{
			if (cb_getMapStateInstance_I == null)
				cb_getMapStateInstance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_GetMapStateInstance_I);
			return cb_getMapStateInstance_I;
		}

		/// <summary>
		/// Java calls in here, and the long from the managed GetMapStateInstance goes straight back
		/// to Java without conversion.
		/// </summary>
		static long n_GetMapStateInstance_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetMapStateInstance (p0);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Uses the same lazy caching for getNewMapState, kept in its own field cb_getNewMapState_I
		/// so that each Java method has a distinct delegate.
		/// </summary>
		static Delegate GetGetNewMapState_IHandler ()
		{
			if (cb_getNewMapState_I == null)
				cb_getNewMapState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetNewMapState_I);
			return cb_getNewMapState_I;
		}

		/// <summary>
		/// Resolves the peer and returns the GLMapState from GetNewMapState to Java as a fresh
		/// local handle. If a managed override of GetNewMapState exists, its result is what Java
		/// receives.
		/// </summary>
		static IntPtr n_GetNewMapState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetNewMapState (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getNewMapState' and count(parameter)=1 and parameter[1][@type='int'] and parameter[1][@name='engineID']]"
		[global::Android.Runtime.Register ("getNewMapState", "(I)Lcom/autonavi/ae/gmap/GLMapState;", "GetGetNewMapState_IHandler")]
		public unsafe virtual global::Com.Autonavi.AE.Gmap.GLMapState GetNewMapState (int p0)
		{
			// Has the same (I)GLMapState signature as getMapState but a different Java method
			// name, so the two ids must not be swapped.
			const string __id = "getNewMapState.(I)Lcom/autonavi/ae/gmap/GLMapState;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for getOverlayBundle, whose Java return type is
		/// com/autonavi/ae/gmap/gloverlay/GLOverlayBundle.
		/// </summary>
		static Delegate GetGetOverlayBundle_IHandler ()
		{
			if (cb_getOverlayBundle_I == null)
				cb_getOverlayBundle_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetOverlayBundle_I);
			return cb_getOverlayBundle_I;
		}

		/// <summary>
		/// Returns the managed GetOverlayBundle result to Java as a local handle created from that
		/// object.
		/// </summary>
		static IntPtr n_GetOverlayBundle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return JNIEnv.ToLocalJniHandle (GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetOverlayBundle (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getOverlayBundle' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("getOverlayBundle", "(I)Lcom/autonavi/ae/gmap/gloverlay/GLOverlayBundle;", "GetGetOverlayBundle_IHandler")]
		public unsafe virtual global::Com.Autonavi.AE.Gmap.Gloverlay.GLOverlayBundle GetOverlayBundle (int p0)
		{
			// The return class sits in the gloverlay subpackage. The path in this id and the C#
			// type given to GetObject below both have to name that same class.
			const string __id = "getOverlayBundle.(I)Lcom/autonavi/ae/gmap/gloverlay/GLOverlayBundle;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the returned local reference as a GLOverlayBundle peer and takes ownership of
			// the reference.
			return GetObject<global::Com.Autonavi.AE.Gmap.Gloverlay.GLOverlayBundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the two-int boolean query. _JniMarshal_PPII_Z means env, this,
		/// two ints and a boolean result.
		/// </summary>
		static Delegate GetGetSrvViewStateBoolValue_IIHandler ()
		{
			if (cb_getSrvViewStateBoolValue_II == null)
				cb_getSrvViewStateBoolValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_GetSrvViewStateBoolValue_II);
			return cb_getSrvViewStateBoolValue_II;
		}

		/// <summary>
		/// Forwards both ints, unchanged and in order, to the managed GetSrvViewStateBoolValue and
		/// returns its bool to Java.
		/// </summary>
		static bool n_GetSrvViewStateBoolValue_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			return GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetSrvViewStateBoolValue (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getSrvViewStateBoolValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("getSrvViewStateBoolValue", "(II)Z", "GetGetSrvViewStateBoolValue_IIHandler")]
		public virtual unsafe bool GetSrvViewStateBoolValue (int p0, int p1)
		{
			const string __id = "getSrvViewStateBoolValue.(II)Z";
			// Two slots are used: p0 goes to index 0 and p1 to index 1, matching the (II) order in
			// the signature. Swapping them would send each value to the other Java parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The boolean result comes back as a plain bool, with no handle involved.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for initNativeTexture, a void method that takes one int.
		/// </summary>
		static Delegate GetInitNativeTexture_IHandler ()
		{
			if (cb_initNativeTexture_I == null)
				cb_initNativeTexture_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_InitNativeTexture_I);
			return cb_initNativeTexture_I;
		}

		/// <summary>
		/// Java-to-managed entry for initNativeTexture. Nothing is returned, so there is no handle
		/// conversion.
		/// </summary>
		static void n_InitNativeTexture_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitNativeTexture (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='initNativeTexture' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("initNativeTexture", "(I)V", "GetInitNativeTexture_IHandler")]
		public unsafe virtual void InitNativeTexture (int p0)
		{
			const string __id = "initNativeTexture.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// InvokeVirtualVoidMethod runs the Java method only for its effect, with the int as
			// its sole argument.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for the no-argument interruptAnimation. _JniMarshal_PP_V carries
		/// only env and this.
		/// </summary>
		static Delegate GetInterruptAnimationHandler ()
		{
			if (cb_interruptAnimation == null)
				cb_interruptAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InterruptAnimation);
			return cb_interruptAnimation;
		}

		/// <summary>
		/// Calls the managed InterruptAnimation on the peer found for native__this.
		/// </summary>
		static void n_InterruptAnimation (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).InterruptAnimation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='interruptAnimation' and count(parameter)=0]"
		[global::Android.Runtime.Register ("interruptAnimation", "()V", "GetInterruptAnimationHandler")]
		public virtual unsafe void InterruptAnimation ()
		{
			const string __id = "interruptAnimation.()V";
			// With no parameters, a null argument pointer is passed instead of a stack buffer.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isEngineCreated(int), which returns a boolean.
		/// </summary>
		static Delegate GetIsEngineCreated_IHandler ()
		{
			if (cb_isEngineCreated_I == null)
				cb_isEngineCreated_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsEngineCreated_I);
			return cb_isEngineCreated_I;
		}

		/// <summary>
		/// Returns the managed IsEngineCreated answer to Java for the given int.
		/// </summary>
		static bool n_IsEngineCreated_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEngineCreated (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='isEngineCreated' and count(parameter)=1 and parameter[1][@type='int'] and parameter[1][@name='engineID']]"
		[global::Android.Runtime.Register ("isEngineCreated", "(I)Z", "GetIsEngineCreated_IHandler")]
		public virtual unsafe bool IsEngineCreated (int p0)
		{
			const string __id = "isEngineCreated.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The only argument is p0, which the metadata path above names engineID.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isInMapAction(int), which has the same int-in, boolean-out shape
		/// as isEngineCreated.
		/// </summary>
		static Delegate GetIsInMapAction_IHandler ()
		{
			if (cb_isInMapAction_I == null)
				cb_isInMapAction_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsInMapAction_I);
			return cb_isInMapAction_I;
		}

		/// <summary>
		/// Returns the managed IsInMapAction answer to Java.
		/// </summary>
		static bool n_IsInMapAction_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInMapAction (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='isInMapAction' and count(parameter)=1 and parameter[1][@type='int'] and parameter[1][@name='engineID']]"
		[global::Android.Runtime.Register ("isInMapAction", "(I)Z", "GetIsInMapAction_IHandler")]
		public virtual unsafe bool IsInMapAction (int p0)
		{
			// Signature (I)Z; the boolean result is returned as is.
			const string __id = "isInMapAction.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for isInMapAnimation(int), which also takes an int and returns a
		/// boolean.
		/// </summary>
		static Delegate GetIsInMapAnimation_IHandler ()
		{
			if (cb_isInMapAnimation_I == null)
				cb_isInMapAnimation_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_IsInMapAnimation_I);
			return cb_isInMapAnimation_I;
		}

		/// <summary>
		/// Returns the managed IsInMapAnimation answer to Java.
		/// </summary>
		static bool n_IsInMapAnimation_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			return GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsInMapAnimation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='isInMapAnimation' and count(parameter)=1 and parameter[1][@type='int'] and parameter[1][@name='engineID']]"
		[global::Android.Runtime.Register ("isInMapAnimation", "(I)Z", "GetIsInMapAnimation_IHandler")]
		public virtual unsafe bool IsInMapAnimation (int p0)
		{
			// The id differs from isInMapAction's only in the method name, so a mix-up between the
			// two would still find a valid method and silently query the other state.
			const string __id = "isInMapAnimation.(I)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeAddNativeOverlay' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("nativeAddNativeOverlay", "(IJII)Ljava/lang/String;", "")]
		protected static unsafe string NativeAddNativeOverlay (int p0, long p1, int p2, int p3)
		{
			// This is a static call with no instance argument. The four values go in the int,
			// long, int, int order given by (IJII).
			const string __id = "nativeAddNativeOverlay.(IJII)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			// StaticMethods.InvokeObjectMethod calls the static Java method on the class itself,
			// and the result is a java.lang.String reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// JNIEnv.GetString converts the Java string to a C# string. With TransferLocalRef it
			// also releases the local reference it was given.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeCreateOverlay' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("nativeCreateOverlay", "(IJI)J", "")]
		protected static unsafe long NativeCreateOverlay (int p0, long p1, int p2)
		{
			// Signature (IJI)J takes an int, a long and an int, and returns a Java long.
			const string __id = "nativeCreateOverlay.(IJI)J";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// The 64-bit value from Java is passed back untouched.
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeDestroyOverlay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("nativeDestroyOverlay", "(IJ)V", "")]
		protected static unsafe void NativeDestroyOverlay (int p0, long p1)
		{
			// Signature (IJ)V takes an int and a long and returns nothing.
			const string __id = "nativeDestroyOverlay.(IJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeGetMapEngineVersion' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("nativeGetMapEngineVersion", "(I)Ljava/lang/String;", "")]
		public static unsafe string NativeGetMapEngineVersion (int p0)
		{
			// This wrapper is public, unlike the other static native* wrappers here, which are
			// protected.
			const string __id = "nativeGetMapEngineVersion.(I)Ljava/lang/String;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeRemoveNativeAllOverlay' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[global::Android.Runtime.Register ("nativeRemoveNativeAllOverlay", "(IJ)V", "")]
		protected static unsafe void NativeRemoveNativeAllOverlay (int p0, long p1)
		{
			// Has the same (IJ)V shape as nativeDestroyOverlay but names a different Java method.
			const string __id = "nativeRemoveNativeAllOverlay.(IJ)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeRemoveNativeOverlay' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("nativeRemoveNativeOverlay", "(IJLjava/lang/String;)V", "")]
		protected static unsafe void NativeRemoveNativeOverlay (int p0, long p1, string p2)
		{
			// The C# string is copied into a new Java string before the call. The finally block
			// frees the local reference this creates, even if the Java call throws.
			var native_p2 = JNIEnv.NewString (p2);
			const string __id = "nativeRemoveNativeOverlay.(IJLjava/lang/String;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Deleting the local reference keeps the thread's JNI local reference table from
				// growing with each call.
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='nativeUpdateNativeArrowOverlay' and count(parameter)=13 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int[]'] and parameter[5][@type='int[]'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int'] and parameter[9][@type='float'] and parameter[10][@type='boolean'] and parameter[11][@type='int'] and parameter[12][@type='int'] and parameter[13][@type='int']]"
		[global::Android.Runtime.Register ("nativeUpdateNativeArrowOverlay", "(IJLjava/lang/String;[I[IIIIFZIII)V", "")]
		protected static unsafe void NativeUpdateNativeArrowOverlay (int p0, long p1, string p2, int[] p3, int[] p4, int p5, int p6, int p7, float p8, bool p9, int p10, int p11, int p12)
		{
			// Java copies of the string and both int arrays are made before the try block, so the
			// finally block can release them whatever happens during the call.
			var native_p2 = JNIEnv.NewString (p2);
			var native_p3 = JNIEnv.NewArray (p3);
			var native_p4 = JNIEnv.NewArray (p4);
			const string __id = "nativeUpdateNativeArrowOverlay.(IJLjava/lang/String;[I[IIIIFZIII)V";
			try {
				// Uses thirteen slots in signature order: int, long, string, two int arrays, three
				// ints, float, boolean, then three more ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (native_p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				// p8 fills the float F slot and p9 the boolean Z slot. The JniArgumentValue
				// overload is chosen from the C# type, so these parameters must stay float and
				// bool to match the signature.
				__args [8] = new JniArgumentValue (p8);
				__args [9] = new JniArgumentValue (p9);
				__args [10] = new JniArgumentValue (p10);
				__args [11] = new JniArgumentValue (p11);
				__args [12] = new JniArgumentValue (p12);
				// Static void call on the class; nothing comes back.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The string reference is released unconditionally.
				JNIEnv.DeleteLocalRef (native_p2);
				if (p3 != null) {
					// After the call, the Java array is copied back into p3, so any values the
					// Java side wrote are visible to the caller. The copy and the release happen
					// only when p3 is not null.
					JNIEnv.CopyArray (native_p3, p3);
					JNIEnv.DeleteLocalRef (native_p3);
				}
				if (p4 != null) {
					// p4 gets the same treatment: it is copied back from its Java array, and then
					// the local reference is released.
					JNIEnv.CopyArray (native_p4, p4);
					JNIEnv.DeleteLocalRef (native_p4);
					GC.KeepAlive (p3);
					GC.KeepAlive (p4);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for netError(int, long, int). _JniMarshal_PPIJI_V lists the int,
		/// long and int parameters and a void result.
		/// </summary>
		static Delegate GetNetError_IJIHandler ()
		{
			if (cb_netError_IJI == null)
				cb_netError_IJI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJI_V) n_NetError_IJI);
			return cb_netError_IJI;
		}

		/// <summary>
		/// Java reports through here. The three values go unchanged to the managed NetError, where
		/// a subclass can override it.
		/// </summary>
		static void n_NetError_IJI (IntPtr jnienv, IntPtr native__this, int p0, long p1, int p2)
		{
			GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).NetError (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='netError' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("netError", "(IJI)V", "GetNetError_IJIHandler")]
		public virtual unsafe void NetError (int p0, long p1, int p2)
		{
			const string __id = "netError.(IJI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// Follows the (IJI) order: p0 is the int, p1 the long and p2 the trailing int.
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for networkStateChanged, which takes an android.content.Context.
		/// </summary>
		static Delegate GetNetworkStateChanged_Landroid_content_Context_Handler ()
		{
			if (cb_networkStateChanged_Landroid_content_Context_ == null)
				cb_networkStateChanged_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_NetworkStateChanged_Landroid_content_Context_);
			return cb_networkStateChanged_Landroid_content_Context_;
		}

		/// <summary>
		/// Unlike the int-only callbacks, the Context arrives as a raw handle. It is wrapped as a
		/// managed Context with DoNotTransfer, since the reference still belongs to the Java
		/// caller.
		/// </summary>
		static void n_NetworkStateChanged_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NetworkStateChanged (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='networkStateChanged' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("networkStateChanged", "(Landroid/content/Context;)V", "GetNetworkStateChanged_Landroid_content_Context_Handler")]
		public virtual unsafe void NetworkStateChanged (global::Android.Content.Context p0)
		{
			const string __id = "networkStateChanged.(Landroid/content/Context;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Context is passed to Java as IntPtr.Zero; otherwise its JNI handle is used.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// GC.KeepAlive keeps p0 reachable until the Java call has finished. This stops the
			// handle taken from it above from being collected and invalidated mid-call.
			GC.KeepAlive (p0);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for onClearCache(int), a void callback.
		/// </summary>
		static Delegate GetOnClearCache_IHandler ()
		{
			if (cb_onClearCache_I == null)
				cb_onClearCache_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_OnClearCache_I);
			return cb_onClearCache_I;
		}

		/// <summary>
		/// Passes the int from Java to the managed OnClearCache.
		/// </summary>
		static void n_OnClearCache_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnClearCache (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='onClearCache' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("onClearCache", "(I)V", "GetOnClearCache_IHandler")]
		public virtual unsafe void OnClearCache (int p0)
		{
			const string __id = "onClearCache.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for onMapRender(int, int), a void callback.
		/// </summary>
		static Delegate GetOnMapRender_IIHandler ()
		{
			if (cb_onMapRender_II == null)
				cb_onMapRender_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_OnMapRender_II);
			return cb_onMapRender_II;
		}

		/// <summary>
		/// Passes both ints from Java to the managed OnMapRender in the same order.
		/// </summary>
		static void n_OnMapRender_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).OnMapRender (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='onMapRender' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("onMapRender", "(II)V", "GetOnMapRender_IIHandler")]
		public virtual unsafe void OnMapRender (int p0, int p1)
		{
			const string __id = "onMapRender.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for popRendererState, a no-argument void method.
		/// </summary>
		static Delegate GetPopRendererStateHandler ()
		{
			if (cb_popRendererState == null)
				cb_popRendererState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PopRendererState);
			return cb_popRendererState;
		}

		/// <summary>
		/// Calls the managed PopRendererState on the resolved peer.
		/// </summary>
		static void n_PopRendererState (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PopRendererState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='popRendererState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("popRendererState", "()V", "GetPopRendererStateHandler")]
		public virtual unsafe void PopRendererState ()
		{
			// Nothing in these wrappers checks that pushRendererState ran before popRendererState;
			// each one simply forwards to Java.
			const string __id = "popRendererState.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for pushRendererState, a no-argument void method.
		/// </summary>
		static Delegate GetPushRendererStateHandler ()
		{
			if (cb_pushRendererState == null)
				cb_pushRendererState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PushRendererState);
			return cb_pushRendererState;
		}

		/// <summary>
		/// Calls the managed PushRendererState on the resolved peer.
		/// </summary>
		static void n_PushRendererState (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PushRendererState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='pushRendererState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("pushRendererState", "()V", "GetPushRendererStateHandler")]
		public virtual unsafe void PushRendererState ()
		{
			const string __id = "pushRendererState.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for putResourceData(int, byte[]). The L in _JniMarshal_PPIL_V is the
		/// array reference.
		/// </summary>
		static Delegate GetPutResourceData_IarrayBHandler ()
		{
			if (cb_putResourceData_IarrayB == null)
				cb_putResourceData_IarrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_PutResourceData_IarrayB);
			return cb_putResourceData_IarrayB;
		}

		/// <summary>
		/// Builds a managed byte[] from the Java array, using DoNotTransfer so the reference stays
		/// with Java, then runs PutResourceData. Afterwards it copies the managed array back, so
		/// edits made by an override reach the Java caller's array.
		/// </summary>
		static void n_PutResourceData_IarrayB (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p1 = (byte[]) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.PutResourceData (p0, p1);
			// When p1 is null, the copy back is skipped, since there is no array to write into.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='putResourceData' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("putResourceData", "(I[B)V", "GetPutResourceData_IarrayBHandler")]
		public virtual unsafe void PutResourceData (int p0, byte[] p1)
		{
			// The managed bytes are placed in a new Java array. In the finally block, whatever the
			// Java side changed is copied back into p1.
			var native_p1 = JNIEnv.NewArray (p1);
			const string __id = "putResourceData.(I[B)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// For a null p1, no copy-back or release is done. For example, if Java fills a
				// 4-byte p1 with new values, the caller sees those values after the call returns.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
					GC.KeepAlive (p1);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for receiveNetData(int, long, byte[], int).
		/// </summary>
		static Delegate GetReceiveNetData_IJarrayBIHandler ()
		{
			if (cb_receiveNetData_IJarrayBI == null)
				cb_receiveNetData_IJarrayBI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIJLI_V) n_ReceiveNetData_IJarrayBI);
			return cb_receiveNetData_IJarrayBI;
		}

		/// <summary>
		/// Follows the same copy-in, call, copy-back pattern as the putResourceData callback. Here
		/// the byte array sits third, between a long and an int.
		/// </summary>
		static void n_ReceiveNetData_IJarrayBI (IntPtr jnienv, IntPtr native__this, int p0, long p1, IntPtr native_p2, int p3)
		{
			global::Com.Autonavi.AE.Gmap.GLMapEngine __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] p2 = (byte[]) JNIEnv.GetArray (native_p2, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ReceiveNetData (p0, p1, p2, p3);
			if (p2 != null)
				JNIEnv.CopyArray (p2, native_p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='receiveNetData' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='long'] and parameter[3][@type='byte[]'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register ("receiveNetData", "(IJ[BI)V", "GetReceiveNetData_IJarrayBIHandler")]
		public virtual unsafe void ReceiveNetData (int p0, long p1, byte[] p2, int p3)
		{
			// p2 is copied into a Java array before the call. Afterwards, only when p2 is
			// non-null, the Java contents are copied back into p2 and the local reference is
			// released.
			var native_p2 = JNIEnv.NewArray (p2);
			const string __id = "receiveNetData.(IJ[BI)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The trailing int p3 follows the array, keeping the (IJ[BI) order.
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p2 != null) {
					JNIEnv.CopyArray (native_p2, p2);
					JNIEnv.DeleteLocalRef (native_p2);
					GC.KeepAlive (p2);
				}
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for releaseNetworkState, a no-argument void method.
		/// </summary>
		static Delegate GetReleaseNetworkStateHandler ()
		{
			if (cb_releaseNetworkState == null)
				cb_releaseNetworkState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseNetworkState);
			return cb_releaseNetworkState;
		}

		/// <summary>
		/// Calls the managed ReleaseNetworkState on the resolved peer.
		/// </summary>
		static void n_ReleaseNetworkState (IntPtr jnienv, IntPtr native__this)
		{
			GetObject<GLMapEngine> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReleaseNetworkState ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='releaseNetworkState' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseNetworkState", "()V", "GetReleaseNetworkStateHandler")]
		public virtual unsafe void ReleaseNetworkState ()
		{
			const string __id = "releaseNetworkState.()V";
			// There are no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapEngine']/method[@name='getMapModeState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[1][@name='engineID'] and parameter[2][@type='boolean'] and parameter[2][@name='pIsModeG']]"
		[global::Android.Runtime.Register ("getMapModeState", "(IZ)[I", "GetGetMapModeState_IZHandler")]
		public virtual unsafe int[] GetMapModeState (int p0, bool p1)
		{
			const string __id = "getMapModeState.(IZ)[I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// JNIEnv.GetArray turns the returned Java int[] into a managed int[]. With
			// TransferLocalRef it takes over the local reference and releases it, so the caller
			// holds only the managed array.
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		}
	}
}
