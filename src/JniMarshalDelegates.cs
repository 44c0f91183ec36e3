using System;

namespace DevExpress.Android.CollectionView {
    // The signatures of the n_ callbacks, one delegate type each: P is a pointer (the JNI
    // environment and the object's handle come first), L an object handle, I an int, Z a bool and
    // V no result. The letters after the underscore give the result.
    internal delegate IntPtr _JniMarshal_PPIIII_L(IntPtr p0, IntPtr p1, int p2, int p3, int p4, int p5);
    internal delegate void _JniMarshal_PPIIIL_V(IntPtr p0, IntPtr p1, int p2, int p3, int p4, IntPtr p5);
    internal delegate int _JniMarshal_PPII_I(IntPtr p0, IntPtr p1, int p2, int p3);
    internal delegate IntPtr _JniMarshal_PPILI_L(IntPtr p0, IntPtr p1, int p2, IntPtr p3, int p4);
    internal delegate void _JniMarshal_PPIL_V(IntPtr p0, IntPtr p1, int p2, IntPtr p3);
    internal delegate IntPtr _JniMarshal_PPIZI_L(IntPtr p0, IntPtr p1, int p2, bool p3, int p4);
    internal delegate void _JniMarshal_PPIZ_V(IntPtr p0, IntPtr p1, int p2, bool p3);
    internal delegate int _JniMarshal_PPI_I(IntPtr p0, IntPtr p1, int p2);
    internal delegate IntPtr _JniMarshal_PPI_L(IntPtr p0, IntPtr p1, int p2);
    internal delegate void _JniMarshal_PPI_V(IntPtr p0, IntPtr p1, int p2);
    internal delegate void _JniMarshal_PPLIIIIZ_V(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4, int p5, int p6, bool p7);
    internal delegate void _JniMarshal_PPLII_V(IntPtr p0, IntPtr p1, IntPtr p2, int p3, int p4);
    internal delegate IntPtr _JniMarshal_PPLIZI_L(IntPtr p0, IntPtr p1, IntPtr p2, int p3, bool p4, int p5);
    internal delegate int _JniMarshal_PPLI_I(IntPtr p0, IntPtr p1, IntPtr p2, int p3);
    internal delegate void _JniMarshal_PPLLZ_V(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, bool p4);
    internal delegate void _JniMarshal_PPLL_V(IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
    internal delegate int _JniMarshal_PPL_I(IntPtr p0, IntPtr p1, IntPtr p2);
    internal delegate IntPtr _JniMarshal_PPL_L(IntPtr p0, IntPtr p1, IntPtr p2);
    internal delegate void _JniMarshal_PPL_V(IntPtr p0, IntPtr p1, IntPtr p2);
    internal delegate void _JniMarshal_PPZZ_V(IntPtr p0, IntPtr p1, bool p2, bool p3);
    internal delegate void _JniMarshal_PPZ_V(IntPtr p0, IntPtr p1, bool p2);
    internal delegate int _JniMarshal_PP_I(IntPtr p0, IntPtr p1);
    internal delegate IntPtr _JniMarshal_PP_L(IntPtr p0, IntPtr p1);
    internal delegate void _JniMarshal_PP_V(IntPtr p0, IntPtr p1);
    internal delegate bool _JniMarshal_PP_Z(IntPtr p0, IntPtr p1);
}
