internal delegate void _JniMarshal_PPLIDLLL_V(nint jnienv, nint klass, nint p0, int p1, double p2, nint p3, nint p4, nint p5);

internal delegate void _JniMarshal_PPLLLJZL_V(nint jnienv, nint klass, nint p0, nint p1, nint p2, long p3, bool p4, nint p5);

/// <summary>
/// For example, this one takes env, class, six references, a long, a bool and a reference, and
/// returns a long.
/// </summary>
internal delegate long _JniMarshal_PPLLLLLLJZL_J(nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, nint p4, nint p5, long p6, bool p7, nint p8);

internal delegate void _JniMarshal_PPLLLLLLJZL_V(nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, nint p4, nint p5, long p6, bool p7, nint p8);

internal delegate long _JniMarshal_PPLLLLLLJZ_J(nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, nint p4, nint p5, long p6, bool p7);

internal delegate void _JniMarshal_PPLLLLLLJZ_V(nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, nint p4, nint p5, long p6, bool p7);

internal delegate nint _JniMarshal_PPLLLLZL_L(nint jnienv, nint klass, nint p0, nint p1, nint p2, nint p3, bool p4, nint p5);
