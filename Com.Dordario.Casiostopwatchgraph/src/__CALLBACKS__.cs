// The _JniMarshal_* connector delegates this binding uses (each binding assembly carries its own, internal):
// P = pointer (JNI env, then this/class), L = object handle, Z bool, I int, J long, F float; after "_" the return type, V void.
internal delegate void _JniMarshal_PPFZZ_V (System.IntPtr jnienv, System.IntPtr klass, float p0, bool p1, bool p2);
internal delegate void _JniMarshal_PPF_V (System.IntPtr jnienv, System.IntPtr klass, float p0);
/// <summary>
/// The TideData setter callbacks for high tide hour and minute, port id and port list id are cast
/// to this type, so its parameters must stay env, object handle, int, or those casts stop
/// compiling.
/// </summary>
internal delegate void _JniMarshal_PPI_V (System.IntPtr jnienv, System.IntPtr klass, int p0);
/// <summary>
/// Names read left to right in parameter order: PPJJLFF is env, object, two longs, one object
/// handle and two floats, returning nothing.
/// </summary>
internal delegate void _JniMarshal_PPJJLFF_V (System.IntPtr jnienv, System.IntPtr klass, long p0, long p1, System.IntPtr p2, float p3, float p4);
internal delegate void _JniMarshal_PPJJLF_V (System.IntPtr jnienv, System.IntPtr klass, long p0, long p1, System.IntPtr p2, float p3);
internal delegate void _JniMarshal_PPJJLLFF_V (System.IntPtr jnienv, System.IntPtr klass, long p0, long p1, System.IntPtr p2, System.IntPtr p3, float p4, float p5);
internal delegate void _JniMarshal_PPJJLLII_V (System.IntPtr jnienv, System.IntPtr klass, long p0, long p1, System.IntPtr p2, System.IntPtr p3, int p4, int p5);
internal delegate void _JniMarshal_PPJJL_V (System.IntPtr jnienv, System.IntPtr klass, long p0, long p1, System.IntPtr p2);
/// <summary>
/// n_SetTimeDiff_J uses this shape, so the Java long arrives as a full 64-bit C# long.
/// </summary>
internal delegate void _JniMarshal_PPJ_V (System.IntPtr jnienv, System.IntPtr klass, long p0);
internal delegate bool _JniMarshal_PPLLFF_Z (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, System.IntPtr p1, float p2, float p3);
internal delegate void _JniMarshal_PPL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0);
/// <summary>
/// The argument comes in as a raw IntPtr, and both canEqual callbacks wrap it with GetObject before
/// use.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0);
/// <summary>
/// n_SetDstStatus_Z is cast to this type.
/// </summary>
internal delegate void _JniMarshal_PPZ_V (System.IntPtr jnienv, System.IntPtr klass, bool p0);
/// <summary>
/// The IntPtr result is the reference handed back to Java, as n_GetDate and n_GetPortName return.
/// </summary>
internal delegate System.IntPtr _JniMarshal_PP_L (System.IntPtr jnienv, System.IntPtr klass);
internal delegate void _JniMarshal_PP_V (System.IntPtr jnienv, System.IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (System.IntPtr jnienv, System.IntPtr klass);
