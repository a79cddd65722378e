/// <summary>
/// JNI callback: environment, class handle, one bool; returns a reference.
/// </summary>
delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);
