/*
 * Exposes a Java map engine object and two of its nested parameter classes to managed code,
 * letting callers read and write their fields and call the engine's methods through JNI. Each
 * field accessor and method call finds its Java member by name and JNI descriptor in a static
 * JniPeerMembers table, one table per class. String and array arguments become Java local
 * references before a call and are deleted in a finally block afterwards. Returned Java arrays are
 * copied into managed arrays and their local references released. BeforeDrawLabel handlers share
 * one listener object, which is registered with the engine through SetMapListener and unregistered
 * once it has no handlers left.
 */
using Android.Runtime;
using Com.Autonavi.Amap.Mapcore;
using Com.Autonavi.Amap.Mapcore.Interfaces;
using Com.Autonavi.Amap.Mapcore.Maploader.NetworkState;
using Java.Interop;
using System;
using System.Text;

namespace Com.Autonavi.AE.Gmap {
	public partial class GLMapEngine : Java.Lang.Object, Com.Autonavi.Amap.Mapcore.IAMapEngineCallback, Com.Autonavi.Amap.Mapcore.Maploader.NetworkState.INetworkChangeListener {
		/// <summary>
		/// Lookup table for the outer class's Java fields and methods. Inside the nested classes,
		/// their own _members field of the same name hides this one.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/ae/gmap/GLMapEngine", typeof (GLMapEngine));

		/// <summary>
		/// DoNotGenerateAcw means no Java wrapper class is built for this type; it binds the
		/// existing nested Java class GLMapEngine$InitParam.
		/// </summary>
		[Register ("com/autonavi/ae/gmap/GLMapEngine$InitParam", DoNotGenerateAcw=true)]
		public class InitParam : Java.Lang.Object {

			/// <summary>
			/// The five string properties below share one pattern: each reads or writes a Java
			/// field by the key "fieldName.descriptor", where "Ljava/lang/String;" is the JNI
			/// descriptor for String.
			/// </summary>
			[Register ("mConfigContent")]
			public string MConfigContent {
				// GetObjectValue returns a new local reference. TransferLocalRef lets GetString
				// free it after copying the text into a .NET string.
				get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mConfigContent.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					// The setter needs a Java string, so the .NET value is copied into a new local
					// reference first.
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mConfigContent.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("mConfigPath")]
			public string MConfigPath {
				get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mConfigPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mConfigPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("mOfflineDataPath")]
			public string MOfflineDataPath {
				get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mOfflineDataPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mOfflineDataPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("mP3dCrossPath")]
			public string MP3dCrossPath {
				get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mP3dCrossPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mP3dCrossPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[Register ("mRootPath")]
			public string MRootPath {
				get { return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mRootPath.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef); }
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("mRootPath.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// The binding layer uses this table for every field key and constructor call in
			/// InitParam.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/ae/gmap/GLMapEngine$InitParam", typeof (GLMapEngine.InitParam));

			/// <summary>
			/// Raw handle of the Java class, for code that needs the jclass directly.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			/// this wrapper stands for.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object; transfer says whether this wrapper takes over the
			/// given reference.
			/// </summary>
			protected InitParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe InitParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle may already exist when the Java side created the object and is now
				// building its managed peer. Returning here avoids allocating a second Java
				// object.
				if (Handle != IntPtr.Zero)
					return;

				// Passing GetType() instead of a fixed type lets a managed subclass create an
				// instance of its own Java class.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is attached before FinishCreateInstance runs the Java "()V"
				// constructor, so the Java object already has its managed peer during
				// construction.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		/// <summary>
		/// Binds the nested Java class GLMapEngine$MapViewInitParam. Its fields are primitives, so
		/// no local references need freeing.
		/// </summary>
		[Register ("com/autonavi/ae/gmap/GLMapEngine$MapViewInitParam", DoNotGenerateAcw=true)]
		public class MapViewInitParam : Java.Lang.Object {

			/// <summary>
			/// Descriptor ".I" marks a Java int field; the float properties below use ".F" with
			/// GetSingleValue.
			/// </summary>
			[Register ("engineId")]
			public int EngineId {
				get { return _members.InstanceFields.GetInt32Value ("engineId.I", this); }
				set { _members.InstanceFields.SetValue ("engineId.I", this, value); }
			}

			[Register ("height")]
			public int Height {
				get { return _members.InstanceFields.GetInt32Value ("height.I", this); }
				set { _members.InstanceFields.SetValue ("height.I", this, value); }
			}

			[Register ("mapZoomScale")]
			public float MapZoomScale {
				get { return _members.InstanceFields.GetSingleValue ("mapZoomScale.F", this); }
				set { _members.InstanceFields.SetValue ("mapZoomScale.F", this, value); }
			}

			[Register ("screenHeight")]
			public int ScreenHeight {
				get { return _members.InstanceFields.GetInt32Value ("screenHeight.I", this); }
				set { _members.InstanceFields.SetValue ("screenHeight.I", this, value); }
			}

			[Register ("screenScale")]
			public float ScreenScale {
				get { return _members.InstanceFields.GetSingleValue ("screenScale.F", this); }
				set { _members.InstanceFields.SetValue ("screenScale.F", this, value); }
			}

			[Register ("screenWidth")]
			public int ScreenWidth {
				get { return _members.InstanceFields.GetInt32Value ("screenWidth.I", this); }
				set { _members.InstanceFields.SetValue ("screenWidth.I", this, value); }
			}

			[Register ("textScale")]
			public float TextScale {
				get { return _members.InstanceFields.GetSingleValue ("textScale.F", this); }
				set { _members.InstanceFields.SetValue ("textScale.F", this, value); }
			}

			[Register ("width")]
			public int Width {
				get { return _members.InstanceFields.GetInt32Value ("width.I", this); }
				set { _members.InstanceFields.SetValue ("width.I", this, value); }
			}

			[Register ("x")]
			public int X {
				get { return _members.InstanceFields.GetInt32Value ("x.I", this); }
				set { _members.InstanceFields.SetValue ("x.I", this, value); }
			}

			[Register ("y")]
			public int Y {
				get { return _members.InstanceFields.GetInt32Value ("y.I", this); }
				set { _members.InstanceFields.SetValue ("y.I", this, value); }
			}

			/// <summary>
			/// This MapViewInitParam table hides the outer _members, so the keys above resolve
			/// against GLMapEngine$MapViewInitParam.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/ae/gmap/GLMapEngine$MapViewInitParam", typeof (GLMapEngine.MapViewInitParam));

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

			protected MapViewInitParam (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "()V", "")]
			public unsafe MapViewInitParam () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// This skips allocation when the Java side already created the object, as in
				// InitParam.
				if (Handle != IntPtr.Zero)
					return;

				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

		}

		/// <summary>
		/// EventHelper keeps the listener in weak_implementor_SetMapListener. It creates the
		/// listener with __CreateIAMapListenerImplementor and registers it through SetMapListener
		/// only when none is alive, then attaches the handler.
		/// </summary>
		public event EventHandler<BeforeDrawLabelEventArgs> BeforeDrawLabel {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerImplementor> (
						ref weak_implementor_SetMapListener,
						__CreateIAMapListenerImplementor,
						SetMapListener,
						(__h) => __h.BeforeDrawLabelHandler += value);
			}
			// Once the last handler is gone, __IsEmpty reports true and the engine's listener is
			// cleared with SetMapListener(null).
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListener, global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerImplementor>(
						ref weak_implementor_SetMapListener,
						global::Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerImplementor.__IsEmpty,
						__v => SetMapListener (null),
						(__h) => __h.BeforeDrawLabelHandler -= value);
			}
		}

		/// <summary>
		/// Passes this engine to the listener as the sender for the events it raises.
		/// </summary>
		Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerImplementor __CreateIAMapListenerImplementor ()
		{
			return new Com.Autonavi.Amap.Mapcore.Interfaces.IAMapListenerImplementor (this);
		}
		// The IAMapEngineCallback methods below are missing from the other pieces of this class.
		[Register ("reloadMapResource", "(ILjava/lang/String;I)V", "GetReloadMapResource_ILjava_lang_String_IHandler")]
		public unsafe virtual void ReloadMapResource (int p0, string p1, int p2)
		{
			// The key is the method name plus its JNI descriptor: an int, a String and an int,
			// returning void (V).
			const string __id = "reloadMapResource.(ILjava/lang/String;I)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// The argument buffer lives on the stack and holds one slot per Java parameter, in
				// declaration order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the Java copy of p1 whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("requireCharBitmap", "(III)[B", "GetRequireCharBitmap_IIIHandler")]
		public unsafe virtual byte[] RequireCharBitmap (int p0, int p1, int p2)
		{
			// "(III)[B" is three ints in, a Java byte array out.
			const string __id = "requireCharBitmap.(III)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Copies the returned Java byte[] into a new managed byte[]. TransferLocalRef frees
			// the Java reference afterwards.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[Register ("requireCharsWidths", "(I[III)[B", "GetRequireCharsWidths_IarrayIIIHandler")]
		public unsafe virtual byte[] RequireCharsWidths (int p0, int[] p1, int p2, int p3)
		{
			const string __id = "requireCharsWidths.(I[III)[B";
			// NewArray copies the managed ints into a new Java int[]. Changes the Java method
			// makes to it are not copied back into p1.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is converted inside try, before finally deletes the argument array.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// The descriptor "(I[B)V" is an int and a byte array, returning void. The byte array is
		/// passed as a Java copy.
		/// </summary>
		[Obsolete ("deprecated")]
		[Register ("requireMapData", "(I[B)V", "GetRequireMapData_IarrayBHandler")]
		public unsafe virtual void RequireMapData (int p0, byte[] p1)
		{
			const string __id = "requireMapData.(I[B)V";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// This variant returns the Java method's int result. The input byte array is still freed
		/// in finally after the value is read.
		/// </summary>
		[Register ("requireMapDataAsyn", "(I[B)I", "GetRequireMapDataAsyn_IarrayBHandler")]
		public unsafe virtual int RequireMapDataAsyn (int p0, byte[] p1)
		{
			const string __id = "requireMapDataAsyn.(I[B)I";
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The return value leaves through finally, so the local reference is deleted
				// before the caller gets the int.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// All three arguments are primitives passed by value, so nothing needs freeing after the
		/// call.
		/// </summary>
		[Register ("requireMapRender", "(III)V", "GetRequireMapRender_IIIHandler")]
		public unsafe virtual void RequireMapRender (int p0, int p1, int p2)
		{
			const string __id = "requireMapRender.(III)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// p1 travels as a Java String, and the Java byte[] result is copied back into managed
		/// memory.
		/// </summary>
		[Register ("requireMapResource", "(ILjava/lang/String;)[B", "GetRequireMapResource_ILjava_lang_String_Handler")]
		public unsafe virtual byte[] RequireMapResource (int p0, string p1)
		{
			const string __id = "requireMapResource.(ILjava/lang/String;)[B";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Conversion finishes before finally deletes p1, so both local references are
				// released by the time this returns.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}
	}
}
