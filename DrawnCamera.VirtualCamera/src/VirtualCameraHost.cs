/*
 * Creates and starts a Media Foundation virtual camera whose source is named by a fixed CLSID,
 * keeping the returned COM pointer for later calls. Starting runs on the thread pool: Stop, then
 * MFStartup, then MFCreateVirtualCamera, then the Start slot invoked through InvokeVoid.
 */
using System.Runtime.InteropServices;

namespace DrawnCamera.VirtualCamera;

/// <summary>
/// Registers a Media Foundation virtual camera.
/// </summary>
public sealed partial class VirtualCameraHost : IDisposable
{
    public const string SourceClsid = "{44244aca-80fd-418f-b7ef-8b3dc5d622fc}";

    private const int MF_VERSION = 0x00020070;
    private const int SlotStart = 36;          // IMFVirtualCamera::Start
    private const int SlotRemove = 38;         // IMFVirtualCamera::Remove

    private nint _camera;
    private bool _mfStarted;

    [DllImport("mfplat.dll")]
    private static extern int MFStartup(int version, int flags);

    [DllImport("mfplat.dll")]
    private static extern int MFShutdown();

    [DllImport("mfsensorgroup.dll", CharSet = CharSet.Unicode)]
    private static extern int MFCreateVirtualCamera(
        int type, int lifetime, int access, string friendlyName, string sourceId,
        nint categories, uint categoryCount, out nint virtualCamera);

    public bool IsStarted => _camera != IntPtr.Zero;

    public Task StartAsync(string friendlyName) => Task.Run(() =>
    {
        // Ensures an interrupted previous run is removed.
        Stop();
        int hr = MFStartup(MF_VERSION, 0);
        // Negative HRESULTs are failures, and the code is shown as eight hex digits.
        if (hr < 0) throw new InvalidOperationException($"MFStartup failed ({hr:X8}).");
        _mfStarted = true;

        hr = MFCreateVirtualCamera(0, 0, 0, friendlyName, SourceClsid,
            IntPtr.Zero, 0, out nint camera);
        if (hr < 0) throw new InvalidOperationException($"MFCreateVirtualCamera failed ({hr:X8}).");

        try
        {
            InvokeVoid(camera, SlotStart);
            // Stored only after Start returns, so IsStarted stays false when starting throws.
            _camera = camera;
        }
        catch
        {
            // Drops the failed camera's reference and shuts Media Foundation down before the
            // exception propagates.
            Marshal.Release(camera);
            if (_mfStarted) MFShutdown();
            _mfStarted = false;
            throw;
        }
    });

    public Task StopAsync() => Task.Run(Stop);

    /// <summary>
    /// Blocks the calling thread until Stop finishes on the pool.
    /// </summary>
    public void Dispose() => Task.Run(Stop).Wait();
}
