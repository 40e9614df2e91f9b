/*
 * Managed peer for a Java NearbySearchResult, which holds a list of NearbyInfo entries and a total
 * count. Property accessors call the Java getters and setters virtually. The n_ callbacks, reached
 * through the lazily built handler delegates, let Java call managed overrides instead. The list
 * crosses the boundary through JavaList conversions: the getter wraps the returned java.util.List,
 * and the setter builds a local Java list handle from the managed list and deletes it after the
 * call. TotalNum is read-only on this side.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Nearby {
	[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearchResult", DoNotGenerateAcw=true)]
	public class NearbySearchResult : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbySearchResult", typeof (NearbySearchResult));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of it.
		/// </summary>
		protected NearbySearchResult (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NearbySearchResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java instance is already attached, so only one Java object
			// backs this peer.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// Creates the Java object for the runtime type, binds this peer to its local
				// reference with SetHandle, then lets FinishCreateInstance complete construction
				// with the no-argument ()V constructor.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}


		static Delegate cb_getNearbyInfoList;
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Nearby.NearbyInfo> NearbyInfoList {
			[global::Android.Runtime.Register ("getNearbyInfoList", "()Ljava/util/List;", "GetGetNearbyInfoListHandler")]
			get {
				const string __id = "getNearbyInfoList.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned java.util.List is wrapped as an IList whose local reference the
				// wrapper takes over.
				return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Nearby.NearbyInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setNearbyInfoList", "(Ljava/util/List;)V", "GetSetNearbyInfoList_Ljava_util_List_Handler")]
			set {
				const string __id = "setNearbyInfoList.(Ljava/util/List;)V";
				// Builds a local Java list handle from the managed list. The finally block frees
				// it after the call, and KeepAlive keeps value reachable until the Java setter has
				// returned.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Nearby.NearbyInfo>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate GetGetNearbyInfoListHandler ()
		{
			if (cb_getNearbyInfoList == null)
				cb_getNearbyInfoList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetNearbyInfoList);
			return cb_getNearbyInfoList;
		}

		/// <summary>
		/// Lets Java read the list from a managed object; the returned local handle is handed back
		/// to the JNI caller.
		/// </summary>
		static IntPtr n_GetNearbyInfoList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearchResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Nearby.NearbyInfo>.ToLocalJniHandle (__this.NearbyInfoList);
		}

		static Delegate cb_setNearbyInfoList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetNearbyInfoList_Ljava_util_List_Handler ()
		{
			if (cb_setNearbyInfoList_Ljava_util_List_ == null)
				cb_setNearbyInfoList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetNearbyInfoList_Ljava_util_List_);
			return cb_setNearbyInfoList_Ljava_util_List_;
		}

		static void n_SetNearbyInfoList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearchResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The incoming Java list is wrapped without taking ownership, since JNI still owns
			// native_p0.
			global::System.Collections.Generic.IList<global::Com.Amap.Api.Services.Nearby.NearbyInfo> p0 = global::Android.Runtime.JavaList<global::Com.Amap.Api.Services.Nearby.NearbyInfo>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NearbyInfoList = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getTotalNum;
		/// <summary>
		/// Int count returned by the Java getTotalNum; no setter is exposed here.
		/// </summary>
		public virtual unsafe int TotalNum {
			[global::Android.Runtime.Register ("getTotalNum", "()I", "GetGetTotalNumHandler")]
			get {
				const string __id = "getTotalNum.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}

		static Delegate GetGetTotalNumHandler ()
		{
			if (cb_getTotalNum == null)
				cb_getTotalNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalNum);
			return cb_getTotalNum;
		}

		/// <summary>
		/// Lets Java obtain the count through the managed TotalNum property, which a managed
		/// subclass can override.
		/// </summary>
		static int n_GetTotalNum (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Amap.Api.Services.Nearby.NearbySearchResult __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TotalNum;
		}

	}
}
