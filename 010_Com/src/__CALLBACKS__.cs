/// <summary>
/// Each name encodes the native signature: after two leading pointer slots (JNI environment and the
/// Java class or instance), letters give parameter types, D double, F float, Z bool, L object
/// handle, and the suffix after the underscore is the return type, V for void. PPDDL_V is (double,
/// double, handle) returning nothing.
/// </summary>
internal delegate void _JniMarshal_PPDDL_V (System.IntPtr jnienv, System.IntPtr klass, double p0, double p1, System.IntPtr p2);
internal delegate System.IntPtr _JniMarshal_PPDD_L (System.IntPtr jnienv, System.IntPtr klass, double p0, double p1);
internal delegate void _JniMarshal_PPDD_V (System.IntPtr jnienv, System.IntPtr klass, double p0, double p1);
internal delegate void _JniMarshal_PPD_V (System.IntPtr jnienv, System.IntPtr klass, double p0);
/// <summary>
/// Parameter order must match the Java method exactly; JNI passes arguments positionally.
/// </summary>
internal delegate float _JniMarshal_PPFFFF_F (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, float p2, float p3);
internal delegate float _JniMarshal_PPFFFZ_F (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, float p2, bool p3);
internal delegate System.IntPtr _JniMarshal_PPFFF_L (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, float p2);
internal delegate void _JniMarshal_PPFFF_V (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, float p2);
internal delegate void _JniMarshal_PPFFZ_V (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, bool p2);
internal delegate System.IntPtr _JniMarshal_PPFF_L (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1);
internal delegate void _JniMarshal_PPFF_V (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1);
internal delegate System.IntPtr _JniMarshal_PPFL_L (System.IntPtr jnienv, System.IntPtr klass, float p0, System.IntPtr p1);
internal delegate float _JniMarshal_PPF_F (System.IntPtr jnienv, System.IntPtr klass, float p0);
