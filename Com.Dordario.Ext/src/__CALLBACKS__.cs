/// <summary>
/// Each name encodes the native signature: after two leading pointer slots (JNI environment and the
/// Java class or instance), letters give parameter types, D double, F float, Z bool, L object
/// handle, and the suffix after the underscore is the return type, V for void. PPDDL_V is (double,
/// double, handle) returning nothing.
/// </summary>
internal delegate void _JniMarshal_PPDDL_V (System.IntPtr jnienv, System.IntPtr klass, double p0, double p1, System.IntPtr p2);
/// <summary>
/// A returned L is a raw IntPtr, like an L parameter. For example, PPDD_L takes (double, double)
/// and returns a handle.
/// </summary>
internal delegate System.IntPtr _JniMarshal_PPDD_L (System.IntPtr jnienv, System.IntPtr klass, double p0, double p1);
internal delegate void _JniMarshal_PPDD_V (System.IntPtr jnienv, System.IntPtr klass, double p0, double p1);
/// <summary>
/// A single letter after PP means the method takes one parameter, p0, here a double.
/// </summary>
internal delegate void _JniMarshal_PPD_V (System.IntPtr jnienv, System.IntPtr klass, double p0);
/// <summary>
/// Parameter order must match the Java method exactly; JNI passes arguments positionally.
/// </summary>
internal delegate float _JniMarshal_PPFFFF_F (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, float p2, float p3);
/// <summary>
/// Letters of mixed types keep their position. Here Z is the fourth argument, p3, after three
/// floats, so it differs from PPFFFF_F only in that slot.
/// </summary>
internal delegate float _JniMarshal_PPFFFZ_F (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, float p2, bool p3);
internal delegate System.IntPtr _JniMarshal_PPFFF_L (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, float p2);
internal delegate void _JniMarshal_PPFFF_V (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, float p2);
internal delegate void _JniMarshal_PPFFZ_V (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1, bool p2);
internal delegate System.IntPtr _JniMarshal_PPFF_L (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1);
internal delegate void _JniMarshal_PPFF_V (System.IntPtr jnienv, System.IntPtr klass, float p0, float p1);
internal delegate System.IntPtr _JniMarshal_PPFL_L (System.IntPtr jnienv, System.IntPtr klass, float p0, System.IntPtr p1);
internal delegate float _JniMarshal_PPF_F (System.IntPtr jnienv, System.IntPtr klass, float p0);
internal delegate void _JniMarshal_PPF_V (System.IntPtr jnienv, System.IntPtr klass, float p0);
internal delegate System.IntPtr _JniMarshal_PPILL_L (System.IntPtr jnienv, System.IntPtr klass, int p0, System.IntPtr p1, System.IntPtr p2);
internal delegate void _JniMarshal_PPIL_V (System.IntPtr jnienv, System.IntPtr klass, int p0, System.IntPtr p1);
/// <summary>
/// J stands for a 64-bit long. As the suffix it is the return type, so PPI_J takes an int and
/// returns a long.
/// </summary>
internal delegate long _JniMarshal_PPI_J (System.IntPtr jnienv, System.IntPtr klass, int p0);
internal delegate System.IntPtr _JniMarshal_PPI_L (System.IntPtr jnienv, System.IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (System.IntPtr jnienv, System.IntPtr klass, int p0);
internal delegate System.IntPtr _JniMarshal_PPJ_L (System.IntPtr jnienv, System.IntPtr klass, long p0);
internal delegate void _JniMarshal_PPJ_V (System.IntPtr jnienv, System.IntPtr klass, long p0);
internal delegate void _JniMarshal_PPLD_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, double p1);
/// <summary>
/// This is the longest signature here. Its seven arguments p0 to p6 follow the letter order L, I,
/// I, I, Z, L, L.
/// </summary>
internal delegate void _JniMarshal_PPLIIIZLL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, int p1, int p2, int p3, bool p4, System.IntPtr p5, System.IntPtr p6);
internal delegate void _JniMarshal_PPLI_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLLLL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, System.IntPtr p1, System.IntPtr p2, System.IntPtr p3);
internal delegate void _JniMarshal_PPLLL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, System.IntPtr p1, System.IntPtr p2);
internal delegate void _JniMarshal_PPLLZZ_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, System.IntPtr p1, bool p2, bool p3);
internal delegate System.IntPtr _JniMarshal_PPLL_L (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, System.IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, System.IntPtr p1);
/// <summary>
/// Z as the suffix means a bool return. PPLL_Z takes two handles, and PPLL_L and PPLL_V take the
/// same two but return a handle and nothing.
/// </summary>
internal delegate bool _JniMarshal_PPLL_Z (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, System.IntPtr p1);
internal delegate void _JniMarshal_PPLZZZL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, bool p1, bool p2, bool p3, System.IntPtr p4);
internal delegate System.IntPtr _JniMarshal_PPLZ_L (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0, bool p1);
internal delegate int _JniMarshal_PPL_I (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0);
internal delegate System.IntPtr _JniMarshal_PPL_L (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0);
internal delegate void _JniMarshal_PPL_V (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0);
internal delegate bool _JniMarshal_PPL_Z (System.IntPtr jnienv, System.IntPtr klass, System.IntPtr p0);
internal delegate void _JniMarshal_PPZL_V (System.IntPtr jnienv, System.IntPtr klass, bool p0, System.IntPtr p1);
internal delegate void _JniMarshal_PPZ_V (System.IntPtr jnienv, System.IntPtr klass, bool p0);
/// <summary>
/// Nothing between PP and the underscore means the method takes only the two pointer slots. The
/// suffix alone then sets the return type, here double, and F, I, J, L, V and Z below follow the
/// same pattern.
/// </summary>
internal delegate double _JniMarshal_PP_D (System.IntPtr jnienv, System.IntPtr klass);
internal delegate float _JniMarshal_PP_F (System.IntPtr jnienv, System.IntPtr klass);
internal delegate int _JniMarshal_PP_I (System.IntPtr jnienv, System.IntPtr klass);
internal delegate long _JniMarshal_PP_J (System.IntPtr jnienv, System.IntPtr klass);
internal delegate System.IntPtr _JniMarshal_PP_L (System.IntPtr jnienv, System.IntPtr klass);
internal delegate void _JniMarshal_PP_V (System.IntPtr jnienv, System.IntPtr klass);
internal delegate bool _JniMarshal_PP_Z (System.IntPtr jnienv, System.IntPtr klass);
