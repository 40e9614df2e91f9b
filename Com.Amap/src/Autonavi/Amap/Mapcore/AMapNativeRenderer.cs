/*
 * Forwards C# calls to static methods of one Java class through JNI. NativeDrawLineInit takes no
 * arguments, and the four draw methods pass float and int arrays along with scalar ints, floats
 * and booleans. Each draw method follows the same steps. It copies every managed array into a new
 * Java array, packs those handles and the scalars into a stack-allocated JniArgumentValue block in
 * signature order, and invokes the method through the shared _members table. Then, in a finally
 * block, it copies each non-null array back and deletes its local reference.
 */
using System;
using Java.Interop;
using Android.Runtime;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Autonavi.Amap.Mapcore
{
    [Register("com/autonavi/amap/mapcore/AMapNativeRenderer", DoNotGenerateAcw = true)]
    public class AMapNativeRenderer : Object
    {
        /// <summary>
        /// Keyed on the Java class path. Every static call below looks up its method by name and
        /// signature through this table, so the path and each signature string must match the Java
        /// side.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/autonavi/amap/mapcore/AMapNativeRenderer", typeof(AMapNativeRenderer));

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
        protected AMapNativeRenderer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe AMapNativeRenderer() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound to this wrapper, so no second
            // instance is made.
            if (Handle != IntPtr.Zero)
            {
                return;
            }
            JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // The handle is set before FinishCreateInstance runs the Java ()V constructor, so the
            // constructor acts on the object bound here. TransferLocalRef gives the local
            // reference to the wrapper.
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register("nativeDrawGradientColorLine", "([FIF[II[III[FII)V", "")]
        public static unsafe void NativeDrawGradientColorLine(float[] p0, int p1, float p2, int[] p3, int p4, int[] p5, int p6, int p7, float[] p8, int p9, int p10)
        {
            // There are four arrays and four Java copies. p0 and p8 become Java float arrays, and
            // p3 and p5 become Java int arrays, matching the [F, [I, [I, [F entries of the
            // signature.
            IntPtr intPtr = JNIEnv.NewArray(p0);
            IntPtr intPtr2 = JNIEnv.NewArray(p3);
            IntPtr intPtr3 = JNIEnv.NewArray(p5);
            IntPtr intPtr4 = JNIEnv.NewArray(p8);
            try
            {
                // The signature ([FIF[II[III[FII)V reads float[], int, float, int[], int, int[],
                // int, int, float[], int, int, which gives 11 slots. Each array slot takes its
                // Java handle and the rest take the scalars directly.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[11];
                ptr[0] = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(p1);
                ptr[2] = new JniArgumentValue(p2);
                ptr[3] = new JniArgumentValue(intPtr2);
                ptr[4] = new JniArgumentValue(p4);
                ptr[5] = new JniArgumentValue(intPtr3);
                ptr[6] = new JniArgumentValue(p6);
                ptr[7] = new JniArgumentValue(p7);
                ptr[8] = new JniArgumentValue(intPtr4);
                ptr[9] = new JniArgumentValue(p9);
                ptr[10] = new JniArgumentValue(p10);
                _members.StaticMethods.InvokeVoidMethod("nativeDrawGradientColorLine.([FIF[II[III[FII)V", ptr);
            }
            finally
            {
                // Each array has its own null check, so a null argument only skips its own
                // copy-back. Every non-null array gets its Java contents copied back and its local
                // reference deleted, even when the call threw.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(intPtr, p0);
                    JNIEnv.DeleteLocalRef(intPtr);
                }
                if (p3 != null)
                {
                    JNIEnv.CopyArray(intPtr2, p3);
                    JNIEnv.DeleteLocalRef(intPtr2);
                }
                if (p5 != null)
                {
                    JNIEnv.CopyArray(intPtr3, p5);
                    JNIEnv.DeleteLocalRef(intPtr3);
                }
                if (p8 != null)
                {
                    JNIEnv.CopyArray(intPtr4, p8);
                    JNIEnv.DeleteLocalRef(intPtr4);
                    GC.KeepAlive(p0);
                    GC.KeepAlive(p3);
                    GC.KeepAlive(p5);
                    GC.KeepAlive(p8);
                }
            }
        }

        [Register("nativeDrawLineByMultiColor", "([FIFI[II[II[FII)V", "")]
        public static unsafe void NativeDrawLineByMultiColor(float[] p0, int p1, float p2, int p3, int[] p4, int p5, int[] p6, int p7, float[] p8, int p9, int p10)
        {
            // Same steps as NativeDrawGradientColorLine, but slot 3 here is a plain int where that
            // method has an int[], so the arrays are p0, p4, p6 and p8.
            IntPtr intPtr = JNIEnv.NewArray(p0);
            IntPtr intPtr2 = JNIEnv.NewArray(p4);
            IntPtr intPtr3 = JNIEnv.NewArray(p6);
            IntPtr intPtr4 = JNIEnv.NewArray(p8);
            try
            {
                // The signature ([FIFI[II[II[FII)V reads float[], int, float, int, int[], int,
                // int[], int, float[], int, int, which gives 11 slots.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[11];
                ptr[0] = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(p1);
                ptr[2] = new JniArgumentValue(p2);
                ptr[3] = new JniArgumentValue(p3);
                ptr[4] = new JniArgumentValue(intPtr2);
                ptr[5] = new JniArgumentValue(p5);
                ptr[6] = new JniArgumentValue(intPtr3);
                ptr[7] = new JniArgumentValue(p7);
                ptr[8] = new JniArgumentValue(intPtr4);
                ptr[9] = new JniArgumentValue(p9);
                ptr[10] = new JniArgumentValue(p10);
                _members.StaticMethods.InvokeVoidMethod("nativeDrawLineByMultiColor.([FIFI[II[II[FII)V", ptr);
            }
            finally
            {
                // Copy-back uses the same Java handles that were passed in, so the caller's p0,
                // p4, p6 and p8 end up holding whatever the Java method left in them.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(intPtr, p0);
                    JNIEnv.DeleteLocalRef(intPtr);
                }
                if (p4 != null)
                {
                    JNIEnv.CopyArray(intPtr2, p4);
                    JNIEnv.DeleteLocalRef(intPtr2);
                }
                if (p6 != null)
                {
                    JNIEnv.CopyArray(intPtr3, p6);
                    JNIEnv.DeleteLocalRef(intPtr3);
                }
                if (p8 != null)
                {
                    JNIEnv.CopyArray(intPtr4, p8);
                    JNIEnv.DeleteLocalRef(intPtr4);
                    GC.KeepAlive(p0);
                    GC.KeepAlive(p4);
                    GC.KeepAlive(p6);
                    GC.KeepAlive(p8);
                }
            }
        }

        [Register("nativeDrawLineByMultiTextureID", "([FIF[II[IIF[FII)V", "")]
        public static unsafe void NativeDrawLineByMultiTextureID(float[] p0, int p1, float p2, int[] p3, int p4, int[] p5, int p6, float p7, float[] p8, int p9, int p10)
        {
            // The arrays are p0 and p8 as float arrays and p3 and p5 as int arrays. The only
            // difference from the gradient signature is position 7, which here is a float (p7)
            // instead of an int.
            IntPtr intPtr = JNIEnv.NewArray(p0);
            IntPtr intPtr2 = JNIEnv.NewArray(p3);
            IntPtr intPtr3 = JNIEnv.NewArray(p5);
            IntPtr intPtr4 = JNIEnv.NewArray(p8);
            try
            {
                // ptr[7] carries float p7. The JniArgumentValue overload chosen by its C# type has
                // to agree with the F at that position in the signature.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[11];
                ptr[0] = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(p1);
                ptr[2] = new JniArgumentValue(p2);
                ptr[3] = new JniArgumentValue(intPtr2);
                ptr[4] = new JniArgumentValue(p4);
                ptr[5] = new JniArgumentValue(intPtr3);
                ptr[6] = new JniArgumentValue(p6);
                ptr[7] = new JniArgumentValue(p7);
                ptr[8] = new JniArgumentValue(intPtr4);
                ptr[9] = new JniArgumentValue(p9);
                ptr[10] = new JniArgumentValue(p10);
                _members.StaticMethods.InvokeVoidMethod("nativeDrawLineByMultiTextureID.([FIF[II[IIF[FII)V", ptr);
            }
            finally
            {
                if (p0 != null)
                {
                    JNIEnv.CopyArray(intPtr, p0);
                    JNIEnv.DeleteLocalRef(intPtr);
                }
                if (p3 != null)
                {
                    JNIEnv.CopyArray(intPtr2, p3);
                    JNIEnv.DeleteLocalRef(intPtr2);
                }
                if (p5 != null)
                {
                    JNIEnv.CopyArray(intPtr3, p5);
                    JNIEnv.DeleteLocalRef(intPtr3);
                }
                if (p8 != null)
                {
                    JNIEnv.CopyArray(intPtr4, p8);
                    JNIEnv.DeleteLocalRef(intPtr4);
                    GC.KeepAlive(p0);
                    GC.KeepAlive(p3);
                    GC.KeepAlive(p5);
                    GC.KeepAlive(p8);
                }
            }
        }

        [Register("nativeDrawLineByTextureID", "([FIFIFFFFFZZZ[FII)V", "")]
        public static unsafe void NativeDrawLineByTextureID(float[] p0, int p1, float p2, int p3, float p4, float p5, float p6, float p7, float p8, bool p9, bool p10, bool p11, float[] p12, int p13, int p14)
        {
            // Only p0 and p12 are arrays; everything between them is scalar, including three
            // booleans at positions 9 to 11.
            IntPtr intPtr = JNIEnv.NewArray(p0);
            IntPtr intPtr2 = JNIEnv.NewArray(p12);
            try
            {
                // The signature ([FIFIFFFFFZZZ[FII)V reads float[], int, float, int, five floats,
                // three booleans, float[], int, int, which gives 15 slots. The polyline class's
                // method of the same Java name has an extra leading long, so it uses sixteen.
                JniArgumentValue* ptr = stackalloc JniArgumentValue[15];
                ptr[0] = new JniArgumentValue(intPtr);
                ptr[1] = new JniArgumentValue(p1);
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
                ptr[12] = new JniArgumentValue(intPtr2);
                ptr[13] = new JniArgumentValue(p13);
                ptr[14] = new JniArgumentValue(p14);
                _members.StaticMethods.InvokeVoidMethod("nativeDrawLineByTextureID.([FIFIFFFFFZZZ[FII)V", ptr);
            }
            finally
            {
                // p0 and p12 are copied back in finally, so the managed arrays are updated and the
                // local references freed even if the Java method throws.
                if (p0 != null)
                {
                    JNIEnv.CopyArray(intPtr, p0);
                    JNIEnv.DeleteLocalRef(intPtr);
                }
                if (p12 != null)
                {
                    JNIEnv.CopyArray(intPtr2, p12);
                    JNIEnv.DeleteLocalRef(intPtr2);
                    GC.KeepAlive(p0);
                    GC.KeepAlive(p12);
                }
            }
        }

        [Register("nativeDrawLineInit", "()V", "")]
        public static unsafe void NativeDrawLineInit()
        {
            // Passes null for the argument block because the ()V signature has no parameters.
            _members.StaticMethods.InvokeVoidMethod("nativeDrawLineInit.()V", null);
        }
    }
}
