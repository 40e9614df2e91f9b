/*
 * Exposes Java map-core classes to C# through JNI: FileUtil forwards static file and storage
 * helpers, while FPoint and FPoint3 wrap Java point objects. Each call packs its arguments into a
 * stack array of JniArgumentValue and invokes the Java member by a "name.signature" key through
 * the class's shared _members table. It then converts the result back to a managed value. Strings
 * and byte arrays become JNI local references that are deleted in finally blocks. Managed peers
 * passed as arguments are kept alive until the call returns. FPoint and FPoint3 register handlers
 * so that Java calls to recycle and setColorIndex reach C# overrides.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace Com.Autonavi.Amap.Mapcore
{
    /// <summary>
    /// Static-only wrapper: every public method forwards to the Java static method with the same
    /// name, and no state is kept beyond the _members lookup table.
    /// </summary>
    [Register("com/autonavi/amap/mapcore/FileUtil", DoNotGenerateAcw = true)]
    public class FileUtil : Java.Lang.Object
    {
        /// <summary>
        /// Returns the Java boolean unchanged. A null file is passed to Java as a null reference
        /// rather than rejected here.
        /// </summary>
        [Register("checkCanWrite", "(Ljava/io/File;)Z", "")]
        public static unsafe bool CheckCanWrite(Java.IO.File p0)
        {
            var __a = stackalloc Java.Interop.JniArgumentValue[1];
            // A null peer maps to IntPtr.Zero, so Java sees null and any null handling happens on
            // the Java side.
            __a[0] = new Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            var __rm = _members.StaticMethods.InvokeBooleanMethod("checkCanWrite.(Ljava/io/File;)Z", __a);
            // Keeps p0 reachable until after the JNI call. Without it, the GC could finalize the
            // peer and release the handle while Java is still using it.
            System.GC.KeepAlive(p0);
            return __rm;
        }

        [Register("copy", "(Landroid/content/Context;Ljava/lang/String;Ljava/io/File;)V", "")]
        public static unsafe void Copy(global::Android.Content.Context p0, string p1, global::Java.IO.File p2)
        {
            // NewString creates a JNI local reference that this method owns. It is deleted in the
            // finally block so repeated calls do not exhaust the local reference table.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __a = stackalloc JniArgumentValue[3];
                // Context and File are cast to Java.Lang.Object only to read the raw handle. Null
                // again becomes a Java null.
                __a[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __a[1] = new JniArgumentValue(native_p1);
                __a[2] = new JniArgumentValue((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p2).Handle);
                _members.StaticMethods.InvokeVoidMethod("copy.(Landroid/content/Context;Ljava/lang/String;Ljava/io/File;)V", __a);
            }
            finally
            {
                // Cleanup runs even if the Java method throws, which releases the string reference
                // and keeps both peers alive through the whole call.
                JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p2);
            }
        }

        [Register("createNoMediaFileIfNotExist", "(Ljava/lang/String;)V", "")]
        public static unsafe void CreateNoMediaFileIfNotExist(string p0)
        {
            // The string reference is created before the try, so a failure inside NewString leaves
            // nothing to delete.
            IntPtr native_p0 = JNIEnv.NewString(p0);
            try
            {
                JniArgumentValue* __a = stackalloc JniArgumentValue[1];
                __a[0] = new JniArgumentValue(native_p0);
                _members.StaticMethods.InvokeVoidMethod("createNoMediaFileIfNotExist.(Ljava/lang/String;)V", __a);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("deleteFile", "(Ljava/io/File;)Z", "")]
        public static unsafe bool DeleteFile(Java.IO.File p0)
        {
            var __a = stackalloc Java.Interop.JniArgumentValue[1];
            __a[0] = new Java.Interop.JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
            // The result is read before KeepAlive, so the file peer outlives the call that uses
            // its handle.
            var __rm = _members.StaticMethods.InvokeBooleanMethod("deleteFile.(Ljava/io/File;)Z", __a);
            System.GC.KeepAlive(p0);
            return __rm;
        }

        [Register("getExternalStroragePath", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetExternalStroragePath(global::Android.Content.Context p0)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue[1];
            __a[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // TransferLocalRef hands the returned reference to GetString, which copies the Java
            // string into a managed string and releases that reference. A null Java result gives a
            // null string.
            var __rm = JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getExternalStroragePath.(Landroid/content/Context;)Ljava/lang/String;", __a).Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __rm;
        }

        [Register("getMapBaseStorage", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public static unsafe string GetMapBaseStorage(global::Android.Content.Context p0)
        {
            JniArgumentValue* __a = stackalloc JniArgumentValue[1];
            __a[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
            // Marshals the result the same way as GetExternalStroragePath; only the invoked Java
            // method differs.
            var __rm = JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getMapBaseStorage.(Landroid/content/Context;)Ljava/lang/String;", __a).Handle, JniHandleOwnership.TransferLocalRef);
            global::System.GC.KeepAlive(p0);
            return __rm;
        }

        [Register("getName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetName(string p0)
        {
            var native_p0 = JNIEnv.NewString(p0);

            try
            {
                var __a = stackalloc JniArgumentValue[1];
                __a[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getName.(Ljava/lang/String;)Ljava/lang/String;", __a);
                // Returning inside try still runs the finally, so the argument reference is
                // deleted after the result has already been converted.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("indexOfLastSeparator", "(Ljava/lang/String;)I", "")]
        public static unsafe int IndexOfLastSeparator(string p0)
        {
            var native_p0 = JNIEnv.NewString(p0);

            try
            {
                var __a = stackalloc JniArgumentValue[1];
                __a[0] = new JniArgumentValue(native_p0);
                // The int result is a primitive and needs no reference cleanup; only the argument
                // string does.
                var __rm = _members.StaticMethods.InvokeInt32Method("indexOfLastSeparator.(Ljava/lang/String;)I", __a);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("readFileContents", "(Ljava/lang/String;)[B", "")]
        public static unsafe byte[] ReadFileContents(string p0)
        {
            var native_p0 = JNIEnv.NewString(p0);

            try
            {
                var __a = stackalloc JniArgumentValue[1];
                __a[0] = new JniArgumentValue(native_p0);
                var __rm = _members.StaticMethods.InvokeObjectMethod("readFileContents.(Ljava/lang/String;)[B", __a);
                // GetArray copies the Java byte[] into a new managed array and takes over the
                // returned local reference.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
            }
        }

        [Register("readFileContentsFromAssets", "(Landroid/content/Context;Ljava/lang/String;)[B", "")]
        public static unsafe byte[] ReadFileContentsFromAssets(global::Android.Content.Context p0, string p1)
        {
            var native_p1 = JNIEnv.NewString(p1);

            try
            {
                var __a = stackalloc JniArgumentValue[2];
                __a[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __a[1] = new JniArgumentValue(native_p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod("readFileContentsFromAssets.(Landroid/content/Context;Ljava/lang/String;)[B", __a);
                // Same array conversion as ReadFileContents. Here the Context argument must also
                // stay alive until the call returns.
                return (byte[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p0);
            }
        }

        [Register("saveFile", "(Ljava/lang/String;Ljava/lang/String;Z)V", "")]
        public static unsafe void SaveFile(string p0, string p1, bool p2)
        {
            var native_p0 = JNIEnv.NewString(p0);
            // Both strings are created before the try, so the finally can delete both. The bool
            // travels by value and needs no cleanup.
            var native_p1 = JNIEnv.NewString(p1);

            try
            {
                var __a = stackalloc JniArgumentValue[3];
                __a[0] = new JniArgumentValue(native_p0);
                __a[1] = new JniArgumentValue(native_p1);
                __a[2] = new JniArgumentValue(p2);
                _members.StaticMethods.InvokeVoidMethod("saveFile.(Ljava/lang/String;Ljava/lang/String;Z)V", __a);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                JNIEnv.DeleteLocalRef(native_p1);
            }
        }

        [Register("writeDatasToFile", "(Ljava/lang/String;[B)V", "")]
        public static unsafe void WriteDatasToFile(string p0, byte[] p1)
        {
            var native_p0 = JNIEnv.NewString(p0);
            // NewArray copies the managed bytes into a new Java byte[] whose local reference this
            // method owns.
            var native_p1 = JNIEnv.NewArray(p1);

            try
            {
                var __a = stackalloc JniArgumentValue[2];
                __a[0] = new JniArgumentValue(native_p0);
                __a[1] = new JniArgumentValue(native_p1);
                _members.StaticMethods.InvokeVoidMethod("writeDatasToFile.(Ljava/lang/String;[B)V", __a);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_p0);
                // The copy-back and delete run only for a non-null array. CopyArray writes the
                // Java array contents back into p1, so any change Java made to the bytes is seen
                // by the caller.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(native_p1, p1);
                    JNIEnv.DeleteLocalRef(native_p1);
                    global::System.GC.KeepAlive(p1);
                }
            }
        }

		/// <summary>
		/// Shared per-class table that resolves and caches the Java class and its method and field
		/// IDs, keyed by the "name.signature" strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/FileUtil", typeof (FileUtil));

		/// <summary>
		/// Raw JNI class handle, read from the cached peer type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType identify this binding type, so the runtime can tell
		/// when a subclass of it is in use.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object instead of creating a new one;
		/// transfer says who owns the incoming reference.
		/// </summary>
		protected FileUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe FileUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already attached to this peer means the Java object exists, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance receives the runtime type so that a C# subclass gets an instance
			// of its own Java class. SetHandle must come before FinishCreateInstance, because the
			// constructor call there needs this peer's handle.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

	}

	/// <summary>
	/// Extends the Android PointF binding. Instances come from the constructors or from the static
	/// Obtain methods.
	/// </summary>
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/FPoint", DoNotGenerateAcw = true)]
    public class FPoint : global::Android.Graphics.PointF
	{
		/// <summary>
		/// Lazily created delegate that lets Java invoke Recycle on the managed peer. It is looked
		/// up through the handler name in Recycle's Register attribute.
		/// </summary>
		static Delegate cb_recycle;
#pragma warning disable 0169
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle;
		}

		/// <summary>
		/// Entry point for Java: finds the existing managed peer for the native object without
		/// taking ownership, then calls the virtual Recycle so that C# overrides run.
		/// </summary>
		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Autonavi.Amap.Mapcore.FPoint __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Recycle ();
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/FPoint", typeof (FPoint));

		internal static new IntPtr class_ref {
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
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected FPoint (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(FF)V", "")]
		public unsafe FPoint (float p0, float p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// The two floats go to Java as jfloat arguments matching the "(FF)V" constructor
			// signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FF)V", this, __args);
		}

		[Register (".ctor", "()V", "")]
		public unsafe FPoint () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("obtain", "()Lcom/autonavi/amap/mapcore/FPoint;", "")]
		public static unsafe global::Com.Autonavi.Amap.Mapcore.FPoint Obtain ()
		{
			// The returned local reference is handed to GetObject. GetObject returns a managed
			// peer for it, reusing one that already exists for the same Java object.
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (_members.StaticMethods.InvokeObjectMethod ("obtain.()Lcom/autonavi/amap/mapcore/FPoint;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("obtain", "(FF)Lcom/autonavi/amap/mapcore/FPoint;", "")]
		public static unsafe global::Com.Autonavi.Amap.Mapcore.FPoint Obtain (float p0, float p1)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			// Same marshaling as the parameterless Obtain, with the two coordinates passed as
			// floats.
			return global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint> (_members.StaticMethods.InvokeObjectMethod ("obtain.(FF)Lcom/autonavi/amap/mapcore/FPoint;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The third Register argument names the handler that Java uses to reach overrides of this
		/// method.
		/// </summary>
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			const string __id = "recycle.()V";
			// InvokeVirtualVoidMethod dispatches virtually for this binding type. For a C#
			// subclass it calls the Java method non-virtually, so an override calling base.Recycle
			// does not loop back into itself.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}

	/// <summary>
	/// Adds an int colorIndex to FPoint. The index can be set through a direct field access or
	/// through the Java setColorIndex method.
	/// </summary>
	[global::Android.Runtime.Register ("com/autonavi/amap/mapcore/FPoint3", DoNotGenerateAcw = true)]
    public class FPoint3 : global::Com.Autonavi.Amap.Mapcore.FPoint
	{
		/// <summary>
		/// Cached callback delegate for setColorIndex, built once on first request, the same way as
		/// cb_recycle in FPoint.
		/// </summary>
		static Delegate cb_setColorIndex_I;
#pragma warning disable 0169
		static Delegate GetSetColorIndex_IHandler ()
		{
			if (cb_setColorIndex_I == null)
				cb_setColorIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetColorIndex_I);
			return cb_setColorIndex_I;
		}

		/// <summary>
		/// Forwards the Java int unchanged to the managed SetColorIndex, so a C# override receives
		/// the same value.
		/// </summary>
		static void n_SetColorIndex_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Autonavi.Amap.Mapcore.FPoint3 __this = global::Java.Lang.Object.GetObject<global::Com.Autonavi.Amap.Mapcore.FPoint3> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetColorIndex (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java int field "colorIndex" directly by field ID. It calls no Java
		/// method, so logic in setColorIndex does not run.
		/// </summary>
		[Register ("colorIndex")]
		public int ColorIndex {
			get {
				return _members.InstanceFields.GetInt32Value ("colorIndex.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("colorIndex.I", this, value);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/autonavi/amap/mapcore/FPoint3", typeof (FPoint3));

		internal static new IntPtr class_ref {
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
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		protected FPoint3 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(FFI)V", "")]
		public unsafe FPoint3 (float p0, float p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			// The "(FFI)V" key must match the argument array: two floats followed by one int.
			var __r = _members.InstanceMethods.StartCreateInstance ("(FFI)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FFI)V", this, __args);
		}

		[Register (".ctor", "()V", "")]
		public unsafe FPoint3 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("setColorIndex", "(I)V", "GetSetColorIndex_IHandler")]
		public virtual unsafe void SetColorIndex (int p0)
		{
			const string __id = "setColorIndex.(I)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The int index is passed by value with the same virtual or non-virtual dispatch rule
			// as Recycle.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

	}
}
