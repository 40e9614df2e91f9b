/*
 * Exposes the static methods of the Java class com/amap/location/security/Core to managed code
 * through JNI, plus a constructor that creates a new Java instance. Each static wrapper takes the
 * same path: it converts managed arguments to JNI values (arrays and strings become new Java local
 * references), packs them into a stack-allocated argument buffer, and calls the Java method looked
 * up by its "name.signature" key. It then converts the Java result back to a managed value. All
 * lookups go through the one shared _members table, and the finally blocks release local
 * references and keep managed arguments reachable until the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Amap.Location.Security
{
    /// <summary>
    /// Core
    /// </summary>
    [Register("com/amap/location/security/Core", DoNotGenerateAcw=true)]
    public class Core : Java.Lang.Object
    {
        /// <summary>
        /// Lookup table shared by every member of this class. Method IDs are resolved from the
        /// "name.descriptor" strings passed below. A key that does not match the Java method's name
        /// and descriptor makes the lookup fail when that method is called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/amap/location/security/Core", typeof(Core));

        /// <summary>
        /// JNI class handle taken from the shared table. It hides the base member of the same name
        /// so that code referring to class_ref through this type gets this exact Java class.
        /// </summary>
        internal new static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gets the JNI Peer Members for this instance
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
        /// managed type this wrapper stands for. The runtime uses the pair when deciding how
        /// instance calls dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed type registered with the shared table; here it is Core.
        /// </summary>
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Activation constructor. It wraps an existing Java reference instead of creating a new
        /// Java object, and transfer says whether this wrapper takes over that reference.
        /// </summary>
        protected Core(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe Core() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer was already attached while the object was being
            // constructed. In that case a second Java object must not be created.
            if (((Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Allocates the Java object for the actual managed runtime type. The three steps must
            // run in this order: allocate, register the handle, then run the Java constructor.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", ((object) this).GetType(), null);
            // TransferLocalRef hands the local reference to this wrapper. The wrapper replaces it
            // with its own long-lived handle, so the object stays reachable after this constructor
            // returns.
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the allocated object, now that the wrapper
            // holds its handle.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// avc
        /// </summary>
        /// <param name="context"></param>
        /// <param name="bytes"></param>
        /// <param name="p2"></param>
        ///<returns>byte[]</returns>

        [Register("avc", "(Landroid/content/Context;[BI)[B", "")]
        public static unsafe byte[] Avc(global::Android.Content.Context context, byte[] bytes, int p2)
        {
            // Copies the managed byte array into a new Java byte[] local reference. The Java
            // method works on this copy, not on the caller's array.
            global::System.IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null context is sent as a null JNI reference. Java decides how to handle it.
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                __args[1] = new JniArgumentValue(native_bytes);
                __args[2] = new JniArgumentValue(p2);
                // Calls the static Java method whose descriptor is (Context, byte[], int)
                // returning byte[]. The slot order in __args must match that descriptor.
                var __rm = _members.StaticMethods.InvokeObjectMethod("avc.(Landroid/content/Context;[BI)[B", __args);
                // Builds a new managed byte array from the Java result. TransferLocalRef releases
                // the Java result reference after the copy is made.
                return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Runs whether the call returned or threw. Any change Java made to its copy is
                // copied back into the caller's array, so the input may come back modified in
                // place. The Java copy is then freed. Both steps are skipped when no array was
                // given.
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                // Keeps the managed arguments reachable up to this point, so the Java handles
                // taken from them stay valid for the whole native call.
                GC.KeepAlive(context);
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// cd
        /// </summary>
        /// <param name="p0"></param>
        ///<returns>int</returns>

        [Register("cd", "(I)I", "")]
        public static unsafe int Cd(int p0)
        {
            // Primitive-only call. The int goes straight into the single argument slot and the
            // Java int result comes back unchanged, so there is nothing to release.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args[0] = new JniArgumentValue(p0);
            int __ret = _members.StaticMethods.InvokeInt32Method("cd.(I)I", __args);
            return __ret;
        }

        /// <summary>
        /// ce
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        ///<returns>String</returns>

        [Register("ce", "(DI)Ljava/lang/String;", "")]
        public static unsafe string Ce(double p0, int p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // Converts the returned Java String into a managed string and releases its local
            // reference in one step.
            string __ret = global::Android.Runtime.JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("ce.(DI)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// cole
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="bytes1"></param>
        /// <param name="bytes2"></param>
        ///<returns>byte[]</returns>

        [Register("cole", "([B[B[B)[B", "")]
        public static unsafe byte[] Cole(byte[] bytes, byte[] bytes1, byte[] bytes2)
        {
            // Each of the three inputs gets its own Java copy before the call. They are passed in
            // the order bytes, bytes1, bytes2, as the descriptor ([B[B[B)[B requires.
            global::System.IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            global::System.IntPtr native_bytes1 = global::Android.Runtime.JNIEnv.NewArray(bytes1);
            global::System.IntPtr native_bytes2 = global::Android.Runtime.JNIEnv.NewArray(bytes2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args[0] = new JniArgumentValue(native_bytes);
                __args[1] = new JniArgumentValue(native_bytes1);
                __args[2] = new JniArgumentValue(native_bytes2);
                // A single call receives all three copies. Any of them may be changed by the Java
                // side.
                var __rm = _members.StaticMethods.InvokeObjectMethod("cole.([B[B[B)[B", __args);
                return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Each array is copied back and released separately. A null in one position does
                // not stop the other arrays from being written back.
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                if (bytes1 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes1, bytes1);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes1);
                }
                if (bytes2 != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes2, bytes2);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes2);
                }
                // All three managed arrays are kept alive until the copies back have finished.
                GC.KeepAlive(bytes);
                GC.KeepAlive(bytes1);
                GC.KeepAlive(bytes2);
            }
        }

        /// <summary>
        /// doEncrypt
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="bytes"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        ///<returns>byte[]</returns>

        [Register("doEncrypt", "(I[BII)[B", "")]
        public static unsafe byte[] DoEncrypt(int p0, byte[] bytes, int p2, int p3)
        {
            // The array is copied to Java before the try block, so the finally block can always
            // see its handle.
            global::System.IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args[0] = new JniArgumentValue(p0);
                __args[1] = new JniArgumentValue(native_bytes);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(p3);
                // The descriptor (I[BII)[B fixes the slot order: p0, then the array, then p2 and
                // p3. Swapping slots would send values to the wrong Java parameters.
                var __rm = _members.StaticMethods.InvokeObjectMethod("doEncrypt.(I[BII)[B", __args);
                return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Writes any Java-side changes back into the caller's array before freeing the
                // Java copy. This is skipped for a null array.
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// encMac
        /// </summary>
        /// <param name="str"></param>
        ///<returns>long</returns>

        [Register("encMac", "(Ljava/lang/String;)J", "")]
        public static unsafe long EncMac(string str)
        {
            // Creates a Java String local reference from the managed string. Unlike arrays,
            // strings are never copied back, because a Java String cannot be changed.
            IntPtr native_str = JNIEnv.NewString(str);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue(native_str);
                // Returns the Java long directly. The finally block still runs after the value has
                // been taken, freeing the string reference.
                return _members.StaticMethods.InvokeInt64Method("encMac.(Ljava/lang/String;)J", __args);
            }
            finally
            {
                // Released on both the success path and the exception path, so repeated calls do
                // not pile up local references.
                JNIEnv.DeleteLocalRef(native_str);
            }
        }

        /// <summary>
        /// encode
        /// </summary>
        /// <param name="context"></param>
        /// <param name="str"></param>
        /// <param name="p2"></param>
        ///<returns>String</returns>

        [Register("encode", "(Landroid/content/Context;Ljava/lang/String;I)Ljava/lang/String;", "")]
        public static unsafe string Encode(global::Android.Content.Context context, string str, int p2)
        {
            // Only the string needs a new Java reference. The context already has one through its
            // wrapper.
            IntPtr native_str = JNIEnv.NewString(str);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                __args[1] = new JniArgumentValue(native_str);
                __args[2] = new JniArgumentValue(p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod("encode.(Landroid/content/Context;Ljava/lang/String;I)Ljava/lang/String;", __args);
                // The String result is converted and its local reference released together.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_str);
                // Keeps the context wrapper alive until the call has finished, because only its
                // raw handle was placed in the argument buffer.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// gcl
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        ///<returns>String</returns>

        [Register("gcl", "(III)Ljava/lang/String;", "")]
        public static unsafe string Gcl(int p0, int p1, int p2)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            // Three int slots in descriptor order (III). The Java String result is converted to a
            // managed string and its reference released.
            string __ret = global::Android.Runtime.JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("gcl.(III)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// gd
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="p3"></param>
        ///<returns>double</returns>
        [Register("gd", "(IIDD)D", "")]
        public static unsafe double Gd(int p0, int p1, double p2, double p3)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            __args[2] = new JniArgumentValue(p2);
            __args[3] = new JniArgumentValue(p3);
            // Two int slots followed by two double slots, in descriptor order (IIDD)D. The Java
            // double returns as a managed double with no conversion.
            double __ret = _members.StaticMethods.InvokeDoubleMethod("gd.(IIDD)D", __args);
            return __ret;
        }

        /// <summary>
        /// getAuthServers
        /// </summary>
        ///<returns>String[]</returns>

        [Register("getAuthServers", "()[Ljava/lang/String;", "")]
        public static unsafe string[] GetAuthServers()
        {
            // Called with a null argument pointer because the method takes no parameters. The Java
            // String[] result is converted element by element into a new managed string array, and
            // its reference is released.
            string[] __ret = (string[]) global::Android.Runtime.JNIEnv.GetArray(_members.StaticMethods.InvokeObjectMethod("getAuthServers.()[Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof(string));
            return __ret;
        }

        /// <summary>
        /// getNativeUriSegments
        /// </summary>
        /// <param name="p0"></param>
        /// <param name="p1"></param>
        ///<returns>String</returns>

        [Register("getNativeUriSegments", "(II)Ljava/lang/String;", "")]
        public static unsafe string GetNativeUriSegments(int p0, int p1)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args[0] = new JniArgumentValue(p0);
            __args[1] = new JniArgumentValue(p1);
            // Two int slots in descriptor order (II). The returned Java String is converted to
            // managed and its reference released.
            string __ret = global::Android.Runtime.JNIEnv.GetString(_members.StaticMethods.InvokeObjectMethod("getNativeUriSegments.(II)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
            return __ret;
        }

        /// <summary>
        /// getTag
        /// </summary>
        /// <param name="context"></param>
        /// <param name="str"></param>
        ///<returns>String</returns>

        [Register("getTag", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string GetTag(global::Android.Content.Context context, string str)
        {
            // The string reference is created before the try block so that the finally block
            // always has a handle to delete.
            IntPtr native_str = JNIEnv.NewString(str);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                __args[1] = new JniArgumentValue(native_str);
                var __rm = _members.StaticMethods.InvokeObjectMethod("getTag.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args);
                // Converts the returned Java String to managed and releases the result reference.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_str);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// gwl
        /// </summary>
        /// <param name="str"></param>
        /// <param name="p1"></param>
        /// <param name="p2"></param>
        /// <param name="str1"></param>
        ///<returns>String</returns>

        [Register("gwl", "(Ljava/lang/String;IILjava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string Gwl(string str, int p1, int p2, string str1)
        {
            // Both strings become Java references before the try block and both are freed in the
            // finally block. They go into slots 0 and 3, on either side of the two ints, as the
            // descriptor requires.
            global::System.IntPtr native_str = global::Android.Runtime.JNIEnv.NewString(str);
            IntPtr native_str1 = JNIEnv.NewString(str1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args[0] = new JniArgumentValue(native_str);
                __args[1] = new JniArgumentValue(p1);
                __args[2] = new JniArgumentValue(p2);
                __args[3] = new JniArgumentValue(native_str1);
                var __rm = _members.StaticMethods.InvokeObjectMethod("gwl.(Ljava/lang/String;IILjava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both string references are released whether the call returned or threw.
                JNIEnv.DeleteLocalRef(native_str);
                JNIEnv.DeleteLocalRef(native_str1);
            }
        }

        /// <summary>
        /// ivs
        /// </summary>
        /// <param name="p0"></param>
        ///<returns>long</returns>

        [Register("ivs", "(J)J", "")]
        public static unsafe long Ivs(long p0)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args[0] = new JniArgumentValue(p0);
            // The long argument and the long result pass through unchanged, with no references to
            // manage.
            long __ret = _members.StaticMethods.InvokeInt64Method("ivs.(J)J", __args);
            return __ret;
        }

        /// <summary>
        /// load
        /// </summary>
        /// <param name="context"></param>
        /// <param name="str"></param>
        /// <param name="p2"></param>
        ///<returns>String</returns>

        [Register("load", "(Landroid/content/Context;Ljava/lang/String;J)Ljava/lang/String;", "")]
        public static unsafe string Load(global::Android.Content.Context context, string str, long p2)
        {
            IntPtr native_str = JNIEnv.NewString(str);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                __args[1] = new JniArgumentValue(native_str);
                // p2 is sent as a Java long, matching J in the descriptor. Sending it as an int
                // would not match the Java signature.
                __args[2] = new JniArgumentValue(p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod("load.(Landroid/content/Context;Ljava/lang/String;J)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_str);
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// mad
        /// </summary>
        /// <param name="floats"></param>
        /// <param name="floats1"></param>
        ///<returns>float</returns>

        [Register("mad", "([F[F)F", "")]
        public static unsafe float Mad(float[] floats, float[] floats1)
        {
            // Float arrays use the same copy-in, copy-back pattern as the byte arrays above. Each
            // input gets its own Java float[] copy.
            IntPtr native_floats = JNIEnv.NewArray(floats);
            IntPtr native_floats1 = JNIEnv.NewArray(floats1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args[0] = new JniArgumentValue(native_floats);
                __args[1] = new JniArgumentValue(native_floats1);
                // The Java float result is a primitive, so it needs no release. The finally block
                // still runs before the value reaches the caller.
                return _members.StaticMethods.InvokeSingleMethod("mad.([F[F)F", __args);
            }
            finally
            {
                // Writes any Java-side changes back into each non-null caller array, then frees
                // that array's Java copy.
                if (floats != null) {
                    JNIEnv.CopyArray(native_floats, floats);
                    JNIEnv.DeleteLocalRef(native_floats);
                }
                if (floats1 != null) {
                    JNIEnv.CopyArray(native_floats1, floats1);
                    JNIEnv.DeleteLocalRef(native_floats1);
                }
                GC.KeepAlive(floats);
                GC.KeepAlive(floats1);
            }
        }

        /// <summary>
        /// rts
        /// </summary>

        [Register("rts", "()V", "")]
        public static unsafe void Rts()
        {
            // No arguments and no result. The null argument pointer stands for an empty argument
            // list.
            _members.StaticMethods.InvokeVoidMethod("rts.()V", null);
        }

        /// <summary>
        /// rvd
        /// </summary>
        /// <param name="floats"></param>
        ///<returns>float</returns>

        [Register("rvd", "([F)F", "")]
        public static unsafe float Rvd(float[] floats)
        {
            // Copies the float array to Java before the call so that the Java side receives its
            // own float[].
            IntPtr native_floats = JNIEnv.NewArray(floats);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args[0] = new JniArgumentValue(native_floats);
                return _members.StaticMethods.InvokeSingleMethod("rvd.([F)F", __args);
            }
            finally
            {
                // Copies any changes back into the caller's array and frees the Java copy. This is
                // skipped when floats is null.
                if (floats != null) {
                    JNIEnv.CopyArray(native_floats, floats);
                    JNIEnv.DeleteLocalRef(native_floats);
                }
                GC.KeepAlive(floats);
            }
        }

        /// <summary>
        /// saos
        /// </summary>
        /// <param name="str"></param>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        ///<returns>String</returns>

        [Register("saos", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public static unsafe string Saos(string str, string str1, string str2)
        {
            // All three strings are converted before the try block, in parameter order.
            global::System.IntPtr native_str = global::Android.Runtime.JNIEnv.NewString(str);
            global::System.IntPtr native_str1 = global::Android.Runtime.JNIEnv.NewString(str1);
            global::System.IntPtr native_str2 = global::Android.Runtime.JNIEnv.NewString(str2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args[0] = new JniArgumentValue(native_str);
                __args[1] = new JniArgumentValue(native_str1);
                __args[2] = new JniArgumentValue(native_str2);
                // The descriptor takes three Strings and returns a String. The slot order must
                // stay str, str1, str2.
                var __rm = _members.StaticMethods.InvokeObjectMethod("saos.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // All three string references are released here, even when the Java call threw.
                JNIEnv.DeleteLocalRef(native_str);
                JNIEnv.DeleteLocalRef(native_str1);
                JNIEnv.DeleteLocalRef(native_str2);
            }
        }

        /// <summary>
        /// transfer
        /// </summary>
        /// <param name="context"></param>
        /// <param name="str"></param>
        /// <param name="p2"></param>
        ///<returns>String</returns>

        [Register("transfer", "(Landroid/content/Context;Ljava/lang/String;D)Ljava/lang/String;", "")]
        public static unsafe string Transfer(global::Android.Content.Context context, string str, double p2)
        {
            IntPtr native_str = JNIEnv.NewString(str);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args[0] = new JniArgumentValue((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                __args[1] = new JniArgumentValue(native_str);
                // p2 is sent as a Java double, matching D in the descriptor.
                __args[2] = new JniArgumentValue(p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod("transfer.(Landroid/content/Context;Ljava/lang/String;D)Ljava/lang/String;", __args);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_str);
                // Keeps the context wrapper alive for the duration of the native call.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// xxt
        /// </summary>
        /// <param name="bytes"></param>
        /// <param name="p1"></param>
        ///<returns>byte[]</returns>

        [Register("xxt", "([BI)[B", "")]
        public static unsafe byte[] Xxt(byte[] bytes, int p1)
        {
            // Copies the byte array to a Java byte[] that the Java method may modify.
            global::System.IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray(bytes);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args[0] = new JniArgumentValue(native_bytes);
                __args[1] = new JniArgumentValue(p1);
                var __rm = _members.StaticMethods.InvokeObjectMethod("xxt.([BI)[B", __args);
                // Copies the returned Java byte[] into a new managed array and releases the result
                // reference.
                return (byte[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(byte));
            }
            finally
            {
                // Copies any changes back into the caller's array and frees the Java copy. This is
                // skipped for a null input.
                if (bytes != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_bytes, bytes);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_bytes);
                }
                GC.KeepAlive(bytes);
            }
        }

        /// <summary>
        /// xxtAos
        /// </summary>
        /// <param name="str"></param>
        /// <param name="str1"></param>
        /// <param name="p2"></param>
        ///<returns>String</returns>

        [Register("xxtAos", "(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", "")]
        public static unsafe string XxtAos(string str, string str1, int p2)
        {
            // Both string references are created before the try block so that each one is freed in
            // the finally block.
            global::System.IntPtr native_str = global::Android.Runtime.JNIEnv.NewString(str);
            IntPtr native_str1 = JNIEnv.NewString(str1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args[0] = new JniArgumentValue(native_str);
                __args[1] = new JniArgumentValue(native_str1);
                __args[2] = new JniArgumentValue(p2);
                var __rm = _members.StaticMethods.InvokeObjectMethod("xxtAos.(Ljava/lang/String;Ljava/lang/String;I)Ljava/lang/String;", __args);
                // Converts the returned Java String to managed. The int p2 travels in the last
                // slot, after the two strings.
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees both temporary string references, on success or failure alike.
                JNIEnv.DeleteLocalRef(native_str);
                JNIEnv.DeleteLocalRef(native_str1);
            }
        }

    }
}
