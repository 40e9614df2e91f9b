/*
 * Exposes a Java hole-options class to .NET through JNI: every member goes through a static
 * peer-members table keyed by the Java class name, so field access and construction act on the
 * Java object behind Handle. Because the class is abstract, the invoker subclass gives a concrete
 * managed type for wrapping existing Java handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Model {
	/// <summary>
	///  * BaseHoleOptions
	///  <para> * Corresponding android class is Com.Amap.Api.Maps.Model.BaseHoleOptions </para>
	/// </summary>
	[global::Android.Runtime.Register ("com/amap/api/maps/model/BaseHoleOptions", DoNotGenerateAcw=true)]
	public abstract class BaseHoleOptions : global::Com.Amap.Api.Maps.Model.BaseOptions {
		[global::Android.Runtime.Register ("isPolygonHoleOptions")]
		protected  bool IsPolygonHoleOptions {
			// The ".Z" suffix is the JNI signature for boolean; each get or set reads or writes
			// the Java field directly, with nothing cached on the managed side.
			get {  return _members.InstanceFields.GetBooleanValue ("isPolygonHoleOptions.Z", this); }
			set {  _members.InstanceFields.SetValue ("isPolygonHoleOptions.Z", this, value); }
		}
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected BaseHoleOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseHoleOptions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java peer exists and a second one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set between start and finish so the finish call acts on this peer;
			// TransferLocalRef hands the new local reference to this object to manage.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/amap/api/maps/model/BaseHoleOptions", typeof (BaseHoleOptions));
	}

	[global::Android.Runtime.Register ("com/amap/api/maps/model/BaseHoleOptions", DoNotGenerateAcw=true)]
	internal class BaseHoleOptionsInvoker : BaseHoleOptions {
		public BaseHoleOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This table is keyed to the invoker type, so ThresholdType reports the invoker rather
		/// than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members =
			new XAPeerMembers ("com/amap/api/maps/model/BaseHoleOptions", typeof (BaseHoleOptionsInvoker));
	}
}
