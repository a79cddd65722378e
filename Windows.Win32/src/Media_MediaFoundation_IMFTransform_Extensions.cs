/*
 * Adapts IMFTransform calls so that stream IDs and output buffers are given as arrays whose
 * lengths become the count arguments, and stream info structs come back through pinned `out`
 * parameters.
 */
namespace Windows.Win32;

/// <summary>
/// Extension methods for <see cref="IMFTransform"/>
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal static class Media_MediaFoundation_IMFTransform_Extensions
{
    /// <inheritdoc cref="IMFTransform.GetStreamIDs(uint, uint*, uint, uint*)"/>
    internal static void GetStreamIDs(this global::Windows.Win32.Media.MediaFoundation.IMFTransform @this, uint[] pdwInputIDs, uint[] pdwOutputIDs)
    {
        // Each count is its array's length, or 0 for null: a 2-element input array with a null
        // output array sends 2, the array, 0 and null.
        @this.GetStreamIDs((uint)(pdwInputIDs != null ? pdwInputIDs.Length : 0), pdwInputIDs, (uint)(pdwOutputIDs != null ? pdwOutputIDs.Length : 0), pdwOutputIDs);
    }
    /// <inheritdoc cref="IMFTransform.GetInputStreamInfo(uint, MFT_INPUT_STREAM_INFO*)"/>
    internal static unsafe void GetInputStreamInfo(this global::Windows.Win32.Media.MediaFoundation.IMFTransform @this, uint dwInputStreamID, out global::Windows.Win32.Media.MediaFoundation.MFT_INPUT_STREAM_INFO pStreamInfo)
    {
        // The info struct is pinned and written in place through its address; the output-stream
        // version below works the same way.
        fixed (global::Windows.Win32.Media.MediaFoundation.MFT_INPUT_STREAM_INFO* pStreamInfo2 = &pStreamInfo)
        {
            @this.GetInputStreamInfo(dwInputStreamID, pStreamInfo2);
        }
    }
    /// <inheritdoc cref="IMFTransform.GetOutputStreamInfo(uint, MFT_OUTPUT_STREAM_INFO*)"/>
    internal static unsafe void GetOutputStreamInfo(this global::Windows.Win32.Media.MediaFoundation.IMFTransform @this, uint dwOutputStreamID, out global::Windows.Win32.Media.MediaFoundation.MFT_OUTPUT_STREAM_INFO pStreamInfo)
    {
        fixed (global::Windows.Win32.Media.MediaFoundation.MFT_OUTPUT_STREAM_INFO* pStreamInfo2 = &pStreamInfo)
        {
            @this.GetOutputStreamInfo(dwOutputStreamID, pStreamInfo2);
        }
    }
    /// <inheritdoc cref="IMFTransform.ProcessOutput(uint, uint, MFT_OUTPUT_DATA_BUFFER*, uint*)"/>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void ProcessOutput(this global::Windows.Win32.Media.MediaFoundation.IMFTransform @this, uint dwFlags, global::Windows.Win32.Media.MediaFoundation.MFT_OUTPUT_DATA_BUFFER[] pOutputSamples, out uint pdwStatus)
    {
        // OverloadResolutionPriority(1) makes this array form the compiler's choice when another
        // overload also fits; the count is the array length, so a one-element array sends 1 and
        // null sends 0.
        @this.ProcessOutput(dwFlags, (uint)(pOutputSamples != null ? pOutputSamples.Length : 0), pOutputSamples, out pdwStatus);
    }
}
