/*
 * Exposes the shared Java constants of the map view to C#. The primitive values are compiled into
 * callers as C# constants, so changing them here does not change what the Java side uses. The two
 * object-valued statics, a LatLng and a float array, are read from the Java class through JNI each
 * time their property is read. Every member lookup goes through the single static _members table,
 * which is keyed by the Java class name.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Dordario.Casiomap {

	/// <summary>
	/// <para>Shared constant values</para>
	/// </summary>
	/// <java-name>
	/// com/dordario/casiomap/Constants
	/// </java-name>
	[global::Android.Runtime.Register ("com/dordario/casiomap/Constants", DoNotGenerateAcw = true)]
	public class Constants : global::Java.Lang.Object {
		/// <java-name>
		/// TAG
		/// </java-name>
		[global::Android.Runtime.Register ("TAG")]
		public const string Tag = "WorldMapView";
		/// <java-name>
		/// PRINT_DEBUG_LOG
		/// </java-name>
		[global::Android.Runtime.Register ("PRINT_DEBUG_LOG")]
		public const bool PrintDebugLog = false;
		/// <java-name>
		/// PRINT_FPS
		/// </java-name>
		[global::Android.Runtime.Register ("PRINT_FPS")]
		public const bool PrintFps = false;
		/// <java-name>
		/// PRINT_ZOOM_RATIO
		/// </java-name>
		[global::Android.Runtime.Register ("PRINT_ZOOM_RATIO")]
		public const bool PrintZoomRatio = false;
		/// <java-name>
		/// USE_DEBUG_COLOR
		/// </java-name>
		[global::Android.Runtime.Register ("USE_DEBUG_COLOR")]
		public const bool UseDebugColor = false;
		/// <java-name>
		/// MAX_ZOOM_RATIO
		/// </java-name>
		[global::Android.Runtime.Register ("MAX_ZOOM_RATIO")]
		public const float MaxZoomRatio = 50.0f;
		/// <java-name>
		/// MIN_ZOOM_RATIO
		/// </java-name>
		[global::Android.Runtime.Register ("MIN_ZOOM_RATIO")]
		public const float MinZoomRatio = 1.0f;
		/// <java-name>
		/// MOTION_DEACCELERATE_RATIO
		/// </java-name>
		[global::Android.Runtime.Register ("MOTION_DEACCELERATE_RATIO")]
		public const float MotionDeaccelerateRatio = 0.85f;
		/// <java-name>
		/// MOTION_SCROLL_THRES
		/// </java-name>
		[global::Android.Runtime.Register ("MOTION_SCROLL_THRES")]
		public const float MotionScrollThres = 5.0f;
		/// <java-name>
		/// UTC_LAT_LNG
		/// </java-name>
		[global::Android.Runtime.Register ("UTC_LAT_LNG")]
		public static global::Com.Dordario.Casiomap.CityInfo.LatLng UtcLatLng {
			get {
				// Each read fetches a new local reference to the Java static field, and nothing is
				// cached on the managed side.
				var reference = _members.StaticFields.GetObjectValue ("UTC_LAT_LNG.Lcom/dordario/casiomap/CityInfo$LatLng;");
				// TransferLocalRef gives that local reference to the returned wrapper, so this
				// getter must not release it itself.
				return global::Java.Lang.Object.GetObject<global::Com.Dordario.Casiomap.CityInfo.LatLng> (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <java-name>
		/// VISIBLE_CITY_ZOOMS
		/// </java-name>
		[global::Android.Runtime.Register ("VISIBLE_CITY_ZOOMS")]
		public static IList<float> VisibleCityZooms {
			get {
				// The field descriptor "[F" must match the Java field's type exactly, or the JNI
				// field lookup cannot resolve it.
				var reference = _members.StaticFields.GetObjectValue ("VISIBLE_CITY_ZOOMS.[F");
				// Wraps the Java float[] as an IList<float>, so callers index it like a managed
				// list.
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// One member table is shared by every property and constructor here; its class name must
		/// match the Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/dordario/casiomap/Constants", typeof (Constants));

		internal static IntPtr class_ref {
			// Exposes the Java class handle to other wrappers in this assembly that need to refer
			// to this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Reports the Java class that this wrapper type stands for, and it is the same class
			// that _members resolves.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says who owns
		/// the incoming handle.
		/// </summary>
		protected Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Constants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this wrapper, so a second
			// one must not be created.
			if (this.Handle != IntPtr.Zero)
				return;
			// Creation takes three calls that must stay in this order: start the no-argument
			// constructor, bind the new reference to this wrapper, then finish construction.
			var temp1LocalJniRef0 = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (temp1LocalJniRef0.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}
}
