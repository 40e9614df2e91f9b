/*
 * Lets .NET code drive a Java animation-manager object through JNI, and lets Java call back into
 * .NET overrides and listeners. Each Java method has a managed wrapper that invokes it through the
 * shared `_members` table. A matching static handler and `n_` method pair gives Java an entry
 * point that lands on the managed virtual, so subclasses can override it. The nested listener
 * types connect the Java listener interface to .NET in two ways: an invoker wraps Java-side
 * implementations, and an implementor turns Java callbacks into the `MapAnimation` event. The
 * event's add and remove install or clear that implementor through `SetMapAnimationListener`.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap.Glanimation {
	/// <summary>
	/// <para>public class <code>com.autonavi.ae.gmap.glanimation.AdglMapAnimationMgr</code> extends <code>java.lang.Object</code> </para>
	/// </summary>
	/// <java-name>
	/// com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr
	/// </java-name>
	[global::Android.Runtime.Register ("com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr", DoNotGenerateAcw=true)]
	public class AdglMapAnimationMgr : global::Java.Lang.Object {
		/// <summary>
		/// Pairs the JNI class name with the managed type. Every method lookup and class handle in
		/// this class resolves through it, so the string must match the Java class exactly or
		/// lookups fail at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr", typeof (AdglMapAnimationMgr));

		/// <summary>
		/// Gives the JNI handle of the Java class itself, the same value `ThresholdClass` returns.
		/// </summary>
		internal   static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// `ThresholdClass` and `ThresholdType` tell the base object which Java class and managed
		/// type this level binds. Java.Interop compares them with the runtime type to choose
		/// between virtual and non-virtual Java dispatch for managed subclasses.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java reference is wrapped rather than a new object created.
		/// `transfer` says whether this wrapper takes over and later frees that reference.
		/// </summary>
		protected AdglMapAnimationMgr (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <java-name>
		/// getAnimationsCount
		/// </java-name>
		public virtual unsafe int AnimationsCount {
			[global::Android.Runtime.Register ("getAnimationsCount", "()I", "GetGetAnimationsCountHandler")]
			get {
				// The key joins the Java method name with its JNI signature. Here `()I` means no
				// arguments and an int result, and `_members` resolves and caches the method ID by
				// this key.
				const string __id = "getAnimationsCount.()I";
				// No argument array is needed because the Java method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <java-name>
		/// getCancelCallback
		/// </java-name>
		public virtual unsafe global::Com.Amap.Api.Maps.AMap.ICancelableCallback CancelCallback {
			[global::Android.Runtime.Register ("getCancelCallback", "()Lcom/amap/api/maps/AMap$CancelableCallback;", "GetGetCancelCallbackHandler")]
			get {
				const string __id = "getCancelCallback.()Lcom/amap/api/maps/AMap$CancelableCallback;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// `TransferLocalRef` makes the returned wrapper own the local reference from the
				// call, so it is released by the wrapper and not leaked in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.ICancelableCallback> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the delegate handed to Java for this method. Because it is stored in a static
		/// field, it stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate cb_getAnimationsCount;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's `Register` attribute. The runtime looks it up by name when
		/// registering native methods for a managed subclass, which is why it looks unused to the
		/// compiler.
		/// </summary>
		static Delegate GetGetAnimationsCountHandler ()
		{
			if (cb_getAnimationsCount == null)
				cb_getAnimationsCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetAnimationsCount);
			return cb_getAnimationsCount;
		}

		/// <summary>
		/// Java enters here. The peer for `native__this` is fetched with `DoNotTransfer` because
		/// the reference belongs to the JNI caller. The virtual property is then read, so a
		/// subclass override answers the Java call.
		/// </summary>
		static int n_GetAnimationsCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.AnimationsCount;
		}
#pragma warning restore 0169

		static Delegate cb_getCancelCallback;
#pragma warning disable 0169
		static Delegate GetGetCancelCallbackHandler ()
		{
			if (cb_getCancelCallback == null)
				cb_getCancelCallback = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCancelCallback);
			return cb_getCancelCallback;
		}

		static IntPtr n_GetCancelCallback (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed callback into a new local JNI reference that Java receives as
			// the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.CancelCallback);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.ae.gmap.glanimation']/class[@name='AdglMapAnimationMgr']/constructor[@name='AdglMapAnimationMgr' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AdglMapAnimationMgr () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived constructor or the runtime may already have bound a Java object. In that
			// case creating a second one here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type of `this`, so a managed subclass gets a Java object of its own
			// peer class. The handle must be attached with `SetHandle` before
			// `FinishCreateInstance` runs the `()V` constructor, so that the constructor call
			// targets this object.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_addAnimation_Lcom_autonavi_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.glanimation']/class[@name='AdglMapAnimationMgr']/method[@name='addAnimation' and count(parameter)=2 and parameter[1][@type='com.autonavi.ae.gmap.glanimation.AbstractAdglAnimation'] and parameter[2][@type='com.amap.api.maps.AMap.CancelableCallback']]"
		[global::Android.Runtime.Register ("addAnimation", "(Lcom/autonavi/ae/gmap/glanimation/AbstractAdglAnimation;Lcom/amap/api/maps/AMap$CancelableCallback;)V", "GetAddAnimation_Lcom_autonavi_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_Handler")]
		public virtual unsafe void AddAnimation (global::Com.Autonavi.AE.Gmap.Glanimation.AbstractAdglAnimation p0, global::Com.Amap.Api.Maps.AMap.ICancelableCallback p1)
		{
			// The JNI signature takes two object parameters and returns void.
			const string __id = "addAnimation.(Lcom/autonavi/ae/gmap/glanimation/AbstractAdglAnimation;Lcom/amap/api/maps/AMap$CancelableCallback;)V";
			try {
				// The argument block lives on the stack for the duration of the single call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps both managed wrappers, and with them their Java handles, reachable until
				// the JNI call has returned. Without this, a finalizer could release a handle
				// while Java is still using it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

#pragma warning disable 0169
		static Delegate GetAddAnimation_Lcom_autonavi_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_Handler ()
		{
			if (cb_addAnimation_Lcom_autonavi_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_ == null)
				cb_addAnimation_Lcom_autonavi_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddAnimation_Lcom_autonavi_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_);
			return cb_addAnimation_Lcom_autonavi_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_;
		}

		static void n_AddAnimation_Lcom_autonavi_ae_gmap_glanimation_AbstractAdglAnimation_Lcom_amap_api_maps_AMap_CancelableCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Arguments are wrapped with `DoNotTransfer` because these references belong to the
			// JNI call frame, not to the new wrappers.
			global::Com.Autonavi.AE.Gmap.Glanimation.AbstractAdglAnimation p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AbstractAdglAnimation> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Amap.Api.Maps.AMap.ICancelableCallback p1 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.ICancelableCallback> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually, so a managed subclass override of `AddAnimation` receives
			// calls made from Java.
			__this.AddAnimation (p0, p1);
		}
#pragma warning restore 0169

		static Delegate cb_clearAnimations;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.glanimation']/class[@name='AdglMapAnimationMgr']/method[@name='clearAnimations' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearAnimations", "()V", "GetClearAnimationsHandler")]
		public virtual unsafe void ClearAnimations ()
		{
			const string __id = "clearAnimations.()V";
			try {
				// There are no arguments, so the call passes null as the argument block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetClearAnimationsHandler ()
		{
			if (cb_clearAnimations == null)
				cb_clearAnimations = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearAnimations);
			return cb_clearAnimations;
		}

		static void n_ClearAnimations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Goes through the virtual method so overrides also see clears requested from Java.
			__this.ClearAnimations ();
		}
#pragma warning restore 0169

		static Delegate cb_doAnimations_Lcom_autonavi_ae_gmap_GLMapState_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.glanimation']/class[@name='AdglMapAnimationMgr']/method[@name='doAnimations' and count(parameter)=1 and parameter[1][@type='com.autonavi.ae.gmap.GLMapState']]"
		[global::Android.Runtime.Register ("doAnimations", "(Lcom/autonavi/ae/gmap/GLMapState;)V", "GetDoAnimations_Lcom_autonavi_ae_gmap_GLMapState_Handler")]
		public virtual unsafe void DoAnimations (global::Com.Autonavi.AE.Gmap.GLMapState p0)
		{
			const string __id = "doAnimations.(Lcom/autonavi/ae/gmap/GLMapState;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the map-state object's handle, or a zero handle for null, to Java
				// `doAnimations`.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the map-state wrapper alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetDoAnimations_Lcom_autonavi_ae_gmap_GLMapState_Handler ()
		{
			if (cb_doAnimations_Lcom_autonavi_ae_gmap_GLMapState_ == null)
				cb_doAnimations_Lcom_autonavi_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DoAnimations_Lcom_autonavi_ae_gmap_GLMapState_);
			return cb_doAnimations_Lcom_autonavi_ae_gmap_GLMapState_;
		}

		static void n_DoAnimations_Lcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.AE.Gmap.GLMapState p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the Java call, with the wrapped state object, to the managed virtual.
			__this.DoAnimations (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setMapAnimationListener_Lcom_autonavi_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.glanimation']/class[@name='AdglMapAnimationMgr']/method[@name='setMapAnimationListener' and count(parameter)=1 and parameter[1][@type='com.autonavi.ae.gmap.glanimation.AdglMapAnimationMgr.MapAnimationListener']]"
		[global::Android.Runtime.Register ("setMapAnimationListener", "(Lcom/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener;)V", "GetSetMapAnimationListener_Lcom_autonavi_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_Handler")]
		public virtual unsafe void SetMapAnimationListener (global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener p0)
		{
			const string __id = "setMapAnimationListener.(Lcom/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed on as a Java null. The `MapAnimation` event's remove
				// path relies on this to detach the listener.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

#pragma warning disable 0169
		static Delegate GetSetMapAnimationListener_Lcom_autonavi_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_Handler ()
		{
			if (cb_setMapAnimationListener_Lcom_autonavi_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_ == null)
				cb_setMapAnimationListener_Lcom_autonavi_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetMapAnimationListener_Lcom_autonavi_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_);
			return cb_setMapAnimationListener_Lcom_autonavi_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_;
		}

		static void n_SetMapAnimationListener_Lcom_autonavi_ae_gmap_glanimation_AdglMapAnimationMgr_MapAnimationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Routes Java-side listener changes through the managed virtual so overrides see them.
			__this.SetMapAnimationListener (p0);
		}
#pragma warning restore 0169

		static Delegate cb_setMapCoreListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap.glanimation']/class[@name='AdglMapAnimationMgr']/method[@name='setMapCoreListener' and count(parameter)=0]"
		[global::Android.Runtime.Register ("setMapCoreListener", "()V", "GetSetMapCoreListenerHandler")]
		public virtual unsafe void SetMapCoreListener ()
		{
			const string __id = "setMapCoreListener.()V";
			try {
				// Calls Java `setMapCoreListener`, which takes no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

#pragma warning disable 0169
		static Delegate GetSetMapCoreListenerHandler ()
		{
			if (cb_setMapCoreListener == null)
				cb_setMapCoreListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetMapCoreListener);
			return cb_setMapCoreListener;
		}

		static void n_SetMapCoreListener (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMapCoreListener ();
		}
#pragma warning restore 0169

		public event EventHandler<MapAnimationEventArgs> MapAnimation {
			// `EventHelper` first reads `weak_implementor_SetMapAnimationListener`. If no live
			// implementor exists, it creates one through
			// `__CreateIMapAnimationListenerImplementor` and installs it with
			// `SetMapAnimationListener`. It then appends `value` to that implementor's `Handler`,
			// so later additions reuse the same Java listener.
			add { global::Java.Interop.EventHelper.AddEventHandler<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener, global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListenerImplementor> (ref weak_implementor_SetMapAnimationListener, __CreateIMapAnimationListenerImplementor, SetMapAnimationListener, __h => __h.Handler += value); }
			// Removes `value` from `Handler`, then asks `__IsEmpty`. Only when no handlers remain
			// is `SetMapAnimationListener(null)` called. For example, after two adds, the first
			// remove keeps the listener installed and the second detaches it.
			remove { global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener, global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListenerImplementor> (ref weak_implementor_SetMapAnimationListener, global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListenerImplementor.__IsEmpty, __v => SetMapAnimationListener (null), __h => __h.Handler -= value); }
		}

		/// <summary>
		/// Held weakly, so this manager does not by itself keep the implementor alive. If it is
		/// collected, the next add creates and installs a fresh one.
		/// </summary>
		WeakReference weak_implementor_SetMapAnimationListener;

		global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListenerImplementor __CreateIMapAnimationListenerImplementor ()
		{
			// Passes `this` so every event handler receives the manager as its sender.
			return new global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListenerImplementor (this);
		}


		/// <java-name>
		/// com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener", DoNotGenerateAcw=true)]
		internal class IMapAnimationListenerInvoker : global::Java.Lang.Object, IMapAnimationListener {

			/// <summary>
			/// Handle of the listener interface class, which `Validate` checks incoming objects
			/// against.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, this returns the concrete class of the wrapped object, taken
			/// from the `class_ref` field, rather than the interface.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's concrete Java class. It is made in the
			/// constructor, used for method-ID lookup, and released in `Dispose`.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed peer for `handle`, with `transfer` deciding who owns the
			/// reference.
			/// </summary>
			public static IMapAnimationListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so an object that does not implement the Java
			/// listener interface raises `InvalidCastException` instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.autonavi.ae.gmap.glanimation.AdglMapAnimationMgr.MapAnimationListener"));
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// The zero check plus reset below mean a second `Dispose` does not delete the
				// global reference twice.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IMapAnimationListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// `GetObjectClass` yields a local reference that is valid only in the current JNI
				// frame. It is promoted to a global reference so it can be kept, and the local one
				// is deleted so it does not fill the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the interface method's `Register` attribute. The runtime uses it to connect
			/// Java calls to managed classes that implement `IMapAnimationListener`.
			/// </summary>
			static Delegate GetOnMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_Handler ()
			{
				if (cb_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_ == null)
					cb_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_);
				return cb_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_;
			}

			/// <summary>
			/// Resolves the managed implementation behind `native__this` and the callback argument,
			/// neither taking ownership of the JNI references, then calls its
			/// `OnMapAnimationFinish`.
			/// </summary>
			static void n_OnMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr.IMapAnimationListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Maps.AMap.ICancelableCallback> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnMapAnimationFinish (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID cached per invoker. It is looked up against `class_ref` on the first call
			/// only.
			/// </summary>
			IntPtr id_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_;
			public unsafe void OnMapAnimationFinish (global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0)
			{
				if (id_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_ == IntPtr.Zero)
					id_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_ = JNIEnv.GetMethodID (class_ref, "onMapAnimationFinish", "(Lcom/amap/api/maps/AMap$CancelableCallback;)V");
				JValue* __args = stackalloc JValue [1];
				// A null callback is sent to Java as a zero handle.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Invokes the Java listener's `onMapAnimationFinish` on the wrapped object with
				// the single argument.
				JNIEnv.CallVoidMethod  (Handle, id_onMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_, __args);
			}

			/// <summary>
			/// Binds the listener interface's JNI name to this invoker type for the
			/// `_members`-based properties above.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener", typeof (IMapAnimationListenerInvoker));
		}
		/// <summary>
		/// Carries the callback object Java passed to `onMapAnimationFinish`. `P0` returns it
		/// unchanged, and it may be null.
		/// </summary>
		public class MapAnimationEventArgs : global::System.EventArgs
		{
			global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0;

			public MapAnimationEventArgs (global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0)
			{
				this.p0 = p0;
			}

			public global::Com.Amap.Api.Maps.AMap.ICancelableCallback P0 {
				get { return p0; }
			}
		}

		/// <java-name>
		/// com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr$MapAnimationListener", "", "Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr/IMapAnimationListenerInvoker")]
		public interface IMapAnimationListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
			/// <summary>
			/// The third `Register` argument names the handler method and the type that holds it.
			/// This is how the runtime locates the connector for classes implementing this
			/// interface.
			/// </summary>
			[global::Android.Runtime.Register ("onMapAnimationFinish", "(Lcom/amap/api/maps/AMap$CancelableCallback;)V", "GetOnMapAnimationFinish_Lcom_amap_api_maps_AMap_CancelableCallback_Handler:Com.Autonavi.AE.Gmap.Glanimation.AdglMapAnimationMgr/IMapAnimationListenerInvoker, ObtaRel.Droid")]
			void OnMapAnimationFinish (global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0);

		}

		/// <summary>
		/// Java class name of the implementor's Java peer. `SetMapAnimationListener` hands that
		/// peer to the manager.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr_MapAnimationListenerImplementor")]
		internal sealed class IMapAnimationListenerImplementor : global::Java.Lang.Object, IMapAnimationListener
		{
			/// <summary>
			/// Object reported as sender to every handler. The event code supplies the manager
			/// here.
			/// </summary>
			object sender;

			/// <summary>
			/// The base constructor creates the Java peer with the `()V` signature and takes
			/// ownership of its local reference. `FinishCreateInstance` then completes construction
			/// before the sender is stored.
			/// </summary>
			public IMapAnimationListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/autonavi/ae/gmap/glanimation/AdglMapAnimationMgr_MapAnimationListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
#pragma warning disable 0649
			/// <summary>
			/// Combined delegate that the event's add and remove edit with `+=` and `-=`. It
			/// becomes null once the last handler is removed.
			/// </summary>
			public EventHandler<MapAnimationEventArgs> Handler;
#pragma warning restore 0649

			public void OnMapAnimationFinish (global::Com.Amap.Api.Maps.AMap.ICancelableCallback p0)
			{
				// Copied to a local first, so a removal between the null check and the call cannot
				// leave a null delegate to invoke.
				var __h = Handler;
				// With no handlers attached, the Java callback is ignored.
				if (__h != null)
					__h (sender, new MapAnimationEventArgs (p0));
			}

			/// <summary>
			/// Used by the event's remove path. It returns true once `Handler` is null, which
			/// signals that the Java listener can be cleared.
			/// </summary>
			internal static bool __IsEmpty (IMapAnimationListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

	}
}
