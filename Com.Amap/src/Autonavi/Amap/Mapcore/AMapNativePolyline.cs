/*
 * Forwards C# calls to static methods of one Java class through JNI. NativeCreate returns a long,
 * NativeDestroy and NativeSetGLShaderManager take longs, and NativeDrawLineByTextureID passes a
 * long, two float arrays and a run of scalars. Every call goes through the shared _members table,
 * which finds the Java method by its name-and-signature string and passes it a stack-allocated
 * argument block. The float arrays are copied into new Java arrays before the call and copied back
 * afterwards, so the managed arrays show any changes the Java method made.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Autonavi.Amap.Mapcore
{
    [Register("com/autonavi/amap/mapcore/AMapNativePolyline", DoNotGenerateAcw = true)]
    public class AMapNativePolyline : Object
    {
        /// <summary>
        /// Keyed on the Java class path. Each property and method below resolves its class and
        /// method IDs through this table, so the path must match the Java class exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/autonavi/amap/mapcore/AMapNativePolyline", typeof(AMapNativePolyline));

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object handle; transfer says whether this wrapper takes over that
        /// reference.
        /// </summary>
        protected AMapNativePolyline(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AMapNativePolyline() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this wrapper, so a second
            // instance is not created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle has to be set before FinishCreateInstance, which runs the Java ()V
            // constructor on the object now bound to this wrapper. TransferLocalRef hands the
            // local reference over to the wrapper.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("nativeCreate", "()J", "")]
        public static unsafe long NativeCreate()
        {
            return _members.StaticMethods.InvokeInt64Method("nativeCreate.()J", null);
        }

        [Register("nativeDestroy", "(J)J", "")]
        public static unsafe long NativeDestroy(long p0)
        {
            // One slot per parameter of the (J)J signature: a single long goes in and a long comes
            // back.
            JniArgumentValue* ptr = stackalloc JniArgumentValue[1];
            ptr[0] = new JniArgumentValue(p0);
            return _members.StaticMethods.InvokeInt64Method("nativeDestroy.(J)J", ptr);
        }

        [Register("nativeDrawLineByTextureID", "(J[FIFIFFFFFZZZ[FII)V", "")]
        public static unsafe void NativeDrawLineByTextureID(long p0, float[] p1, int p2, float p3, int p4, float p5, float p6, float p7, float p8, float p9, bool p10, bool p11, bool p12, float[] p13, int p14, int p15)
        {
            // Both managed float arrays are copied into new Java arrays, and those Java handles,
            // not the managed arrays, go into the argument slots.
            IntPtr intPtr = JNIEnv.NewArray(p1);
            IntPtr intPtr2 = JNIEnv.NewArray(p13);
            try
            {
                // The signature (J[FIFIFFFFFZZZ[FII)V reads long, float[], int, float, int, five
                // floats, three booleans, float[], int, int, which gives 1+1+1+1+1+5+3+1+2 = 16
                // slots. Slot order must follow the signature.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[16];
                ptr[0] = new JniArgumentValue(p0);
                ptr[1] = new JniArgumentValue(intPtr);
                ptr[2] = new JniArgumentValue(p2);
                ptr[3] = new JniArgumentValue(p3);
                ptr[4] = new JniArgumentValue(p4);
                ptr[5] = new JniArgumentValue(p5);
                ptr[6] = new JniArgumentValue(p6);
                ptr[7] = new JniArgumentValue(p7);
                ptr[8] = new JniArgumentValue(p8);
                ptr[9] = new JniArgumentValue(p9);
                ptr[10] = new JniArgumentValue(p10);
                ptr[11] = new JniArgumentValue(p11);
                ptr[12] = new JniArgumentValue(p12);
                ptr[13] = new JniArgumentValue(intPtr2);
                ptr[14] = new JniArgumentValue(p14);
                ptr[15] = new JniArgumentValue(p15);
                _members.StaticMethods.InvokeVoidMethod("nativeDrawLineByTextureID.(J[FIFIFFFFFZZZ[FII)V", ptr);
            }
            finally
            {
                // This runs even if the call throws. It copies the Java array back into p1 so
                // changes made on the Java side reach the caller, then releases the local
                // reference.
                if (p1 != null)
                {
                    JNIEnv.CopyArray(intPtr, p1);
                    JNIEnv.DeleteLocalRef(intPtr);
                }
                if (p13 != null)
                {
                    JNIEnv.CopyArray(intPtr2, p13);
                    JNIEnv.DeleteLocalRef(intPtr2);
                    GC.KeepAlive(p1);
                    GC.KeepAlive(p13);
                }
            }
        }

        [Register("nativeSetGLShaderManager", "(JJ)V", "")]
        public static unsafe void NativeSetGLShaderManager(long p0, long p1)
        {
            // Two long slots matching (JJ)V, in the same order as p0 and p1.
            JniArgumentValue* ptr = stackalloc JniArgumentValue[2];
            ptr[0] = new JniArgumentValue(p0);
            ptr[1] = new JniArgumentValue(p1);
            _members.StaticMethods.InvokeVoidMethod("nativeSetGLShaderManager.(JJ)V", ptr);
        }
    }
}
