/*
 * Exposes the Java class com/autonavi/amap/mapcore/MapProjection to managed code through JNI. The
 * two static methods pack their arguments into a stack-allocated JniArgumentValue array. They then
 * invoke the Java static method whose name and JNI signature form the lookup key. The shared
 * _members table resolves and caches the Java class and its method IDs. An instance is created in
 * three steps: start the Java object, attach its handle to this peer, then finish construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']"
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/MapProjection", DoNotGenerateAcw=true)]
	public class MapProjection : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, resolved and held by _members.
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
		/// Wraps a Java object that already exists in a managed peer; transfer says whether this
		/// peer takes over that reference.
		/// </summary>
		protected MapProjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/constructor[@name='MapProjection' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MapProjection () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when Java
			// created it and this managed peer is being activated for it, so creating a second one
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniObjectReference
			  __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so a
			// callback into managed code during that constructor can find this peer.
			// TransferLocalRef hands the local reference over to this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='geo2LonLat' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='com.autonavi.amap.mapcore.DPoint']]"
		[Register ("geo2LonLat", "(IILcom/autonavi/amap/mapcore/DPoint;)V", "")]
		public unsafe static void Geo2LonLat (int p0, int p1, global::Com.Autonavi.Amap.Mapcore.DPoint p2)
		{
			const string __id = "geo2LonLat.(IILcom/autonavi/amap/mapcore/DPoint;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// A null DPoint becomes a zero handle, which JNI receives as Java null.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Keeps the DPoint wrapper reachable until the call returns, so its Java reference is
			// not released while the Java method may still use it.
			GC.KeepAlive (p2);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.autonavi.amap.mapcore']/class[@name='MapProjection']/method[@name='lonlat2Geo' and count(parameter)=3 and parameter[1][@type='double'] and parameter[2][@type='double'] and parameter[3][@type='com.autonavi.amap.mapcore.IPoint']]"
		[Register ("lonlat2Geo", "(DDLcom/autonavi/amap/mapcore/IPoint;)V", "")]
		public unsafe static void Lonlat2Geo (double p0, double p1, global::Com.Autonavi.Amap.Mapcore.IPoint p2)
		{
			const string __id = "lonlat2Geo.(DDLcom/autonavi/amap/mapcore/IPoint;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// As in Geo2LonLat, a null IPoint is passed as a zero handle, and p2 is kept alive
			// until after the call.
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p2);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/MapProjection", typeof (MapProjection));
	}
}
