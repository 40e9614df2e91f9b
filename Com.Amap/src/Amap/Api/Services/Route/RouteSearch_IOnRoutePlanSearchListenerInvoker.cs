/*
 * Wraps a Java object that implements the route-plan listener interface so managed code can use
 * it. The constructor checks the handle's class and keeps a global reference to it, which Dispose
 * later releases. The static `n_` method carries calls from Java to the managed listener.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Route {
	public partial class RouteSearch {
		[global::Android.Runtime.Register ("com/amap/api/services/route/RouteSearch$OnRoutePlanSearchListener", DoNotGenerateAcw=true)]
		internal partial class IOnRoutePlanSearchListenerInvoker : global::Java.Lang.Object, IOnRoutePlanSearchListener {

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			protected override IntPtr ThresholdClass {
				get {
					return class_ref;
				}
			}

			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			public static IOnRoutePlanSearchListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnRoutePlanSearchListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor sees the handle, so an object that does not
			/// implement the interface is rejected with an error naming its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
														JNIEnv.GetClassNameFromInstance (handle), "com.amap.api.services.route.RouteSearch.OnRoutePlanSearchListener"));
				return handle;
			}

			/// <summary>
			/// Clearing the field after the delete means a second Dispose skips the delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference tied to the current native frame, so it is
			/// promoted to a global one for the life of this wrapper and the local copy is dropped
			/// at once.
			/// </summary>
			public IOnRoutePlanSearchListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			IntPtr class_ref;

			static Delegate cb_onDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I;
#pragma warning disable 0169
			static Delegate GetOnDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_IHandler ()
			{
				if (cb_onDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I == null)
					cb_onDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_OnDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I);
				return cb_onDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I;
			}

			/// <summary>
			/// Wraps the result object without taking ownership and passes `p1` through unchanged
			/// to the managed listener.
			/// </summary>
			static void n_OnDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
			{
				global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener __this = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.RouteSearch.IOnRoutePlanSearchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Com.Amap.Api.Services.Route.DriveRoutePlanResult p0 = global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Route.DriveRoutePlanResult> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnDriveRoutePlanSearched (p0, p1);
			}
#pragma warning restore 0169

			IntPtr id_onDriveRoutePlanSearched_Lcom_amap_api_services_route_DriveRoutePlanResult_I;
		}
	}
}
