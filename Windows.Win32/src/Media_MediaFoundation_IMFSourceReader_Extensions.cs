/*
 * Adapts IMFSourceReader calls to managed arguments: GUIDs go in by `in` and results come back by
 * `out`, each pinned with `fixed` only while the one forwarded call runs. SetCurrentMediaType
 * instead drops a pointer argument altogether by supplying null for it.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32;

/// <summary>
/// Extension methods for <see cref="IMFSourceReader"/>
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal static class Media_MediaFoundation_IMFSourceReader_Extensions
{
    /// <inheritdoc cref="IMFSourceReader.GetStreamSelection(uint, BOOL*)"/>
    internal static unsafe void GetStreamSelection(this global::Windows.Win32.Media.MediaFoundation.IMFSourceReader @this, uint dwStreamIndex, out global::Windows.Win32.Foundation.BOOL pfSelected)
    {
        // The selection flag is a Win32 BOOL written through the pinned out parameter.
        fixed (global::Windows.Win32.Foundation.BOOL* pfSelected2 = &pfSelected)
        {
            @this.GetStreamSelection(dwStreamIndex, pfSelected2);
        }
    }
    /// <inheritdoc cref="IMFSourceReader.SetCurrentMediaType(uint, uint*, IMFMediaType)"/>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe void SetCurrentMediaType(this global::Windows.Win32.Media.MediaFoundation.IMFSourceReader @this, uint dwStreamIndex, global::Windows.Win32.Media.MediaFoundation.IMFMediaType pMediaType)
    {
        // OverloadResolutionPriority(1) makes the compiler prefer this two-argument form when
        // another overload also fits; it fills the uint* parameter with a null pointer, so the
        // caller never has to supply one.
        @this.SetCurrentMediaType(dwStreamIndex, null, pMediaType);
    }
    /// <inheritdoc cref="IMFSourceReader.SetCurrentPosition(Guid*, PROPVARIANT)"/>
    internal static unsafe void SetCurrentPosition(this global::Windows.Win32.Media.MediaFoundation.IMFSourceReader @this, in global::System.Guid guidTimeFormat, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT varPosition)
    {
        // Only the time-format GUID is pinned; varPosition goes on as a PROPVARIANT, not as an
        // address.
        fixed (global::System.Guid* guidTimeFormat2 = &guidTimeFormat)
        {
            @this.SetCurrentPosition(guidTimeFormat2, varPosition);
        }
    }
    /// <inheritdoc cref="IMFSourceReader.GetServiceForStream(uint, Guid, Guid, void**)"/>
    internal static unsafe void GetServiceForStream(this global::Windows.Win32.Media.MediaFoundation.IMFSourceReader @this, uint dwStreamIndex, in global::System.Guid guidService, in global::System.Guid riid, out void* ppvObject)
    {
        // The out void*, the interface id and the service GUID are each pinned, nested, for the
        // one call.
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
    /// <inheritdoc cref="IMFSourceReader.GetPresentationAttribute(uint, Guid, PROPVARIANT*)"/>
    internal static unsafe void GetPresentationAttribute(this global::Windows.Win32.Media.MediaFoundation.IMFSourceReader @this, uint dwStreamIndex, in global::System.Guid guidAttribute, out global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT pvarAttribute)
    {
        // Here the key is pinned outside and the out PROPVARIANT inside; the call writes the
        // attribute straight into the caller's variable, and nothing here clears it afterwards.
        fixed (global::System.Guid* guidAttribute2 = &guidAttribute)
        {
            fixed (global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT* pvarAttribute2 = &pvarAttribute)
            {
                @this.GetPresentationAttribute(dwStreamIndex, guidAttribute2, pvarAttribute2);
            }
        }
    }
}
