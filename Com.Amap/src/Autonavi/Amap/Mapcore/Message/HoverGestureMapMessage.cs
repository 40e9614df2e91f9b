/*
 * Wraps a Java gesture message that extends the abstract gesture message with one float field,
 * angleDelta, read and written through JNI on each access. Instances come from the (int, float)
 * constructor or from the static Obtain factory with the same arguments. Recycle is an instance
 * call and Destory a static one, both passed straight to Java. Managed subclasses can override
 * Type, Recycle and RunCameraUpdate; Java calls reach those overrides through cached n_ callbacks,
 * while managed calls go to Java through this class's own _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore.Message
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='HoverGestureMapMessage']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/message/HoverGestureMapMessage", DoNotGenerateAcw=true)]
	public partial class HoverGestureMapMessage : global::Com.Autonavi.Amap.Mapcore.Message.AbstractGestureMapMessage {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='HoverGestureMapMessage']/field[@name='angleDelta']"
		[Register ("angleDelta")]
		public float AngleDelta {
			get {
				// F is the JNI signature for float, so this reads the Java float field angleDelta
				// on each access; there is no managed copy.
				return _members.InstanceFields.GetSingleValue ("angleDelta.F", this);
			}
			set {
				_members.InstanceFields.SetValue ("angleDelta.F", this, value);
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

		protected HoverGestureMapMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// This class has its own member table, keyed to its Java class and managed type. As a
		/// result, inherited members and the overrides below resolve against HoverGestureMapMessage
		/// rather than the base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/message/HoverGestureMapMessage", typeof (HoverGestureMapMessage));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='HoverGestureMapMessage']/constructor[@name='HoverGestureMapMessage' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register (".ctor", "(IF)V", "")]
		public unsafe HoverGestureMapMessage (int p0, float p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime is wrapping an existing Java object, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// (IF)V is a constructor taking an int and then a float. The object is created for
			// GetType () so that managed subclasses get their own Java class, and SetHandle binds
			// the wrapper before construction is finished.
			var __r = _members.InstanceMethods.StartCreateInstance ("(IF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IF)V", this, __args);
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		/// <summary>
		/// Both this class's Type and the abstract base's Type name GetGetTypeHandler, and this
		/// class defines it. Java getType calls on managed subclasses of this class therefore reach
		/// n_GetType.
		/// </summary>
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Borrows the reference to the calling Java object and returns the managed override's
		/// Type.
		/// </summary>
		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			HoverGestureMapMessage __this = global::Java.Lang.Object.GetObject<HoverGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		public override unsafe int Type {
			[Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()I";

				// Calls Java getType. For a managed subclass the call is non-virtual at this
				// class, so an override that calls base.Type reaches Java instead of itself.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='HoverGestureMapMessage']/method[@name='destory' and count(parameter)=0]"
		[Register ("destory", "()V", "")]
		public static unsafe void Destory ()
		{
			const string __id = "destory.()V";

			// A static call with no receiver and no arguments, so it is not tied to any wrapper
			// instance.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='HoverGestureMapMessage']/method[@name='obtain' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("obtain", "(IF)Lcom/autonavi/amap/mapcore/message/HoverGestureMapMessage;", "")]
		public static unsafe global::Com.Autonavi.Amap.Mapcore.Message.HoverGestureMapMessage Obtain (int p0, float p1)
		{
			const string __id = "obtain.(IF)Lcom/autonavi/amap/mapcore/message/HoverGestureMapMessage;";

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Takes over the returned local reference, reusing the existing wrapper if Java
			// returns an object that already has one. A null from Java still comes through as null
			// despite the non-nullable return type.
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.Message.HoverGestureMapMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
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
			HoverGestureMapMessage __this = global::Java.Lang.Object.GetObject<HoverGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Recycle ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='HoverGestureMapMessage']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";

			// Calls Java recycle on the wrapped object; this does not dispose the managed wrapper.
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
		/// Java-to-managed path for runCameraUpdate overrides in subclasses of this class. This
		/// class declares its own copy of the handler named by the Register attribute on its
		/// RunCameraUpdate.
		/// </summary>
		static void n_RunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			HoverGestureMapMessage __this = global::Java.Lang.Object.GetObject<HoverGestureMapMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Autonavi.AE.Gmap.GLMapState? p0 = global::Java.Lang.Object.GetObject<global::Com.Autonavi.AE.Gmap.GLMapState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RunCameraUpdate (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore.message']/class[@name='HoverGestureMapMessage']/method[@name='runCameraUpdate' and count(parameter)=1 and parameter[1][@type='com.autonavi.ae.gmap.GLMapState']]"
		[Register ("runCameraUpdate", "(Lcom/autonavi/ae/gmap/GLMapState;)V", "GetRunCameraUpdate_Lcom_autonavi_ae_gmap_GLMapState_Handler")]
		public override unsafe void RunCameraUpdate (global::Com.Autonavi.AE.Gmap.GLMapState p0)
		{
			const string __id = "runCameraUpdate.(Lcom/autonavi/ae/gmap/GLMapState;)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			// Keeps the map-state wrapper reachable until the Java call returns, so its handle
			// stays valid during the call.
			global::System.GC.KeepAlive (p0);
		}
	}
}
