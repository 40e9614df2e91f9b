/*
 * Exposes a Java spatial-relation utility class to .NET through JNI. Each static overload turns
 * its managed point list into a local Java list reference and packs the arguments into a stack
 * array of JNI values. It then calls the matching static Java method by its name-plus-signature
 * string and wraps the returned android.util.Pair. Every member goes through the shared static
 * _members table, which also backs class_ref, ThresholdClass and ThresholdType. The overloads
 * differ only in point type (LatLng or DPoint) and in the extra numeric arguments passed along.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Api.Maps.Utils
{
	/// <summary>
	/// <para>空间关系工具类。提供判断点与线，点与多边形空间关系的方法，以及过点的单位法线与多边形或折线的交点的方法。</para>
	/// </summary>
	/// <java-name>
	/// com/amap/api/maps/utils/SpatialRelationUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/amap/api/maps/utils/SpatialRelationUtil", DoNotGenerateAcw=true)]
	public class SpatialRelationUtil : global::Java.Lang.Object {
		/// <java-name>
		/// A_CIRCLE_DEGREE
		/// </java-name>
		[global::Android.Runtime.Register ("A_CIRCLE_DEGREE")]
		public const int ACircleDegree = 360;

		/// <java-name>
		/// A_HALF_CIRCLE_DEGREE
		/// </java-name>
		[global::Android.Runtime.Register ("A_HALF_CIRCLE_DEGREE")]
		public const int AHalfCircleDegree = 180;

		/// <java-name>
		/// MIN_OFFSET_DEGREE
		/// </java-name>
		[global::Android.Runtime.Register ("MIN_OFFSET_DEGREE")]
		public const int MinOffsetDegree = 50;

		/// <java-name>
		/// MIN_POLYLINE_POINT_SIZE
		/// </java-name>
		[global::Android.Runtime.Register ("MIN_POLYLINE_POINT_SIZE")]
		public const int MinPolylinePointSize = 2;

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members; `new` hides the base class member
		/// of the same name.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes method lookups resolve against this Java class rather than the
		/// base Java.Lang.Object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members come from _members, so they always name this class and its
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer states whether this wrapper takes ownership of
		/// the passed reference.
		/// </summary>
		protected SpatialRelationUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name here must match the Register attribute, since every lookup in this
		/// class goes through this one table.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new XAPeerMembers ("com/amap/api/maps/utils/SpatialRelationUtil", typeof (SpatialRelationUtil));
		/// <java-name>
		/// &lt;init&gt;
		/// </java-name>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SpatialRelationUtil () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object exists and a second one must not be
			// created.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// Creation is split in two: the handle from StartCreateInstance is attached with
			// SetHandle, taking over the local reference, before FinishCreateInstance is called
			// with this.
			var o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// <para>计算集合中距离目标点最近的点。</para>
		/// </summary>
		/// <param name="list">
		/// <para>点集合</para>
		/// </param>
		/// <param name="tp">
		/// <para>目标点</para>
		/// </param>
		/// <returns>
		/// <para>返回点对，first表示集合中与目标点最近的点，second表示first到目标点距离，单位：米（不用担心方舟坐标和84坐标系不同的问题，这里没有计较坐标系，和肉眼看到的距离差不多）</para>
		/// </returns>
		/// <java-name>
		/// calShortestDistancePoint
		/// </java-name>
		[global::Android.Runtime.Register ("calShortestDistancePoint", "(Ljava/util/List;Lcom/amap/api/maps/model/LatLng;)Landroid/util/Pair;", "")]
		public static unsafe global::Android.Util.Pair CalShortestDistancePoint (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> list, global::Com.Amap.Api.Maps.Model.LatLng tp)
		{
			// The Java list is a local reference owned by this method and is deleted in the
			// finally block.
			IntPtr native_list = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.LatLng>.ToLocalJniHandle (list);
			try {
				// Two argument slots, in the order of the Java signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_list);
				// A null target point is passed as a Java null (IntPtr.Zero) rather than rejected
				// here.
				__args [1] = new JniArgumentValue (tp == null ? IntPtr.Zero : ((global::Java.Lang.Object) tp).Handle);
				// The method is found by name plus JNI signature, so this string must stay
				// identical to the Register attribute above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calShortestDistancePoint.(Ljava/util/List;Lcom/amap/api/maps/model/LatLng;)Landroid/util/Pair;", __args);
				// GetObject takes ownership of the returned local reference; a zero handle yields
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the list reference never leaks.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_list);
				// KeepAlive keeps list and tp reachable until the call has returned, so their Java
				// peers stay valid throughout.
				global::System.GC.KeepAlive (list);
				global::System.GC.KeepAlive (tp);
			}
		}

		/// <summary>
		/// <para>计算集合中距离目标点最近的点，并且该点距离目标点要在指定最小角点range。</para>
		/// </summary>
		/// <param name="list">
		/// <para>点集合</para>
		/// </param>
		/// <param name="tp">
		/// <para>目标点</para>
		/// </param>
		/// <param name="range">
		/// <para>范围。和目标点的角点。单位米</para>
		/// </param>
		/// <returns>
		/// <para>返回点对，first表示集合中与目标点最近的点，second表示first到目标点距离，单位：米（不用担心方舟坐标和84坐标系不同的问题，这里没有计较坐标系，和肉眼看到的距离差不多）</para>
		/// </returns>
		/// <java-name>
		/// calShortestDistancePoint
		/// </java-name>
		[global::Android.Runtime.Register ("calShortestDistancePoint", "(Ljava/util/List;Lcom/amap/api/maps/model/LatLng;FD)Landroid/util/Pair;", "")]
		public static unsafe global::Android.Util.Pair CalShortestDistancePoint (global::System.Collections.Generic.IList<global::Com.Amap.Api.Maps.Model.LatLng> list, global::Com.Amap.Api.Maps.Model.LatLng tp, float range, double mapMeterLength)
		{
			IntPtr native_list = global::Android.Runtime.JavaList<global::Com.Amap.Api.Maps.Model.LatLng>.ToLocalJniHandle (list);
			try {
				// Four slots matching the signature "FD" suffix: range goes as a JNI float,
				// mapMeterLength as a double.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_list);
				__args [1] = new JniArgumentValue (tp == null ? IntPtr.Zero : ((global::Java.Lang.Object) tp).Handle);
				__args [2] = new JniArgumentValue (range);
				__args [3] = new JniArgumentValue (mapMeterLength);
				// Differs from the two-argument overload only by the trailing "FD" in the
				// signature, which selects this Java overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calShortestDistancePoint.(Ljava/util/List;Lcom/amap/api/maps/model/LatLng;FD)Landroid/util/Pair;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_list);
				global::System.GC.KeepAlive (list);
				global::System.GC.KeepAlive (tp);
			}
		}

		/// <java-name>
		/// calShortestDistancePoint
		/// </java-name>
		[global::Android.Runtime.Register ("calShortestDistancePoint", "(Ljava/util/List;Lcom/autonavi/amap/mapcore/DPoint;)Landroid/util/Pair;", "")]
		public static unsafe global::Android.Util.Pair CalShortestDistancePoint (global::System.Collections.Generic.IList<global::Com.Autonavi.Amap.Mapcore.DPoint> list, global::Com.Autonavi.Amap.Mapcore.DPoint tp)
		{
			// Same flow as the LatLng overload, but the Java list holds DPoint handles.
			IntPtr native_list = global::Android.Runtime.JavaList<global::Com.Autonavi.Amap.Mapcore.DPoint>.ToLocalJniHandle (list);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_list);
				__args [1] = new JniArgumentValue (tp == null ? IntPtr.Zero : ((global::Java.Lang.Object) tp).Handle);
				// The DPoint signature selects a different Java overload from the LatLng one,
				// though the method name is shared.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calShortestDistancePoint.(Ljava/util/List;Lcom/autonavi/amap/mapcore/DPoint;)Landroid/util/Pair;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_list);
				global::System.GC.KeepAlive (list);
				global::System.GC.KeepAlive (tp);
			}
		}

		/// <java-name>
		/// calShortestDistancePoint
		/// </java-name>
		[global::Android.Runtime.Register ("calShortestDistancePoint", "(Ljava/util/List;Lcom/autonavi/amap/mapcore/DPoint;F)Landroid/util/Pair;", "")]
		public static unsafe global::Android.Util.Pair CalShortestDistancePoint (global::System.Collections.Generic.IList<global::Com.Autonavi.Amap.Mapcore.DPoint> list, global::Com.Autonavi.Amap.Mapcore.DPoint tp, float range)
		{
			IntPtr native_list = global::Android.Runtime.JavaList<global::Com.Autonavi.Amap.Mapcore.DPoint>.ToLocalJniHandle (list);
			try {
				// Three slots; range is sent as a float, matching the "F" in the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_list);
				__args [1] = new JniArgumentValue (tp == null ? IntPtr.Zero : ((global::Java.Lang.Object) tp).Handle);
				__args [2] = new JniArgumentValue (range);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calShortestDistancePoint.(Ljava/util/List;Lcom/autonavi/amap/mapcore/DPoint;F)Landroid/util/Pair;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Pair> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Cleanup matches the other overloads: delete the local list reference, then keep
				// both arguments alive past the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_list);
				global::System.GC.KeepAlive (list);
				global::System.GC.KeepAlive (tp);
			}
		}
	}
}
