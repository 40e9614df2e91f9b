/*
 * Exposes a Java map-state class to C# through JNI. Each property and instance method forwards to
 * the Java method of the same name, found on the shared _members table by a "name.signature" key.
 * Each static method looks up a JNI method ID on its first call, caches it, and calls it on
 * class_ref. For every overridable Java method, a lazily built delegate and an n_ callback let a
 * Java call reach a managed override: the callback finds the managed peer for the Java `this` and
 * calls the virtual C# member. Object arguments go across as JNI handles and are kept alive until
 * the call returns, and float arrays are copied to Java and back so that Java's writes reach the
 * caller's array.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.AE.Gmap
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']"
	[global::Android.Runtime.Register ("com/autonavi/ae/gmap/GLMapState", DoNotGenerateAcw=true)]
	public partial class GLMapState : global::Java.Lang.Object {
		/// <summary>
		/// Peer member table bound to the Java class named in the string. Every instance call below
		/// finds its Java method through this table by a "name.signature" key, such as
		/// "getMapAngle.()F". That key must match the Java method's name and JNI signature exactly,
		/// or the lookup fails at run time on the first call rather than at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/ae/gmap/GLMapState", typeof (GLMapState));

		/// <summary>
		/// JNI handle of the Java class itself, taken from _members. The static wrappers pass it to
		/// GetStaticMethodID and to the JNIEnv.CallStatic* helpers. The `new` modifier hides the
		/// base class member of the same name, so each bound class answers with its own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's own member table. The InvokeVirtual* helpers compare the
		/// calling instance against the declaring type to choose between a virtual and a
		/// non-virtual JNI call. That choice is what lets a managed override that calls its base
		/// reach the Java implementation instead of looping back into itself.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle that the base class uses as the dispatch threshold for this type.
		/// Returning class_ref ties it to the same Java class that _members describes.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass for the same dispatch check. The two must
		/// describe the same class, or calls from subclasses would be dispatched at the wrong
		/// level.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (GLMapState); }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, for example a reference
		/// handed back from a Java call. The transfer value says whether this wrapper takes over
		/// the given reference, so a caller must not delete a reference it has passed in with a
		/// Transfer* value.
		/// </summary>
		protected GLMapState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached connector delegate for Java's getCameraDegree. It stays null until the runtime
		/// first asks for it through the handler named in the getter's Register attribute.
		/// </summary>
		static Delegate cb_getCameraDegree;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this method up by the name given in the Register attribute; no C# code
		/// calls it, which is why the unused-member warning is switched off around it. It builds
		/// the delegate once and returns the same instance afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetCameraDegree so that a managed exception goes
		/// to the runtime's handler instead of crossing the JNI boundary.
		/// </summary>
		static Delegate GetGetCameraDegreeHandler ()
		{
			// There is no lock here. Two threads that race may each build a delegate, and the
			// later assignment replaces the earlier one.
			if (cb_getCameraDegree == null)
				cb_getCameraDegree = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetCameraDegree);
			return cb_getCameraDegree;
		}

		/// <summary>
		/// Entered from Java when Java code calls getCameraDegree on an instance of a managed
		/// subclass. native__this belongs to the JNI caller, so DoNotTransfer keeps the wrapper
		/// from releasing it. The value is then read through the virtual property, so a subclass
		/// override runs.
		/// </summary>
		static float n_GetCameraDegree (IntPtr jnienv, IntPtr native__this)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CameraDegree;
		}

		static Delegate cb_setCameraDegree_F;
		/// <summary>
		/// Setter connector for Java's setCameraDegree(float), built lazily like the getter's.
		/// </summary>
		static Delegate GetSetCameraDegree_FHandler ()
		{
			if (cb_setCameraDegree_F == null)
				cb_setCameraDegree_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetCameraDegree_F);
			return cb_setCameraDegree_F;
		}

		/// <summary>
		/// Java passes the new value as p0. Assigning it through the virtual property lets a
		/// subclass override of the setter see it.
		/// </summary>
		static void n_SetCameraDegree_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CameraDegree = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes go straight to Java's getCameraDegree and setCameraDegree, with
		/// signatures ()F and (F)V. Nothing is cached on the managed side, so each access is a JNI
		/// call and reflects whatever the Java object holds at that moment.
		/// </summary>
		public unsafe virtual float CameraDegree {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getCameraDegree' and count(parameter)=0]"
			[Register ("getCameraDegree", "()F", "GetGetCameraDegreeHandler")]
			get {
				// The argument pointer is null because the Java getter takes no parameters.
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getCameraDegree.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='setCameraDegree' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setCameraDegree", "(F)V", "GetSetCameraDegree_FHandler")]
			set {
				// One stack slot holds the float for the duration of the call. stackalloc memory
				// ends with the accessor, so the pointer must never be stored beyond it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCameraDegree.(F)V", this, __args);
			}
		}

		static Delegate cb_getMapAngle;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, unlocked caching as the CameraDegree handlers, here for getMapAngle.
		/// </summary>
		static Delegate GetGetMapAngleHandler ()
		{
			if (cb_getMapAngle == null)
				cb_getMapAngle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMapAngle);
			return cb_getMapAngle;
		}

		/// <summary>
		/// Bridges Java's getMapAngle to the managed MapAngle getter for instances of a managed
		/// subclass. The Java `this` is looked up without taking ownership.
		/// </summary>
		static float n_GetMapAngle (IntPtr jnienv, IntPtr native__this)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapAngle;
		}

		static Delegate cb_setMapAngle_F;
		/// <summary>
		/// Connector for setMapAngle(float). The runtime calls it only when a managed subclass
		/// overrides the MapAngle setter.
		/// </summary>
		static Delegate GetSetMapAngle_FHandler ()
		{
			if (cb_setMapAngle_F == null)
				cb_setMapAngle_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMapAngle_F);
			return cb_setMapAngle_F;
		}

		/// <summary>
		/// Routes the float that Java passes into the virtual setter, so an override sees exactly
		/// that value.
		/// </summary>
		static void n_SetMapAngle_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapAngle = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards to Java's getMapAngle and setMapAngle. The float passes through unchanged in
		/// both directions, so any range or wrap-around rule belongs to the Java side, not to this
		/// wrapper.
		/// </summary>
		public unsafe virtual float MapAngle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getMapAngle' and count(parameter)=0]"
			[Register ("getMapAngle", "()F", "GetGetMapAngleHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMapAngle.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='setMapAngle' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMapAngle", "(F)V", "GetSetMapAngle_FHandler")]
			set {
				// A single argument slot, as in the CameraDegree setter. The value is copied into
				// the JNI argument before the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapAngle.(F)V", this, __args);
			}
		}

		static Delegate cb_getMapGeoCenter;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument getMapGeoCenter. It is kept separate from the one-argument
		/// overload, which has its own delegate and handler.
		/// </summary>
		static Delegate GetGetMapGeoCenterHandler ()
		{
			if (cb_getMapGeoCenter == null)
				cb_getMapGeoCenter = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMapGeoCenter);
			return cb_getMapGeoCenter;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a fresh local reference to the Point that the override
		/// returns, and the JNI caller then owns that reference. A null result becomes a zero
		/// handle.
		/// </summary>
		static IntPtr n_GetMapGeoCenter (IntPtr jnienv, IntPtr native__this)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapGeoCenter);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only here. The center is changed through SetMapGeoCenter(int, int) and can also be
		/// read into a caller-supplied IPoint with GetMapGeoCenter.
		/// </summary>
		public unsafe virtual global::Android.Graphics.Point MapGeoCenter {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getMapGeoCenter' and count(parameter)=0]"
			[Register ("getMapGeoCenter", "()Landroid/graphics/Point;", "GetGetMapGeoCenterHandler")]
			get {
				// TransferLocalRef hands the local reference returned by the call to the wrapper
				// that GetObject builds, so no separate DeleteLocalRef is needed here. A zero
				// handle yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point>(_members.InstanceMethods.InvokeVirtualObjectMethod ("getMapGeoCenter.()Landroid/graphics/Point;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getMapZoomer;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getMapZoomer, created on first request and reused afterwards.
		/// </summary>
		static Delegate GetGetMapZoomerHandler ()
		{
			if (cb_getMapZoomer == null)
				cb_getMapZoomer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetMapZoomer);
			return cb_getMapZoomer;
		}

		/// <summary>
		/// Calls the virtual MapZoomer getter on the peer found for the Java `this`, and returns
		/// its float to Java.
		/// </summary>
		static float n_GetMapZoomer (IntPtr jnienv, IntPtr native__this)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapZoomer;
		}

		static Delegate cb_setMapZoomer_F;
		/// <summary>
		/// Connector for setMapZoomer(float), used only when a managed subclass overrides the
		/// setter.
		/// </summary>
		static Delegate GetSetMapZoomer_FHandler ()
		{
			if (cb_setMapZoomer_F == null)
				cb_setMapZoomer_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetMapZoomer_F);
			return cb_setMapZoomer_F;
		}

		/// <summary>
		/// Passes Java's float into the virtual MapZoomer setter without any conversion.
		/// </summary>
		static void n_SetMapZoomer_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapZoomer = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes Java's getMapZoomer and setMapZoomer directly. Setting a value and
		/// reading it back gives whatever the Java implementation stored, which need not equal the
		/// value that was set.
		/// </summary>
		public unsafe virtual float MapZoomer {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getMapZoomer' and count(parameter)=0]"
			[Register ("getMapZoomer", "()F", "GetGetMapZoomerHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getMapZoomer.()F", this, null);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='setMapZoomer' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setMapZoomer", "(F)V", "GetSetMapZoomer_FHandler")]
			set {
				// The argument slot is filled before the call and goes out of scope with the
				// accessor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapZoomer.(F)V", this, __args);
			}
		}

		static Delegate cb_getNativeInstance;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getNativeInstance. The runtime uses it only when a managed subclass
		/// overrides NativeInstance.
		/// </summary>
		static Delegate GetGetNativeInstanceHandler ()
		{
			if (cb_getNativeInstance == null)
				cb_getNativeInstance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativeInstance);
			return cb_getNativeInstance;
		}

		/// <summary>
		/// Returns the override's long to Java unchanged.
		/// </summary>
		static long n_GetNativeInstance (IntPtr jnienv, IntPtr native__this)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativeInstance;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only long from Java's getNativeInstance, whose JNI type is J.
		/// InvokeVirtualInt64Method keeps all 64 bits, so the value is not truncated in a 32-bit
		/// process.
		/// </summary>
		public unsafe virtual long NativeInstance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getNativeInstance' and count(parameter)=0]"
			[Register ("getNativeInstance", "()J", "GetGetNativeInstanceHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualInt64Method ("getNativeInstance.()J", this, null);
			}
		}

		static Delegate cb_getSkyHeight;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getSkyHeight. It is read-only, so there is no matching setter connector.
		/// </summary>
		static Delegate GetGetSkyHeightHandler ()
		{
			if (cb_getSkyHeight == null)
				cb_getSkyHeight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_GetSkyHeight);
			return cb_getSkyHeight;
		}

		/// <summary>
		/// Reads the virtual SkyHeight from the managed peer for Java.
		/// </summary>
		static float n_GetSkyHeight (IntPtr jnienv, IntPtr native__this)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SkyHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only float from Java's getSkyHeight, fetched anew on every access.
		/// </summary>
		public unsafe virtual float SkyHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getSkyHeight' and count(parameter)=0]"
			[Register ("getSkyHeight", "()F", "GetGetSkyHeightHandler")]
			get {
				return _members.InstanceMethods.InvokeVirtualSingleMethod ("getSkyHeight.()F", this, null);
			}
		}

		/// <summary>
		/// JNI method ID for the static calMapZoomScalefactor. IntPtr.Zero means it has not been
		/// looked up yet.
		/// </summary>
		static IntPtr id_calMapZoomScalefactor_III;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='calMapZoomScalefactor' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("calMapZoomScalefactor", "(III)F", "")]
		public static unsafe float CalMapZoomScalefactor (int p0, int p1, int p2)
		{
			// The method is found by its name and the "(III)F" signature. If the Java method is
			// renamed or its parameter types change, this lookup fails on the first call, not at
			// build time.
			if (id_calMapZoomScalefactor_III == IntPtr.Zero)
				id_calMapZoomScalefactor_III = JNIEnv.GetStaticMethodID (class_ref, "calMapZoomScalefactor", "(III)F");
			// Static calls use JValue and the JNIEnv helpers instead of _members. The three ints
			// go across in the order given. The empty connector in the Register attribute means
			// Java cannot route this method back to a managed override.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			float __ret = JNIEnv.CallStaticSingleMethod (class_ref, id_calMapZoomScalefactor_III, __args);
			return __ret;
		}

		/// <summary>
		/// Cached method ID for the static geo2LonLat, found on the first call and reused after
		/// that.
		/// </summary>
		static IntPtr id_geo2LonLat_IILcom_autonavi_amap_mapcore_DPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='geo2LonLat' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.autonavi.amap.mapcore.DPoint']]"
		[Register ("geo2LonLat", "(IILcom/autonavi/amap/mapcore/DPoint;)V", "")]
		public static unsafe void Geo2LonLat (int p0, int p1, Com.Autonavi.Amap.Mapcore.DPoint p2)
		{
			// The signature's third parameter is the DPoint class. The managed argument type must
			// match it for the lookup and the call to line up.
			if (id_geo2LonLat_IILcom_autonavi_amap_mapcore_DPoint_ == IntPtr.Zero)
				id_geo2LonLat_IILcom_autonavi_amap_mapcore_DPoint_ = JNIEnv.GetStaticMethodID (class_ref, "geo2LonLat", "(IILcom/autonavi/amap/mapcore/DPoint;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The JValue built from the DPoint wrapper carries its JNI handle. Java therefore gets
			// the same object the caller holds, and any changes it makes are visible through p2
			// after the call.
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod (class_ref, id_geo2LonLat_IILcom_autonavi_amap_mapcore_DPoint_, __args);
			// Keeps the p2 wrapper reachable until the call returns, so garbage collection cannot
			// finalize it and release the handle that the JValue still points to.
			GC.KeepAlive (p2);
		}

		static Delegate cb_getGLUnitWithWin_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getGLUnitWithWin(int), built lazily on the first request.
		/// </summary>
		static Delegate GetGetGLUnitWithWin_IHandler ()
		{
			if (cb_getGLUnitWithWin_I == null)
				cb_getGLUnitWithWin_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_GetGLUnitWithWin_I);
			return cb_getGLUnitWithWin_I;
		}

		/// <summary>
		/// Passes Java's int through to the virtual GetGLUnitWithWin, so an override computes the
		/// result.
		/// </summary>
		static float n_GetGLUnitWithWin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetGLUnitWithWin (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getGLUnitWithWin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getGLUnitWithWin", "(I)F", "GetGetGLUnitWithWin_IHandler")]
		public unsafe virtual float GetGLUnitWithWin (int p0)
		{
			// The single int is copied into the argument slot, and Java's float result is returned
			// unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			float __ret = _members.InstanceMethods.InvokeVirtualSingleMethod ("getGLUnitWithWin.(I)F", this, __args);
			return __ret;
		}

		static Delegate cb_getMapGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the one-argument getMapGeoCenter. Its name includes the parameter's JNI
		/// type so it cannot clash with the no-argument getter's handler.
		/// </summary>
		static Delegate GetGetMapGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_Handler ()
		{
			if (cb_getMapGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_ == null)
				cb_getMapGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetMapGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_);
			return cb_getMapGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_;
		}

		/// <summary>
		/// Java's IPoint argument is wrapped without taking ownership before the override runs, so
		/// the Java caller's reference stays valid afterwards.
		/// </summary>
		static void n_GetMapGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Autonavi.Amap.Mapcore.IPoint p0 = global::Java.Lang.Object.GetObject<Com.Autonavi.Amap.Mapcore.IPoint> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetMapGeoCenter (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getMapGeoCenter' and count(parameter)=1 and parameter[1][@type='com.autonavi.amap.mapcore.IPoint']]"
		[Register ("getMapGeoCenter", "(Lcom/autonavi/amap/mapcore/IPoint;)V", "GetGetMapGeoCenter_Lcom_autonavi_amap_mapcore_IPoint_Handler")]
		public unsafe virtual void GetMapGeoCenter (Com.Autonavi.Amap.Mapcore.IPoint p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// IPoint is cast to Java.Lang.Object to reach its handle. A null point is sent as a
			// zero handle rather than throwing here, which leaves the outcome to the Java method.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getMapGeoCenter.(Lcom/autonavi/amap/mapcore/IPoint;)V", this, __args);
			// Holds the point's wrapper alive through the call so its handle is not released while
			// Java is using it.
			GC.KeepAlive (p0);
		}

		static Delegate cb_getMapLenWithWin_I;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getMapLenWithWin(int), shaped the same way as the GLUnit connector.
		/// </summary>
		static Delegate GetGetMapLenWithWin_IHandler ()
		{
			if (cb_getMapLenWithWin_I == null)
				cb_getMapLenWithWin_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, float>) n_GetMapLenWithWin_I);
			return cb_getMapLenWithWin_I;
		}

		/// <summary>
		/// Calls the virtual GetMapLenWithWin with Java's int and returns the override's float.
		/// </summary>
		static float n_GetMapLenWithWin_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GetMapLenWithWin (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getMapLenWithWin' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMapLenWithWin", "(I)F", "GetGetMapLenWithWin_IHandler")]
		public unsafe virtual float GetMapLenWithWin (int p0)
		{
			// Same marshalling as GetGLUnitWithWin: one int goes out and one float comes back,
			// both unconverted.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			float __ret = _members.InstanceMethods.InvokeVirtualSingleMethod ("getMapLenWithWin.(I)F", this, __args);
			return __ret;
		}

		static Delegate cb_getPixel20Bound_Landroid_graphics_Rect_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getPixel20Bound(Rect, int, int). The delegate's five parameters are the
		/// JNI environment, `this`, the Rect handle and the two ints.
		/// </summary>
		static Delegate GetGetPixel20Bound_Landroid_graphics_Rect_IIHandler ()
		{
			if (cb_getPixel20Bound_Landroid_graphics_Rect_II == null)
				cb_getPixel20Bound_Landroid_graphics_Rect_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_GetPixel20Bound_Landroid_graphics_Rect_II);
			return cb_getPixel20Bound_Landroid_graphics_Rect_II;
		}

		/// <summary>
		/// The Rect handle is wrapped without ownership and handed to the override together with
		/// the two ints in their original order.
		/// </summary>
		static void n_GetPixel20Bound_Landroid_graphics_Rect_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Rect p0 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.GetPixel20Bound (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getPixel20Bound' and count(parameter)=3 and parameter[1][@type='android.graphics.Rect'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getPixel20Bound", "(Landroid/graphics/Rect;II)V", "GetGetPixel20Bound_Landroid_graphics_Rect_IIHandler")]
		public unsafe virtual void GetPixel20Bound (global::Android.Graphics.Rect p0, int p1, int p2)
		{
			// The Rect goes across by handle, or as zero when it is null. Writes that the Java
			// method makes to it are visible through the same managed Rect after the call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("getPixel20Bound.(Landroid/graphics/Rect;II)V", this, __args);
			// Holds the Rect wrapper alive until Java has finished using its handle.
			GC.KeepAlive (p0);
		}

		static Delegate cb_getProjectionMatrix_arrayF;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getProjectionMatrix(float[]), built once and reused.
		/// </summary>
		static Delegate GetGetProjectionMatrix_arrayFHandler ()
		{
			if (cb_getProjectionMatrix_arrayF == null)
				cb_getProjectionMatrix_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetProjectionMatrix_arrayF);
			return cb_getProjectionMatrix_arrayF;
		}

		/// <summary>
		/// GetArray copies the Java array into a new managed array. After the override writes to
		/// that array, CopyArray pushes the values back; without that step the Java caller would
		/// see its array unchanged. A null Java array arrives as null, and nothing is copied.
		/// </summary>
		static void n_GetProjectionMatrix_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.GetProjectionMatrix (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getProjectionMatrix' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getProjectionMatrix", "([F)V", "GetGetProjectionMatrix_arrayFHandler")]
		public unsafe virtual void GetProjectionMatrix (float[] p0)
		{
			// NewArray makes a Java copy of p0, and a null p0 becomes a zero handle. Java writes
			// into that copy, so the results reach p0 only through the copy-back in the finally
			// block. For example, a 16-element array sends 16 floats out and copies all 16 back
			// into the caller's own array.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getProjectionMatrix.([F)V", this, __args);
			} finally {
				// Runs even if the Java call throws, so the local reference is still released and
				// any partial writes are still copied. The null check skips both steps when no
				// Java array was created.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until after the copy-back.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_getViewMatrix_arrayF;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getViewMatrix(float[]), created lazily like the projection-matrix
		/// connector.
		/// </summary>
		static Delegate GetGetViewMatrix_arrayFHandler ()
		{
			if (cb_getViewMatrix_arrayF == null)
				cb_getViewMatrix_arrayF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_GetViewMatrix_arrayF);
			return cb_getViewMatrix_arrayF;
		}

		/// <summary>
		/// The same round trip as the projection callback: the Java array is copied in, the
		/// override fills it, and the values are copied back out.
		/// </summary>
		static void n_GetViewMatrix_arrayF (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			float[] p0 = (float[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (float));
			__this.GetViewMatrix (p0);
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='getViewMatrix' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getViewMatrix", "([F)V", "GetGetViewMatrix_arrayFHandler")]
		public unsafe virtual void GetViewMatrix (float[] p0)
		{
			// The managed array works as an in-out buffer. The caller supplies it with the length
			// Java expects, and the view matrix values land in it after the copy-back.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("getViewMatrix.([F)V", this, __args);
			} finally {
				// Copy-back and release happen together and only when there is a Java array. The
				// finally block covers a Java exception as well.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached method ID for the static lonlat2Geo.
		/// </summary>
		static IntPtr id_lonlat2Geo_DDLcom_autonavi_amap_mapcore_IPoint_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='lonlat2Geo' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='com.autonavi.amap.mapcore.IPoint']]"
		[Register ("lonlat2Geo", "(DDLcom/autonavi/amap/mapcore/IPoint;)V", "")]
		public static unsafe void Lonlat2Geo (double p0, double p1, Com.Autonavi.Amap.Mapcore.IPoint p2)
		{
			if (id_lonlat2Geo_DDLcom_autonavi_amap_mapcore_IPoint_ == IntPtr.Zero)
				id_lonlat2Geo_DDLcom_autonavi_amap_mapcore_IPoint_ = JNIEnv.GetStaticMethodID (class_ref, "lonlat2Geo", "(DDLcom/autonavi/amap/mapcore/IPoint;)V");
			// The two doubles go as JNI D values with no narrowing. p2 is sent by its handle, so
			// the Java side can fill it in place.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod (class_ref, id_lonlat2Geo_DDLcom_autonavi_amap_mapcore_IPoint_, __args);
			// Keeps the IPoint wrapper from being collected while Java still refers to its handle.
			GC.KeepAlive (p2);
		}

		/// <summary>
		/// Cached ID for nativeCalMapZoomScalefactor. It is a separate Java method from
		/// calMapZoomScalefactor, with its own name and signature.
		/// </summary>
		static IntPtr id_nativeCalMapZoomScalefactor_IIF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeCalMapZoomScalefactor' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='float']]"
		[Register ("nativeCalMapZoomScalefactor", "(IIF)F", "")]
		public static unsafe float NativeCalMapZoomScalefactor (int p0, int p1, float p2)
		{
			// Signature "(IIF)F". The third argument is a float here, unlike the all-int signature
			// of CalMapZoomScalefactor, and the managed side does not relate the two results.
			if (id_nativeCalMapZoomScalefactor_IIF == IntPtr.Zero)
				id_nativeCalMapZoomScalefactor_IIF = JNIEnv.GetStaticMethodID (class_ref, "nativeCalMapZoomScalefactor", "(IIF)F");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			float __ret = JNIEnv.CallStaticSingleMethod (class_ref, id_nativeCalMapZoomScalefactor_IIF, __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID for nativeGetCameraDegree. This and the other native* statics take a long as
		/// their first argument, the same type NativeInstance returns. The code here passes that
		/// value to Java exactly as given.
		/// </summary>
		static IntPtr id_nativeGetCameraDegree_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeGetCameraDegree' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("nativeGetCameraDegree", "(J)F", "")]
		public static unsafe float NativeGetCameraDegree (long p0)
		{
			if (id_nativeGetCameraDegree_J == IntPtr.Zero)
				id_nativeGetCameraDegree_J = JNIEnv.GetStaticMethodID (class_ref, "nativeGetCameraDegree", "(J)F");
			// One J-typed slot. The float result comes back through CallStaticSingleMethod.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			float __ret = JNIEnv.CallStaticSingleMethod (class_ref, id_nativeGetCameraDegree_J, __args);
			return __ret;
		}

		static IntPtr id_nativeGetGLUnitWithWin_JI;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeGetGLUnitWithWin' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='int']]"
		[Register ("nativeGetGLUnitWithWin", "(JI)F", "")]
		public static unsafe float NativeGetGLUnitWithWin (long p0, int p1)
		{
			// Signature "(JI)F": the long comes first, then the int, in that order in the argument
			// array.
			if (id_nativeGetGLUnitWithWin_JI == IntPtr.Zero)
				id_nativeGetGLUnitWithWin_JI = JNIEnv.GetStaticMethodID (class_ref, "nativeGetGLUnitWithWin", "(JI)F");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			float __ret = JNIEnv.CallStaticSingleMethod (class_ref, id_nativeGetGLUnitWithWin_JI, __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID for nativeGetMapAngle, found lazily on the first call.
		/// </summary>
		static IntPtr id_nativeGetMapAngle_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeGetMapAngle' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("nativeGetMapAngle", "(J)F", "")]
		public static unsafe float NativeGetMapAngle (long p0)
		{
			if (id_nativeGetMapAngle_J == IntPtr.Zero)
				id_nativeGetMapAngle_J = JNIEnv.GetStaticMethodID (class_ref, "nativeGetMapAngle", "(J)F");
			// Only primitives are passed, so no wrapper needs to be kept alive.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			float __ret = JNIEnv.CallStaticSingleMethod (class_ref, id_nativeGetMapAngle_J, __args);
			return __ret;
		}

		/// <summary>
		/// Cached ID for nativeGetMapCenter, whose second parameter is an Android Point.
		/// </summary>
		static IntPtr id_nativeGetMapCenter_JLandroid_graphics_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeGetMapCenter' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='android.graphics.Point']]"
		[Register ("nativeGetMapCenter", "(JLandroid/graphics/Point;)V", "")]
		public static unsafe void NativeGetMapCenter (long p0, global::Android.Graphics.Point p1)
		{
			if (id_nativeGetMapCenter_JLandroid_graphics_Point_ == IntPtr.Zero)
				id_nativeGetMapCenter_JLandroid_graphics_Point_ = JNIEnv.GetStaticMethodID (class_ref, "nativeGetMapCenter", "(JLandroid/graphics/Point;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			// The Point goes by handle, or as zero when it is null. Java can fill it in place, and
			// the caller reads the result from the same Point afterwards.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeGetMapCenter_JLandroid_graphics_Point_, __args);
			// Keeps the Point wrapper alive until the static call returns.
			GC.KeepAlive (p1);
		}

		static IntPtr id_nativeGetMapZoomer_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeGetMapZoomer' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("nativeGetMapZoomer", "(J)F", "")]
		public static unsafe float NativeGetMapZoomer (long p0)
		{
			// The lookup is cached after the first call. Later calls go straight to
			// CallStaticSingleMethod.
			if (id_nativeGetMapZoomer_J == IntPtr.Zero)
				id_nativeGetMapZoomer_J = JNIEnv.GetStaticMethodID (class_ref, "nativeGetMapZoomer", "(J)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			float __ret = JNIEnv.CallStaticSingleMethod (class_ref, id_nativeGetMapZoomer_J, __args);
			return __ret;
		}

		static IntPtr id_nativeGetPixel20Bound_JLandroid_graphics_Rect_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeGetPixel20Bound' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='android.graphics.Rect'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("nativeGetPixel20Bound", "(JLandroid/graphics/Rect;II)V", "")]
		public static unsafe void NativeGetPixel20Bound (long p0, global::Android.Graphics.Rect p1, int p2, int p3)
		{
			// Cached ID for nativeGetPixel20Bound, with four parameters: long, Rect, int, int.
			if (id_nativeGetPixel20Bound_JLandroid_graphics_Rect_II == IntPtr.Zero)
				id_nativeGetPixel20Bound_JLandroid_graphics_Rect_II = JNIEnv.GetStaticMethodID (class_ref, "nativeGetPixel20Bound", "(JLandroid/graphics/Rect;II)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			// The Rect is the only reference argument; it is sent as a handle, or zero for null.
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeGetPixel20Bound_JLandroid_graphics_Rect_II, __args);
			// Holds the Rect alive through the call.
			GC.KeepAlive (p1);
		}

		static IntPtr id_nativeGetProjectionMatrix_J_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeGetProjectionMatrix' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float[]']]"
		[Register ("nativeGetProjectionMatrix", "(J[F)V", "")]
		public static unsafe void NativeGetProjectionMatrix (long p0, float[] p1)
		{
			// Cached ID for nativeGetProjectionMatrix(long, float[]).
			if (id_nativeGetProjectionMatrix_J_arrayF == IntPtr.Zero)
				id_nativeGetProjectionMatrix_J_arrayF = JNIEnv.GetStaticMethodID (class_ref, "nativeGetProjectionMatrix", "(J[F)V");
			// Java gets a copy of p1, so its writes come back to the managed array only through
			// the CopyArray in the finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_nativeGetProjectionMatrix_J_arrayF, __args);
			} finally {
				// Copy-back and local-reference release are skipped when p1 is null, because
				// NewArray produced no Java array then.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_nativeGetSkyHeight_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeGetSkyHeight' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("nativeGetSkyHeight", "(J)F", "")]
		public static unsafe float NativeGetSkyHeight (long p0)
		{
			// Lookup of nativeGetSkyHeight with signature "(J)F". There is no setter counterpart
			// among these statics.
			if (id_nativeGetSkyHeight_J == IntPtr.Zero)
				id_nativeGetSkyHeight_J = JNIEnv.GetStaticMethodID (class_ref, "nativeGetSkyHeight", "(J)F");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			float __ret = JNIEnv.CallStaticSingleMethod (class_ref, id_nativeGetSkyHeight_J, __args);
			return __ret;
		}

		static IntPtr id_nativeGetViewMatrix_J_arrayF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeGetViewMatrix' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float[]']]"
		[Register ("nativeGetViewMatrix", "(J[F)V", "")]
		public static unsafe void NativeGetViewMatrix (long p0, float[] p1)
		{
			// Cached ID for nativeGetViewMatrix(long, float[]).
			if (id_nativeGetViewMatrix_J_arrayF == IntPtr.Zero)
				id_nativeGetViewMatrix_J_arrayF = JNIEnv.GetStaticMethodID (class_ref, "nativeGetViewMatrix", "(J[F)V");
			// Same out-array pattern as NativeGetProjectionMatrix: copy out, call, then copy back
			// in the finally block.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				JNIEnv.CallStaticVoidMethod (class_ref, id_nativeGetViewMatrix_J_arrayF, __args);
			} finally {
				// Runs even if Java throws, so the local array reference is always freed when one
				// was created.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}

		static IntPtr id_nativeNewInstance_IJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeNewInstance' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("nativeNewInstance", "(IJ)J", "")]
		public static unsafe long NativeNewInstance (int p0, long p1)
		{
			// Cached ID for nativeNewInstance with signature "(IJ)J". CallStaticLongMethod returns
			// Java's long unchanged.
			if (id_nativeNewInstance_IJ == IntPtr.Zero)
				id_nativeNewInstance_IJ = JNIEnv.GetStaticMethodID (class_ref, "nativeNewInstance", "(IJ)J");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			long __ret = JNIEnv.CallStaticLongMethod (class_ref, id_nativeNewInstance_IJ, __args);
			return __ret;
		}

		static IntPtr id_nativeP20ToScreenPoint_JIIILandroid_graphics_PointF_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeP20ToScreenPoint' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='android.graphics.PointF']]"
		[Register ("nativeP20ToScreenPoint", "(JIIILandroid/graphics/PointF;)V", "")]
		public static unsafe void NativeP20ToScreenPoint (long p0, int p1, int p2, int p3, global::Android.Graphics.PointF p4)
		{
			// Cached ID for nativeP20ToScreenPoint, with five parameters; the PointF is last.
			if (id_nativeP20ToScreenPoint_JIIILandroid_graphics_PointF_ == IntPtr.Zero)
				id_nativeP20ToScreenPoint_JIIILandroid_graphics_PointF_ = JNIEnv.GetStaticMethodID (class_ref, "nativeP20ToScreenPoint", "(JIIILandroid/graphics/PointF;)V");
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			// The PointF goes by handle, or as zero when it is null. It is the only object that
			// Java can write a result into.
			__args [4] = new JValue (p4 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeP20ToScreenPoint_JIIILandroid_graphics_PointF_, __args);
			// Keeps the PointF wrapper alive until the call has returned.
			GC.KeepAlive (p4);
		}

		static IntPtr id_nativeRecalculate_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeRecalculate' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("nativeRecalculate", "(J)V", "")]
		public static unsafe void NativeRecalculate (long p0)
		{
			// Cached ID for nativeRecalculate(long).
			if (id_nativeRecalculate_J == IntPtr.Zero)
				id_nativeRecalculate_J = JNIEnv.GetStaticMethodID (class_ref, "nativeRecalculate", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// No GC.KeepAlive follows because the only argument is a primitive, so no wrapper has
			// to outlive the call.
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeRecalculate_J, __args);
		}

		static IntPtr id_nativeScreenToP20Point_JFFLandroid_graphics_Point_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeScreenToP20Point' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='android.graphics.Point']]"
		[Register ("nativeScreenToP20Point", "(JFFLandroid/graphics/Point;)V", "")]
		public static unsafe void NativeScreenToP20Point (long p0, float p1, float p2, global::Android.Graphics.Point p3)
		{
			// Takes two floats, while the instance ScreenToP20Point takes two ints; the JNI
			// signature here is "(JFFLandroid/graphics/Point;)V".
			if (id_nativeScreenToP20Point_JFFLandroid_graphics_Point_ == IntPtr.Zero)
				id_nativeScreenToP20Point_JFFLandroid_graphics_Point_ = JNIEnv.GetStaticMethodID (class_ref, "nativeScreenToP20Point", "(JFFLandroid/graphics/Point;)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			// The output Point is sent by handle and filled in place by the Java method.
			__args [3] = new JValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeScreenToP20Point_JFFLandroid_graphics_Point_, __args);
			GC.KeepAlive (p3);
		}

		static IntPtr id_nativeSetCameraDegree_JF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeSetCameraDegree' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("nativeSetCameraDegree", "(JF)V", "")]
		public static unsafe void NativeSetCameraDegree (long p0, float p1)
		{
			// Cached ID for nativeSetCameraDegree(long, float).
			if (id_nativeSetCameraDegree_JF == IntPtr.Zero)
				id_nativeSetCameraDegree_JF = JNIEnv.GetStaticMethodID (class_ref, "nativeSetCameraDegree", "(JF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeSetCameraDegree_JF, __args);
		}

		static IntPtr id_nativeSetMapAngle_JF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeSetMapAngle' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("nativeSetMapAngle", "(JF)V", "")]
		public static unsafe void NativeSetMapAngle (long p0, float p1)
		{
			// Cached ID for nativeSetMapAngle. The float is passed as given, with no range check
			// on this side.
			if (id_nativeSetMapAngle_JF == IntPtr.Zero)
				id_nativeSetMapAngle_JF = JNIEnv.GetStaticMethodID (class_ref, "nativeSetMapAngle", "(JF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeSetMapAngle_JF, __args);
		}

		static IntPtr id_nativeSetMapCenter_JII;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeSetMapCenter' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("nativeSetMapCenter", "(JII)V", "")]
		public static unsafe void NativeSetMapCenter (long p0, int p1, int p2)
		{
			// Cached ID for nativeSetMapCenter. The two ints follow the long in the order p1, p2.
			if (id_nativeSetMapCenter_JII == IntPtr.Zero)
				id_nativeSetMapCenter_JII = JNIEnv.GetStaticMethodID (class_ref, "nativeSetMapCenter", "(JII)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeSetMapCenter_JII, __args);
		}

		static IntPtr id_nativeSetMapZoomer_JF;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeSetMapZoomer' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='float']]"
		[Register ("nativeSetMapZoomer", "(JF)V", "")]
		public static unsafe void NativeSetMapZoomer (long p0, float p1)
		{
			// Cached ID for nativeSetMapZoomer(long, float).
			if (id_nativeSetMapZoomer_JF == IntPtr.Zero)
				id_nativeSetMapZoomer_JF = JNIEnv.GetStaticMethodID (class_ref, "nativeSetMapZoomer", "(JF)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeSetMapZoomer_JF, __args);
		}

		static IntPtr id_nativeStateDestroy_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='nativeStateDestroy' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("nativeStateDestroy", "(J)V", "")]
		public static unsafe void NativeStateDestroy (long p0)
		{
			// Cached ID for nativeStateDestroy(long). The call returns void and keeps no state on
			// the managed side.
			if (id_nativeStateDestroy_J == IntPtr.Zero)
				id_nativeStateDestroy_J = JNIEnv.GetStaticMethodID (class_ref, "nativeStateDestroy", "(J)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallStaticVoidMethod (class_ref, id_nativeStateDestroy_J, __args);
		}

		static Delegate cb_p20ToScreenPoint_IILcom_autonavi_amap_mapcore_FPoint_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for p20ToScreenPoint(int, int, FPoint), built lazily.
		/// </summary>
		static Delegate GetP20ToScreenPoint_IILcom_autonavi_amap_mapcore_FPoint_Handler ()
		{
			if (cb_p20ToScreenPoint_IILcom_autonavi_amap_mapcore_FPoint_ == null)
				cb_p20ToScreenPoint_IILcom_autonavi_amap_mapcore_FPoint_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_P20ToScreenPoint_IILcom_autonavi_amap_mapcore_FPoint_);
			return cb_p20ToScreenPoint_IILcom_autonavi_amap_mapcore_FPoint_;
		}

		/// <summary>
		/// The FPoint handle is wrapped without ownership, and the override receives it after the
		/// two ints.
		/// </summary>
		static void n_P20ToScreenPoint_IILcom_autonavi_amap_mapcore_FPoint_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			Com.Autonavi.Amap.Mapcore.FPoint p2 = global::Java.Lang.Object.GetObject<Com.Autonavi.Amap.Mapcore.FPoint> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.P20ToScreenPoint (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='p20ToScreenPoint' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.autonavi.amap.mapcore.FPoint']]"
		[Register ("p20ToScreenPoint", "(IILcom/autonavi/amap/mapcore/FPoint;)V", "GetP20ToScreenPoint_IILcom_autonavi_amap_mapcore_FPoint_Handler")]
		public unsafe virtual void P20ToScreenPoint (int p0, int p1, Com.Autonavi.Amap.Mapcore.FPoint p2)
		{
			// Three slots: two ints, then the FPoint handle, or zero when the point is null. The
			// Java method writes its result into that FPoint.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("p20ToScreenPoint.(IILcom/autonavi/amap/mapcore/FPoint;)V", this, __args);
			// Keeps the FPoint wrapper alive until Java is done with it.
			GC.KeepAlive (p2);
		}

		static Delegate cb_recalculate;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the no-argument recalculate.
		/// </summary>
		static Delegate GetRecalculateHandler ()
		{
			if (cb_recalculate == null)
				cb_recalculate = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recalculate);
			return cb_recalculate;
		}

		/// <summary>
		/// Calls the virtual Recalculate, so a managed override runs when Java triggers it.
		/// </summary>
		static void n_Recalculate (IntPtr jnienv, IntPtr native__this)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recalculate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='recalculate' and count(parameter)=0]"
		[Register ("recalculate", "()V", "GetRecalculateHandler")]
		public unsafe virtual void Recalculate ()
		{
			// There are no arguments, so a null argument pointer is passed.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("recalculate.()V", this, null);
		}

		static Delegate cb_recycle;
#pragma warning disable 0169
		/// <summary>
		/// Connector for recycle, used only by managed subclasses that override Recycle.
		/// </summary>
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Recycle);
			return cb_recycle;
		}

		/// <summary>
		/// Forwards Java's recycle call to the managed peer's virtual Recycle.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public unsafe virtual void Recycle ()
		{
			// Forwards to Java's recycle. The managed wrapper and its handle stay as they are
			// afterwards; this call does not dispose them.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("recycle.()V", this, null);
		}

		static Delegate cb_reset;
#pragma warning disable 0169
		/// <summary>
		/// Connector for reset, built once on request.
		/// </summary>
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Calls the managed Reset override for the Java `this`.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public unsafe virtual void Reset ()
		{
			// Forwards to Java's reset with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
		}

		static Delegate cb_screenToP20Point_IILandroid_graphics_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Connector for screenToP20Point(int, int, Point).
		/// </summary>
		static Delegate GetScreenToP20Point_IILandroid_graphics_Point_Handler ()
		{
			if (cb_screenToP20Point_IILandroid_graphics_Point_ == null)
				cb_screenToP20Point_IILandroid_graphics_Point_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, IntPtr>) n_ScreenToP20Point_IILandroid_graphics_Point_);
			return cb_screenToP20Point_IILandroid_graphics_Point_;
		}

		/// <summary>
		/// Wraps the Point without ownership and passes it with the two ints to the virtual method.
		/// </summary>
		static void n_ScreenToP20Point_IILandroid_graphics_Point_ (IntPtr jnienv, IntPtr native__this, int p0, int p1, IntPtr native_p2)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Point p2 = global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.ScreenToP20Point (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='screenToP20Point' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.graphics.Point']]"
		[Register ("screenToP20Point", "(IILandroid/graphics/Point;)V", "GetScreenToP20Point_IILandroid_graphics_Point_Handler")]
		public unsafe virtual void ScreenToP20Point (int p0, int p1, global::Android.Graphics.Point p2)
		{
			// The two ints and the Point handle go in order, and the Point receives the result in
			// place. A null Point goes across as a zero handle.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("screenToP20Point.(IILandroid/graphics/Point;)V", this, __args);
			// Keeps the Point wrapper alive through the call.
			GC.KeepAlive (p2);
		}

		static Delegate cb_setMapGeoCenter_II;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setMapGeoCenter(int, int).
		/// </summary>
		static Delegate GetSetMapGeoCenter_IIHandler ()
		{
			if (cb_setMapGeoCenter_II == null)
				cb_setMapGeoCenter_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_SetMapGeoCenter_II);
			return cb_setMapGeoCenter_II;
		}

		/// <summary>
		/// Passes both ints from Java to the virtual SetMapGeoCenter.
		/// </summary>
		static void n_SetMapGeoCenter_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMapGeoCenter (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='setMapGeoCenter' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setMapGeoCenter", "(II)V", "GetSetMapGeoCenter_IIHandler")]
		public unsafe virtual void SetMapGeoCenter (int p0, int p1)
		{
			// Two int slots, in the order x-argument then y-argument as received. Reading
			// MapGeoCenter afterwards asks Java again rather than reusing these values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapGeoCenter.(II)V", this, __args);
		}

		static Delegate cb_setNativeMapengineState_IJ;
#pragma warning disable 0169
		/// <summary>
		/// Connector for setNativeMapengineState(int, long).
		/// </summary>
		static Delegate GetSetNativeMapengineState_IJHandler ()
		{
			if (cb_setNativeMapengineState_IJ == null)
				cb_setNativeMapengineState_IJ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, long>) n_SetNativeMapengineState_IJ);
			return cb_setNativeMapengineState_IJ;
		}

		/// <summary>
		/// Forwards Java's int and long to the virtual method in their original order.
		/// </summary>
		static void n_SetNativeMapengineState_IJ (IntPtr jnienv, IntPtr native__this, int p0, long p1)
		{
			GLMapState __this = global::Java.Lang.Object.GetObject<Com.Autonavi.AE.Gmap.GLMapState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetNativeMapengineState (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/method[@name='setNativeMapengineState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register ("setNativeMapengineState", "(IJ)V", "GetSetNativeMapengineState_IJHandler")]
		public unsafe virtual void SetNativeMapengineState (int p0, long p1)
		{
			// The int and long go into separate slots, and the long keeps its full 64 bits.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setNativeMapengineState.(IJ)V", this, __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/constructor[@name='GLMapState' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='long']]"
		[Register (".ctor", "(IJ)V", "")]
		public unsafe GLMapState (int p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the runtime is building this wrapper for a Java
			// object that was created on the Java side. Returning here keeps that object and
			// avoids creating a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Two slots for the (int, long) arguments. They are used by both the start and the
			// finish steps below, so they must stay valid until the constructor returns.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// StartCreateInstance uses GetType(), so for a managed subclass it allocates that
			// subclass's Java type rather than the base Java class. TransferLocalRef lets the
			// wrapper take over the new local reference.
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(IJ)V", __args),
					JniHandleOwnership.TransferLocalRef);
			// Splitting creation into Start and Finish lets SetHandle bind this wrapper before the
			// Java constructor body runs. A virtual call made from that constructor into an
			// override therefore finds this managed object.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(IJ)V", __args);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.ae.gmap']/class[@name='GLMapState']/constructor[@name='GLMapState' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register (".ctor", "(JJ)V", "")]
		public unsafe GLMapState (long p0, long p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the (int, long) constructor. The overload is picked by the
			// arguments' C# types: new GLMapState(1L, 2L) lands here, while new GLMapState(1, 2L),
			// and even new GLMapState(1, 2), binds to the (IJ)V constructor, because an exact int
			// match for the first argument wins.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// The Java object is allocated with the "(JJ)V" signature, and the wrapper takes
			// ownership of its local reference.
			SetHandle (
					JNIEnv.StartCreateInstance (GetType (), "(JJ)V", __args),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java (long, long) constructor on the object that is already bound to this
			// wrapper.
			JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "(JJ)V", __args);
		}

	}
}
