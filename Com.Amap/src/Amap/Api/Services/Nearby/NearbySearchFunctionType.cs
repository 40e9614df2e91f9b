/*
 * Managed view of a Java enum with two constants, DRIVING_DISTANCE_SEARCH and DISTANCE_SEARCH,
 * each read from a static field on demand. ValueOf and Values forward to the enum's static Java
 * methods. Every member goes through the shared _members metadata, so no per-instance class
 * reference is kept.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Services.Nearby {
	[global::Android.Runtime.Register ("com/amap/api/services/nearby/NearbySearchFunctionType", DoNotGenerateAcw=true)]
	public sealed class NearbySearchFunctionType : global::Java.Lang.Enum {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/amap/api/services/nearby/NearbySearchFunctionType", typeof (NearbySearchFunctionType));

		/// <summary>
		/// The enum class itself; "new" hides the base member of the same name.
		/// </summary>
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
		/// Only wraps an existing Java reference. Managed callers get instances through ValueOf,
		/// Values or the two static properties.
		/// </summary>
		internal NearbySearchFunctionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/amap/api/services/nearby/NearbySearchFunctionType;", "")]
		public static unsafe global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType ValueOf (string p0)
		{
			// The name string becomes a local reference that the finally block frees even if
			// valueOf throws. Java's Enum.valueOf throws IllegalArgumentException for a name
			// matching no constant.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/amap/api/services/nearby/NearbySearchFunctionType;", __args);
				// TransferLocalRef hands the returned local reference over to the wrapper. For
				// example, ValueOf("DISTANCE_SEARCH") refers to the same Java constant as
				// DistanceSearch.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/amap/api/services/nearby/NearbySearchFunctionType;", "")]
		public static unsafe global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType[] Values ()
		{
			const string __id = "values.()[Lcom/amap/api/services/nearby/NearbySearchFunctionType;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Turns the Java array returned by values() into a managed array of wrappers, taking
			// over the array's local reference.
			return (global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType));
		}
		[global::Android.Runtime.Register ("DRIVING_DISTANCE_SEARCH")]
		public static global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType DrivingDistanceSearch {
			get {
				// Reads the static field on every get, with no caching on the managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType> (_members.StaticFields.GetObjectValue ("DRIVING_DISTANCE_SEARCH.Lcom/amap/api/services/nearby/NearbySearchFunctionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		[global::Android.Runtime.Register ("DISTANCE_SEARCH")]
		public static global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType DistanceSearch {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Amap.Api.Services.Nearby.NearbySearchFunctionType> (_members.StaticFields.GetObjectValue ("DISTANCE_SEARCH.Lcom/amap/api/services/nearby/NearbySearchFunctionType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
