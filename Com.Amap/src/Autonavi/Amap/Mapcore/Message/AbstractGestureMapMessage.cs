/*
 * Exposes a Java abstract gesture-message class to .NET over JNI. Each property reads or writes a
 * Java instance field, and each method calls the Java method with the same name and signature. All
 * of them resolve through the single static _members table. Calls also run the other way: when
 * Java invokes one of these methods on an object whose managed class overrides it, the runtime
 * follows the connector name in the Register attribute to a Get*Handler method, which lazily
 * caches a delegate to the matching static n_* callback. The internal invoker class lets a Java
 * object of this abstract type be wrapped, by supplying Type and RunCameraUpdate through Java
 * calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore.Message
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/message/AbstractGestureMapMessage", DoNotGenerateAcw=true)]
	public abstract partial class AbstractGestureMapMessage : global::Com.Autonavi.AE.Gmap.AbstractMapMessage {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/field[@name='anchorX']"
		[Register ("anchorX")]
		public int AnchorX {
			get {
				return _members.InstanceFields.GetInt32Value ("anchorX.I", this);
			}
			set {
				// Writes through to the Java field at once. A key whose name or signature matches
				// no Java field fails when the field is looked up at runtime, not at compile time.
				_members.InstanceFields.SetValue ("anchorX.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/field[@name='anchorY']"
		[Register ("anchorY")]
		public int AnchorY {
			get {
				return _members.InstanceFields.GetInt32Value ("anchorY.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("anchorY.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/field[@name='height']"
		[Register ("height")]
		public int Height {
			get {
				// Same pattern as AnchorX: the Java int field height is read on every access,
				// never cached.
				return _members.InstanceFields.GetInt32Value ("height.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("height.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/field[@name='isGestureScaleByMapCenter']"
		[Register ("isGestureScaleByMapCenter")]
		public bool IsGestureScaleByMapCenter {
			get {
				// Z is the JNI signature for boolean, so boolean fields pair the .Z suffix with
				// GetBooleanValue. Pairing this field with the int accessor would name a field
				// signature that does not exist.
				return _members.InstanceFields.GetBooleanValue ("isGestureScaleByMapCenter.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isGestureScaleByMapCenter.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/field[@name='isUseAnchor']"
		[Register ("isUseAnchor")]
		public bool IsUseAnchor {
			get {
				return _members.InstanceFields.GetBooleanValue ("isUseAnchor.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("isUseAnchor.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/field[@name='width']"
		[Register ("width")]
		public int Width {
			get {
				return _members.InstanceFields.GetInt32Value ("width.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("width.I", this, value);
			}
		}

		/// <summary>
		/// Handle of the Java class this wrapper stands for, taken from _members. new hides the
		/// base class's class_ref, so code here gets this class and not the base's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the runtime this class's own member table, so members inherited from the base
			// resolve field and method IDs against the right Java class.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify the Java class and managed type this wrapper
		/// level belongs to. The runtime compares them with the object's actual type when choosing
		/// between virtual and non-virtual calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the
		/// passed JNI reference or, with DoNotTransfer, leaves it with the caller.
		/// </summary>
		protected AbstractGestureMapMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the Java class and every field and method ID looked up by the name.signature keys
		/// in this class. Registering it with typeof (AbstractGestureMapMessage) makes this the
		/// managed type compared against at runtime, which is why subclasses and the invoker each
		/// keep their own table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/message/AbstractGestureMapMessage", typeof (AbstractGestureMapMessage));

		/// <summary>
		/// (I)V is the JNI signature of a constructor that takes one int and returns void.
		/// </summary>
		[Register (".ctor", "(I)V", "")]
		public unsafe AbstractGestureMapMessage (int p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime builds this wrapper for a Java object
			// that already exists, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// The one-slot argument buffer is stack memory, valid only while this constructor
			// runs, which covers both creation calls.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// GetType () is passed instead of this class so that a managed subclass gets an object
			// of its own Java class. StartCreateInstance creates the object and
			// FinishCreateInstance completes any constructor call it deferred. SetHandle sits
			// between them so the wrapper is bound to the new object before construction finishes.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			// TransferLocalRef hands the local reference from StartCreateInstance to this wrapper,
			// which then owns it, so __r.Handle must not be used again afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		/// <summary>
		/// Every concrete subclass must supply Type. This class declares no GetGetTypeHandler of
		/// its own, while HoverGestureMapMessage and MoveGestureMapMessage each declare the handler
		/// that this connector names.
		/// </summary>
		public abstract override int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get;
		}

		/// <summary>
		/// Holds the Java-to-managed delegate for getMapGestureState once it has been created.
		/// Because it is static, one delegate serves every instance.
		/// </summary>
		static Delegate cb_getMapGestureState;
#pragma warning disable 0169
		/// <summary>
		/// Found by the runtime through the connector name in the Register attribute on
		/// MapGestureState. The null check builds the delegate on first request only.
		/// </summary>
		static Delegate GetGetMapGestureStateHandler ()
		{
			if (cb_getMapGestureState == null)
				cb_getMapGestureState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMapGestureState);
			return cb_getMapGestureState;
		}

		/// <summary>
		/// Java calls this when getMapGestureState runs on an object whose managed class overrides
		/// MapGestureState. It looks up the wrapper for native__this without taking ownership,
		/// since Java still owns that reference, and returns the managed value, so the override
		/// decides the result.
		/// </summary>
		static int n_GetMapGestureState (IntPtr jnienv, IntPtr native__this)
		{
			AbstractGestureMapMessage __this = global::Java.Lang.Object.GetObject<AbstractGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MapGestureState;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/method[@name='getMapGestureState' and count(parameter)=0]"
		public virtual unsafe int MapGestureState {
			[Register ("getMapGestureState", "()I", "GetGetMapGestureStateHandler")]
			get {
				const string __id = "getMapGestureState.()I";

				// With no arguments, null is passed as the argument buffer. For a managed subclass
				// the runtime calls this Java class's method non-virtually, so an override that
				// calls base.MapGestureState reaches Java rather than itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getAnchorGeoPoint on managed overrides, built on first
		/// request by the handler below.
		/// </summary>
		static Delegate cb_getAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II;
#pragma warning disable 0169
		static Delegate GetGetAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_IIHandler ()
		{
			if (cb_getAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II == null)
				cb_getAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_L) n_GetAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II);
			return cb_getAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II;
		}

		/// <summary>
		/// Runs when Java calls getAnchorGeoPoint on an object with a managed override. It wraps
		/// the map state without owning it, calls the override, and returns a fresh local reference
		/// to the resulting point for Java to own. A null point becomes a null reference.
		/// </summary>
		static IntPtr n_GetAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			AbstractGestureMapMessage __this = global::Java.Lang.Object.GetObject<AbstractGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passed null, p0 is null; the ! only silences the nullable warning, so an
			// override can still receive null.
			global::Com.Autonavi.AE.Gmap.GLMapState? p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetAnchorGeoPoint (p0!, p1, p2));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/method[@name='getAnchorGeoPoint' and count(parameter)=3 and parameter[1][@type='com.autonavi.ae.gmap.GLMapState'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("getAnchorGeoPoint", "(Lcom/autonavi/ae/gmap/GLMapState;II)Lcom/autonavi/amap/mapcore/IPoint;", "GetGetAnchorGeoPoint_Lcom_autonavi_ae_gmap_GLMapState_IIHandler")]
		protected virtual unsafe global::Com.Autonavi.Amap.Mapcore.IPoint? GetAnchorGeoPoint (global::Com.Autonavi.AE.Gmap.GLMapState p0, int p1, int p2)
		{
			// Keys take the form name.signature, so overloads that share a Java name get different
			// IDs. Here the signature takes a GLMapState and two ints and returns an IPoint.
			const string __id = "getAnchorGeoPoint.(Lcom/autonavi/ae/gmap/GLMapState;II)Lcom/autonavi/amap/mapcore/IPoint;";

			var __args = stackalloc JniArgumentValue [3];
			// A null map state is sent to Java as a null reference rather than rejected here; the
			// two ints pass through unchanged.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The returned local reference is taken over by the wrapper that GetObject returns. An
			// existing wrapper for the same Java object is reused, and a null result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IPoint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for Java calls of reset on managed overrides, created lazily by
		/// GetResetHandler.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		/// <summary>
		/// Forwards a Java reset call to the managed Reset override, borrowing the reference to the
		/// calling object.
		/// </summary>
		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			AbstractGestureMapMessage __this = global::Java.Lang.Object.GetObject<AbstractGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";

			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_runCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_;
#pragma warning disable 0169
		static Delegate GetRunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_Handler ()
		{
			if (cb_runCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_ == null)
				cb_runCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_);
			return cb_runCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_;
		}

		/// <summary>
		/// RunCameraUpdate is abstract here, so this callback reaches whatever override the managed
		/// subclass supplies. The map state is borrowed, not owned.
		/// </summary>
		static void n_RunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			AbstractGestureMapMessage __this = global::Java.Lang.Object.GetObject<AbstractGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.AE.Gmap.GLMapState? p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RunCameraUpdate (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/method[@name='runCameraUpdate' and count(parameter)=1 and parameter[1][@type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("runCameraUpdate", "(Lcom/autonavi/ae/gmap/GLMapState;)V", "GetRunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_Handler")]
		public abstract void RunCameraUpdate (global::Com.Autonavi.AE.Gmap.GLMapState p0);

		static Delegate cb_setState_I;
#pragma warning disable 0169
		static Delegate GetSetState_IHandler ()
		{
			if (cb_setState_I == null)
				cb_setState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetState_I);
			return cb_setState_I;
		}

		/// <summary>
		/// Passes the int from Java straight to the managed SetState override.
		/// </summary>
		static void n_SetState_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			AbstractGestureMapMessage __this = global::Java.Lang.Object.GetObject<AbstractGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetState (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/method[@name='setState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setState", "(I)V", "GetSetState_IHandler")]
		public virtual unsafe void SetState (int p0)
		{
			const string __id = "setState.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The single int argument is marshalled as a Java int, and the call returns nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_win2geo_Lcom_autonavi_ae_gmap_GLMapState_IILcom_autonavi_amap_mapcore_IPoint_;
#pragma warning disable 0169
		static Delegate GetWin2geo_Lcom_autonavi_ae_gmap_GLMapState_IILcom_autonavi_amap_mapcore_IPoint_Handler ()
		{
			if (cb_win2geo_Lcom_autonavi_ae_gmap_GLMapState_IILcom_autonavi_amap_mapcore_IPoint_ == null)
				cb_win2geo_Lcom_autonavi_ae_gmap_GLMapState_IILcom_autonavi_amap_mapcore_IPoint_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_V) n_Win2geo_Lcom_autonavi_ae_gmap_GLMapState_IILcom_autonavi_amap_mapcore_IPoint_);
			return cb_win2geo_Lcom_autonavi_ae_gmap_GLMapState_IILcom_autonavi_amap_mapcore_IPoint_;
		}

		/// <summary>
		/// Runs when Java calls win2geo on an object with a managed override. Both object arguments
		/// are borrowed wrappers, possibly null, and the two ints are passed as given. Because the
		/// method returns void, nothing is marshalled back.
		/// </summary>
		static void n_Win2geo_Lcom_autonavi_ae_gmap_GLMapState_IILcom_autonavi_amap_mapcore_IPoint_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2, IntPtr native_p3)
		{
			AbstractGestureMapMessage __this = global::Java.Lang.Object.GetObject<AbstractGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.AE.Gmap.GLMapState? p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Com.Autonavi.Amap.Mapcore.IPoint? p3 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.IPoint> (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.Win2geo (p0!, p1, p2, p3!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/method[@name='win2geo' and count(parameter)=4 and parameter[1][@type='com.autonavi.ae.gmap.GLMapState'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='com.autonavi.amap.mapcore.IPoint']]"
		[Register ("win2geo", "(Lcom/autonavi/ae/gmap/GLMapState;IILcom/autonavi/amap/mapcore/IPoint;)V", "GetWin2geo_Lcom_autonavi_ae_gmap_GLMapState_IILcom_autonavi_amap_mapcore_IPoint_Handler")]
		protected virtual unsafe void Win2geo (global::Com.Autonavi.AE.Gmap.GLMapState p0, int p1, int p2, global::Com.Autonavi.Amap.Mapcore.IPoint p3)
		{
			const string __id = "win2geo.(Lcom/autonavi/ae/gmap/GLMapState;IILcom/autonavi/amap/mapcore/IPoint;)V";

			var __args = stackalloc JniArgumentValue [4];
			// A null map state or point is passed as a null reference. Slot order must match the
			// signature's GLMapState, int, int, IPoint order exactly.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
	}

	/// <summary>
	/// Lets the runtime wrap a Java object whose declared type is this abstract class, by giving
	/// Type and RunCameraUpdate concrete bodies that call the Java object. It registers the same
	/// Java class name and is internal to the assembly.
	/// </summary>
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/message/AbstractGestureMapMessage", DoNotGenerateAcw=true)]
	internal class AbstractGestureMapMessageInvoker : AbstractGestureMapMessage {
		public AbstractGestureMapMessageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker keeps its own table keyed to its own managed type, so calls through it are
		/// compared against the invoker type, not the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/message/AbstractGestureMapMessage", typeof (AbstractGestureMapMessageInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/method[@name='getType' and count(parameter)=0]"
		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";

				// InvokeAbstractInt32Method dispatches virtually, so the Java object's own class
				// supplies the value.
				return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='AbstractGestureMapMessage']/method[@name='runCameraUpdate' and count(parameter)=1 and parameter[1][@type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("runCameraUpdate", "(Lcom/autonavi/ae/gmap/GLMapState;)V", "GetRunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_Handler")]
		public override unsafe void RunCameraUpdate (global::Com.Autonavi.AE.Gmap.GLMapState p0)
		{
			const string __id = "runCameraUpdate.(Lcom/autonavi/ae/gmap/GLMapState;)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// KeepAlive keeps the map-state wrapper reachable until the Java call has returned, so
			// a collection cannot release the handle passed in __args while Java is using it.
			global::System.GC.KeepAlive (p0);
		}
	}
}
