using System.Runtime.InteropServices;

namespace DrawnCamera.VirtualCamera;

public sealed partial class VirtualCameraHost
{
    /// <summary>
    /// Removes the camera if one is registered, releases it, and balances a successful MFStartup
    /// with MFShutdown. Does nothing when neither was done.
    /// </summary>
    public void Stop()
    {
        var camera = _camera;
        _camera = IntPtr.Zero;
        if (camera != IntPtr.Zero)
        {
            try
            {
                InvokeVoid(camera, SlotRemove);
            }
            finally
            {
                Marshal.Release(camera);
            }
        }

        if (_mfStarted)
        {
            _mfStarted = false;
            MFShutdown();
        }
    }

    /// <summary>
    /// Calls the COM method at the given vtable slot of the object with no arguments and throws for
    /// a failing HRESULT.
    /// </summary>
    private static unsafe void InvokeVoid(nint comObject, int slot)
    {
        var vtable = *(nint**)comObject;
        var method = (delegate* unmanaged[Stdcall]<nint, int>)vtable[slot];
        int hr = method(comObject);
        if (hr < 0) Marshal.ThrowExceptionForHR(hr);
    }
}
