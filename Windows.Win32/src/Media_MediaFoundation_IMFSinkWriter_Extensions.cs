/*
 * Adapts two IMFSinkWriter calls so that GUIDs go in by `in` reference and results come back
 * through `out` parameters, pinning each with `fixed` for the duration of the call.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32;

/// <summary>
/// Extension methods for <see cref="IMFSinkWriter"/>
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal static class Media_MediaFoundation_IMFSinkWriter_Extensions
{
    /// <inheritdoc cref="IMFSinkWriter.GetServiceForStream(uint, Guid, Guid, void**)"/>
    internal static unsafe void GetServiceForStream(this global::Windows.Win32.Media.MediaFoundation.IMFSinkWriter @this, uint dwStreamIndex, in global::System.Guid guidService, in global::System.Guid riid, out void* ppvObject)
    {
        // Three pins nest here: the out void*, the interface id and the service GUID, all held
        // until the single call returns; dwStreamIndex is passed as a plain number.
        fixed (void** ppvObject2 = &ppvObject)
        {
            fixed (global::System.Guid* riid2 = &riid)
            {
                fixed (global::System.Guid* guidService2 = &guidService)
                {
                    @this.GetServiceForStream(dwStreamIndex, guidService2, riid2, ppvObject2);
                }
            }
        }
    }
    /// <inheritdoc cref="IMFSinkWriter.GetStatistics(uint, MF_SINK_WRITER_STATISTICS*)"/>
    internal static unsafe void GetStatistics(this global::Windows.Win32.Media.MediaFoundation.IMFSinkWriter @this, uint dwStreamIndex, out global::Windows.Win32.Media.MediaFoundation.MF_SINK_WRITER_STATISTICS pStats)
    {
        // The statistics struct is pinned and filled in place through its address.
        fixed (global::Windows.Win32.Media.MediaFoundation.MF_SINK_WRITER_STATISTICS* pStats2 = &pStats)
        {
            @this.GetStatistics(dwStreamIndex, pStats2);
        }
    }
}
