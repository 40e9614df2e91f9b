/*
 * Exposes the Java class com/autonavi/amap/mapcore/tools/GLFileUtil to C# through static methods
 * that forward to Java statics of the same names. Java objects such as Context, File and Closeable
 * are passed by their existing JNI handles, and a null argument is sent as a null reference.
 * Strings and byte arrays become Java local references that are released after the call. Returned
 * File objects are wrapped as managed peers, and byte arrays come back as managed copies.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore.Tools {
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/tools/GLFileUtil", DoNotGenerateAcw=true)]
	public class GLFileUtil : global::Java.Lang.Object {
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
		/// Used to wrap a Java GLFileUtil handle that already exists instead of creating a new one.
		/// </summary>
		protected GLFileUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/autonavi/amap/mapcore/tools/GLFileUtil", typeof (GLFileUtil));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe GLFileUtil ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already attached, so that one Java object backs this
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates, takes over the local reference, then runs the Java constructor;
			// FinishCreateInstance receives this, so the handle must be set first.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("closeQuietly", "(Ljava/io/Closeable;)V", "")]
		public static unsafe void CloseQuietly (global::Java.IO.ICloseable p0)
		{
			const string __id = "closeQuietly.(Ljava/io/Closeable;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast to Java.Lang.Object is needed to reach Handle, so an ICloseable that is not
			// a Java.Lang.Object subclass throws InvalidCastException here, before any Java call.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			// Keeps p0 alive until the Java call returns, so its handle stays valid throughout.
			GC.KeepAlive (p0);
		}

		[global::Android.Runtime.Register ("copy", "(Landroid/content/Context;Ljava/lang/String;Ljava/io/File;)V", "")]
		public static unsafe void Copy (global::Android.Content.Context p0, string p1, global::Java.IO.File p2)
		{
			const string __id = "copy.(Landroid/content/Context;Ljava/lang/String;Ljava/io/File;)V";
			// Only the string needs a new local reference, because Context and File already have
			// handles and are passed through as they are.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (native_p1);
			__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Released in finally so the string reference does not outlive a failing call, and
				// p0 and p2 are kept reachable until this point.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		[global::Android.Runtime.Register ("deleteFile", "(Ljava/io/File;)V", "")]
		public static unsafe void DeleteFile (global::Java.IO.File p0)
		{
			const string __id = "deleteFile.(Ljava/io/File;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
			GC.KeepAlive (p0);
		}

		[global::Android.Runtime.Register ("getCacheDir", "(Landroid/content/Context;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetCacheDir (global::Android.Content.Context p0)
		{
			const string __id = "getCacheDir.(Landroid/content/Context;)Ljava/io/File;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Wraps the returned handle as a managed File that takes over the local reference.
			var __r = global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// p0 is kept alive until after the result is wrapped, because its handle was used by
			// the call.
			GC.KeepAlive (p0);
			return __r;
		}

		[global::Android.Runtime.Register ("getFilesDir", "(Landroid/content/Context;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File GetFilesDir (global::Android.Content.Context p0)
		{
			const string __id = "getFilesDir.(Landroid/content/Context;)Ljava/io/File;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			var __r = global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __r;
		}

		[global::Android.Runtime.Register ("readFileContents", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[] ReadFileContents (string p0)
		{
			const string __id = "readFileContents.(Ljava/lang/String;)[B";
			// The string reference is created before the try and freed in finally, and the
			// returned array is copied into a new managed byte[].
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

		[global::Android.Runtime.Register ("writeDatasToFile", "(Ljava/lang/String;[B)V", "")]
		public static unsafe void WriteDatasToFile (string p0, byte[] p1)
		{
			const string __id = "writeDatasToFile.(Ljava/lang/String;[B)V";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_p0);
			__args [1] = new JniArgumentValue (native_p1);
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// The path string is always released, while the data array is copied back and
				// released only when p1 is non-null.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				GC.KeepAlive (p1);
			}
		}
	}
}
