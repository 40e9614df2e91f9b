/*
 * Exposes the Java class com/autonavi/amap/mapcore/tools/GLConvertUtil to C#. Each static method
 * packs its arguments into a stack-allocated JNI argument block. It then calls the Java static
 * method named by its name-plus-signature key through the shared _members table and converts the
 * result to a managed value. Byte-array arguments are copied into Java arrays before the call and
 * copied back into the caller's array afterwards, so changes made on the Java side reach managed
 * code. Byte arrays returned from Java arrive as new managed arrays, and nothing is stored between
 * calls beyond the class binding in _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore.Tools {
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/tools/GLConvertUtil", DoNotGenerateAcw=true)]
	public class GLConvertUtil : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle of the Java peer class, read from the shared _members entry rather
		/// than looked up again here.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three overrides report this type's peer members, Java class and managed type to
		/// the Java.Lang.Object base, and all of them read the single static _members entry.
		/// </summary>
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
		/// Wraps a Java object that already exists, where transfer says whether this wrapper takes
		/// over the given JNI reference; it is used when an instance comes back from Java instead
		/// of being created here.
		/// </summary>
		protected GLConvertUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every method below: it binds the JNI class name to this managed type, and each
		/// method is found by the name-plus-signature string in its __id, so those strings must
		/// match the Java class exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/autonavi/amap/mapcore/tools/GLConvertUtil", typeof (GLConvertUtil));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GLConvertUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached during base construction, creation is skipped so
			// that only one Java object backs this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object, stores its handle while taking over the local reference,
			// and only then runs the Java no-argument constructor; FinishCreateInstance receives
			// this, so SetHandle must come first.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("convertDouble", "([BI)D", "")]
		public static unsafe double ConvertDouble (byte[] p0, int p1)
		{
			const string __id = "convertDouble.([BI)D";
			// Makes a Java byte[] copy of p0, and the Java method sees only this copy, not the
			// managed array itself.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			// Slots follow the JNI signature ([BI)D, with the array handle first and the int
			// second; a wrong order or count would pass mismatched values to Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			try {
				var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
				return __rm;
			} finally {
				// Copies the Java array's contents back into p0 so writes made on the Java side
				// reach the caller, then frees the local reference; with a null p0 both steps are
				// skipped. Running this in finally releases the reference even when the call
				// throws.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps p0 reachable until the native call and the copy-back have finished.
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("convertInt", "(I)[B", "")]
		public static unsafe byte[] ConvertInt (int p0)
		{
			const string __id = "convertInt.(I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// GetArray builds a new managed byte[] from the returned Java array, and
			// TransferLocalRef releases the local reference, so the caller owns a plain managed
			// copy.
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Same path as ConvertInt: both take an int, return a byte[] and differ only in the Java
		/// method they reach.
		/// </summary>
		[global::Android.Runtime.Register ("convertShort", "(I)[B", "")]
		public static unsafe byte[] ConvertShort (int p0)
		{
			const string __id = "convertShort.(I)[B";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		[global::Android.Runtime.Register ("get1BString", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] Get1BString (string p0)
		{
			const string __id = "get1BString.(Ljava/lang/String;)[B";
			// Converts p0 to a Java string local reference, which is released in finally whether
			// or not the call throws.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register ("getInt2", "([BI)I", "")]
		public static unsafe int GetInt2 (byte[] p0, int p1)
		{
			const string __id = "getInt2.([BI)I";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("getInt", "([BI)I", "")]
		public static unsafe int GetInt (byte[] p0, int p1)
		{
			const string __id = "getInt.([BI)I";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// J in the signature is a Java 64-bit long, which matches the C# long returned through
		/// InvokeInt64Method.
		/// </summary>
		[global::Android.Runtime.Register ("getLong", "([BI)J", "")]
		public static unsafe long GetLong (byte[] p0, int p1)
		{
			const string __id = "getLong.([BI)J";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			try {
				var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// GetShort2 and GetShort share ([BI)S and return a 16-bit short through InvokeInt16Method;
		/// apart from the Java method name they behave alike.
		/// </summary>
		[global::Android.Runtime.Register ("getShort2", "([BI)S", "")]
		public static unsafe short GetShort2 (byte[] p0, int p1)
		{
			const string __id = "getShort2.([BI)S";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			try {
				var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("getShort", "([BI)S", "")]
		public static unsafe short GetShort (byte[] p0, int p1)
		{
			const string __id = "getShort.([BI)S";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			try {
				var __rm = _members.StaticMethods.InvokeInt16Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("getString", "([BII)Ljava/lang/String;", "")]
		public static unsafe string GetString (byte[] p0, int p1, int p2)
		{
			const string __id = "getString.([BII)Ljava/lang/String;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Turns the returned Java string into a managed string and releases its local
				// reference.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("getSubBytes", "([BII)[B", "")]
		public static unsafe byte[] GetSubBytes (byte[] p0, int p1, int p2)
		{
			const string __id = "getSubBytes.([BII)[B";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a new managed array separate from p0, while p0 itself still goes
				// through the copy-back in finally.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("getUShort", "([BI)I", "")]
		public static unsafe int GetUShort (byte[] p0, int p1)
		{
			const string __id = "getUShort.([BI)I";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			try {
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("moveArray", "([BI[BII)V", "")]
		public static unsafe void MoveArray (byte[] p0, int p1, byte[] p2, int p3, int p4)
		{
			const string __id = "moveArray.([BI[BII)V";
			// Each array gets its own Java copy. If p0 and p2 are the same managed array, two
			// distinct Java arrays are made, and in finally the copy of p2 is written back last,
			// overwriting what came back for p0.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewArray (p2);
			// Five slots in signature order ([BI[BII)V: first array, int, second array, int, int.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (native_p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				if (p2 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p2, p2);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register ("writeInt", "([BII)V", "")]
		public static unsafe void WriteInt (byte[] p0, int p1, int p2)
		{
			const string __id = "writeInt.([BII)V";
			// Any change the Java method makes to its copy of p0 reaches the caller only through
			// the copy-back in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("writeShort", "([BIS)V", "")]
		public static unsafe void WriteShort (byte[] p0, int p1, short p2)
		{
			const string __id = "writeShort.([BIS)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (p1);
			// p2 is a C# short, which matches S in ([BIS)V, so no narrowing happens in this
			// wrapper.
			__args [2] = new JniArgumentValue (p2);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}
	}
}
