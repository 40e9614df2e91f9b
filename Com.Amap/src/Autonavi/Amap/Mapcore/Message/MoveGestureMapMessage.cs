/*
 * Wraps a Java gesture message that adds two float fields, touchDeltaX and touchDeltaY, to the
 * abstract gesture message's fields; each is read and written through JNI on every access.
 * Instances come from the (int, float, float) constructor or from the static Obtain factory with
 * the same arguments. Recycle and the static Destory are passed straight to Java. Java calls reach
 * managed subclass overrides of Type, Recycle and RunCameraUpdate through cached n_ callbacks, and
 * managed calls reach Java through this class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore.Message
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='MoveGestureMapMessage']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/message/MoveGestureMapMessage", DoNotGenerateAcw=true)]
	public partial class MoveGestureMapMessage : global::Com.Autonavi.Amap.Mapcore.Message.AbstractGestureMapMessage {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='MoveGestureMapMessage']/field[@name='touchDeltaX']"
		[Register ("touchDeltaX")]
		public float TouchDeltaX {
			get {
				// F marks a Java float field; the value is read from the Java object each time
				// rather than cached.
				return _members.InstanceFields.GetSingleValue ("touchDeltaX.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("touchDeltaX.F", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='MoveGestureMapMessage']/field[@name='touchDeltaY']"
		[Register ("touchDeltaY")]
		public float TouchDeltaY {
			get {
				return _members.InstanceFields.GetSingleValue ("touchDeltaY.F", this);
			}
			set {
				// Written straight into the Java field, so Java code that reads touchDeltaY sees
				// the new value immediately.
				_members.InstanceFields.SetValue ("touchDeltaY.F", this, value);
			}
		}

		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected MoveGestureMapMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This class has its own member table keyed to its Java class and managed type. Inherited
		/// members and the overrides below therefore resolve against MoveGestureMapMessage, not the
		/// abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/message/MoveGestureMapMessage", typeof (MoveGestureMapMessage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='MoveGestureMapMessage']/constructor[@name='MoveGestureMapMessage' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register (".ctor", "(IFF)V", "")]
		public unsafe MoveGestureMapMessage (int p0, float p1, float p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime is wrapping a Java object that already exists, the handle is set,
			// so no new Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// (IFF)V names a constructor taking an int and two floats, so __args must hold them in
			// that order, int first. GetType () makes a managed subclass get its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IFF)V", GetType (), __args);
			// The wrapper takes over the local reference from StartCreateInstance before
			// FinishCreateInstance completes construction.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IFF)V", this, __args);
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Defines the handler that the Register attributes on Type name, so Java getType calls on
		/// managed subclasses of this class reach n_GetType. The delegate is built once and cached
		/// in cb_getType.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Returns the managed override's Type to Java, borrowing the reference to the calling
		/// object.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			MoveGestureMapMessage __this = global::Java.Lang.Object.GetObject<MoveGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";

				// For a managed subclass this calls the Java getType of this class non-virtually,
				// so an override that calls base.Type does not recurse.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='MoveGestureMapMessage']/method[@name='destory' and count(parameter)=0]"
		[Register ("destory", "()V", "")]
		public static unsafe void Destory ()
		{
			const string __id = "destory.()V";

			// Static call with no receiver or arguments; no wrapper instance is involved.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='MoveGestureMapMessage']/method[@name='obtain' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("obtain", "(IFF)Lcom/autonavi/amap/mapcore/message/MoveGestureMapMessage;", "")]
		public static unsafe global::Com.Autonavi.Amap.Mapcore.Message.MoveGestureMapMessage Obtain (int p0, float p1, float p2)
		{
			const string __id = "obtain.(IFF)Lcom/autonavi/amap/mapcore/message/MoveGestureMapMessage;";

			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The factory's local reference is taken over, and an existing wrapper for the same
			// Java object is reused. The ! does not turn a null from Java into an object, so
			// callers get null in that case.
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Message.MoveGestureMapMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		static Delegate cb_recycle;
#pragma warning disable 0169
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			// Forwards a Java recycle call to a managed Recycle override.
			MoveGestureMapMessage __this = global::Java.Lang.Object.GetObject<MoveGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Recycle ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='MoveGestureMapMessage']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";

			// Calls Java recycle on the wrapped object; the managed wrapper itself is not disposed
			// here.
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
		/// Forwards Java runCameraUpdate calls to a managed override. The map state is borrowed and
		/// may be null despite the !.
		/// </summary>
		static void n_RunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			MoveGestureMapMessage __this = global::Java.Lang.Object.GetObject<MoveGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.AE.Gmap.GLMapState? p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RunCameraUpdate (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='MoveGestureMapMessage']/method[@name='runCameraUpdate' and count(parameter)=1 and parameter[1][@type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("runCameraUpdate", "(Lcom/autonavi/ae/gmap/GLMapState;)V", "GetRunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_Handler")]
		public override unsafe void RunCameraUpdate (global::Com.Autonavi.AE.Gmap.GLMapState p0)
		{
			const string __id = "runCameraUpdate.(Lcom/autonavi/ae/gmap/GLMapState;)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the map-state wrapper alive until Java has returned, so the handle passed in
			// __args stays valid for the whole call.
			global::System.GC.KeepAlive (p0);
		}
	}
}
