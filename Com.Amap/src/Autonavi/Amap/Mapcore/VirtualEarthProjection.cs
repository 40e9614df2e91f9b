/*
 * Exposes the Java class com/autonavi/amap/mapcore/VirtualEarthProjection to C#. Its constants
 * mirror the Java static fields named in their Register attributes. Its static methods place
 * doubles, ints and longs directly into JNI argument slots and wrap any returned Java object as a
 * managed peer. No arrays or strings are passed, so these methods create no local references of
 * their own that would need releasing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore {
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/VirtualEarthProjection", DoNotGenerateAcw=true)]
	public class VirtualEarthProjection : global::Java.Lang.Object {
		/// <summary>
		/// Equals 2 × π × EarthRadiusInMeters, that is 2 × 3.14159265 × 6378137 ≈ 40075016.69. As a
		/// C# const it is compiled into each caller, so editing it here changes only managed
		/// callers, not the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("EARTH_CIRCUMFERENCE_IN_METERS")]
		public const double EarthCircumferenceInMeters = 40075016.68557849;

		[global::Android.Runtime.Register ("EARTH_RADIUS_IN_METERS")]
		public const int EarthRadiusInMeters = 6378137;

		[global::Android.Runtime.Register ("MAXZOOMLEVEL")]
		public const int Maxzoomlevel = 20;

		/// <summary>
		/// 85.0511287798 is atan(sinh(π)) in degrees, the latitude at which a Web Mercator world
		/// map becomes square, and MinLatitude is its negative.
		/// </summary>
		[global::Android.Runtime.Register ("MAX_LATITUDE")]
		public const double MaxLatitude = 85.0511287798;

		[global::Android.Runtime.Register ("MAX_LONGITUDE")]
		public const double MaxLongitude = 360.0;

		[global::Android.Runtime.Register ("MIN_LATITUDE")]
		public const double MinLatitude = -85.0511287798;

		[global::Android.Runtime.Register ("MIN_LONGITUDE")]
		public const double MinLongitude = -360.0;

		[global::Android.Runtime.Register ("PIXELS_PER_TILE")]
		public const int PixelsPerTile = 256;

		[global::Android.Runtime.Register ("TILE_SPLIT_LEVEL")]
		public const int TileSplitLevel = 0;

		/// <summary>
		/// JNI class handle of the Java peer, read from the shared _members entry.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps an existing Java handle, used when an instance comes back from Java instead of
		/// being created here.
		/// </summary>
		protected VirtualEarthProjection (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/autonavi/amap/mapcore/VirtualEarthProjection", typeof (VirtualEarthProjection));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe VirtualEarthProjection ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached; otherwise it allocates, sets the
			// handle, then runs the Java constructor in that order.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("clip", "(DDD)D", "")]
		public static unsafe double Clip (double p0, double p1, double p2)
		{
			const string __id = "clip.(DDD)D";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// A pure value call: the three doubles go in signature order (DDD)D, and the double
			// result is returned unchanged.
			return _members.StaticMethods.InvokeDoubleMethod (__id, __args);
		}

		/// <summary>
		/// Two overloads exist: this one sends doubles as (DDI), and the next sends ints as (III).
		/// C# overload resolution picks the Java method, so a call with three int arguments reaches
		/// the integer version.
		/// </summary>
		[global::Android.Runtime.Register ("latLongToPixels", "(DDI)Landroid/graphics/Point;", "")]
		public static unsafe global::Android.Graphics.Point LatLongToPixels (double p0, double p1, int p2)
		{
			const string __id = "latLongToPixels.(DDI)Landroid/graphics/Point;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// The returned android.graphics.Point is wrapped as a managed peer that takes over the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("latLongToPixels", "(III)Landroid/graphics/Point;", "")]
		public static unsafe global::Android.Graphics.Point LatLongToPixels (int p0, int p1, int p2)
		{
			const string __id = "latLongToPixels.(III)Landroid/graphics/Point;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Point> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Pixel coordinates go in as 64-bit longs (J), and the result is a DPoint peer that wraps
		/// the returned reference.
		/// </summary>
		[global::Android.Runtime.Register ("pixelsToLatLong", "(JJI)Lcom/autonavi/amap/mapcore/DPoint;", "")]
		public static unsafe global::Com.Autonavi.Amap.Mapcore.DPoint PixelsToLatLong (long p0, long p1, int p2)
		{
			const string __id = "pixelsToLatLong.(JJI)Lcom/autonavi/amap/mapcore/DPoint;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.DPoint> (_members.StaticMethods.InvokeObjectMethod (__id, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
