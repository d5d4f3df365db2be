// The JNI marshalling delegates that the binding's callback connectors name (generator output:
// P = pointer, L = object handle, Z = bool, S = short, I = int, J = long, F = float, D = double, V = void).
using System;

/// <summary>
/// In every delegate here the first two parameters are the JNI environment pointer and the class or
/// instance handle. The letters between "PP" and the last underscore give the remaining parameter
/// types in order, and the letter after that underscore gives the return type, so this one takes
/// two doubles and a bool and returns nothing.
/// </summary>
delegate void _JniMarshal_PPDDZ_V (IntPtr jnienv, IntPtr klass, double p0, double p1, bool p2);
delegate void _JniMarshal_PPFS_V (IntPtr jnienv, IntPtr klass, float p0, short p1);
delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
delegate void _JniMarshal_PPJJ_V (IntPtr jnienv, IntPtr klass, long p0, long p1);
/// <summary>
/// Object handles, both passed in and returned, travel as IntPtr. The callback hands back a handle
/// rather than a managed object.
/// </summary>
delegate IntPtr _JniMarshal_PPLJL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1, IntPtr p2);
delegate IntPtr _JniMarshal_PPLJ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, long p1);
delegate void _JniMarshal_PPLLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, bool p2);
delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate IntPtr _JniMarshal_PPLZJ_L (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1, long p2);
delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPS_V (IntPtr jnienv, IntPtr klass, short p0);
delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
delegate short _JniMarshal_PP_S (IntPtr jnienv, IntPtr klass);
delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
/// <summary>
/// The Z return comes back to Java as a bool. The D, F, J and S letters map to the matching C#
/// value types.
/// </summary>
delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
