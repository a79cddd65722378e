/*
 * Wraps a native device context so C# code can bind and read pipeline state using spans and
 * references instead of raw pointers and counts. Each span overload pins its span, takes the
 * element count from the span's Length, and forwards to the pointer overload. Where two spans must
 * describe the same slots, or a four-float array is expected, the lengths are checked first and
 * ArgumentException is thrown before any native call. QueryInterface<T> and the private-data
 * helpers pin their Guid arguments the same way.
 */
namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.Guid("C0BFA96C-E089-44FB-8EAF-26F8796190DA")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe partial struct ID3D11DeviceContext_unmanaged : IComIID
{
    /// <summary>
    /// This is the sole instance field: a pointer to the native function table, which makes the
    /// struct pointer-compatible with the native object.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Both riid and ppvObject are pinned, so the native side reads the caller's Guid in place and
    /// writes the interface pointer directly into the caller's variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal Windows.Win32.Foundation.HRESULT QueryInterface( in global::System.Guid riid, out void* ppvObject) { fixed(void** ppvObject2 = &ppvObject) { fixed(global::System.Guid* riid2 = &riid) { return this.QueryInterface(riid2, ppvObject2); } } }

    /// <summary>
    /// pDataSize stays a ref: the caller's buffer size goes in, and the size reported by the native
    /// side comes back in the same variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetPrivateData( in global::System.Guid guid, ref uint pDataSize, void* pData) { fixed(global::System.Guid* guid2 = &guid) { this.GetPrivateData(guid2, ref pDataSize, pData); } }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void SetPrivateData( in global::System.Guid guid, uint DataSize, void* pData) { fixed(global::System.Guid* guid2 = &guid) { this.SetPrivateData(guid2, DataSize, pData); } }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface( in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData) { fixed(global::System.Guid* guid2 = &guid) { this.SetPrivateDataInterface(guid2, pData); } }

    /// <summary>
    /// The buffer count comes from pOffsets, and ppVertexBuffers is passed by reference as the
    /// first of that many buffer pointers. Strides and offsets must be the same length. With two of
    /// each, NumBuffers is 2. Two strides and three offsets throw ArgumentException after pinning
    /// but before the native call, so nothing is bound.
    /// </summary>
    internal void IASetVertexBuffers(uint StartSlot, in Windows.Win32.Graphics.Direct3D11.ID3D11Buffer_unmanaged* ppVertexBuffers, global::System.ReadOnlySpan<uint> pStrides, global::System.ReadOnlySpan<uint> pOffsets) { fixed(uint* pOffsets2 = &pOffsets.GetPinnableReference()) { fixed(uint* pStrides2 = &pStrides.GetPinnableReference()) { if(pStrides.Length != pOffsets.Length) {
        throw new global::System.ArgumentException();
    }
 this.IASetVertexBuffers(StartSlot, (uint)pOffsets.Length, in ppVertexBuffers, pStrides2, pOffsets2); } } }

    /// <summary>
    /// The UAV count comes from pUAVInitialCounts.Length, while NumRTVs is passed through as given
    /// and is not checked against anything.
    /// </summary>
    internal void OMSetRenderTargetsAndUnorderedAccessViews(uint NumRTVs, in Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView_unmanaged* ppRenderTargetViews, Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView_unmanaged* pDepthStencilView, uint UAVStartSlot, in Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView_unmanaged* ppUnorderedAccessViews, global::System.ReadOnlySpan<uint> pUAVInitialCounts) { fixed(uint* pUAVInitialCounts2 = &pUAVInitialCounts.GetPinnableReference()) { this.OMSetRenderTargetsAndUnorderedAccessViews(NumRTVs, in ppRenderTargetViews, pDepthStencilView, UAVStartSlot, (uint)pUAVInitialCounts.Length, in ppUnorderedAccessViews, pUAVInitialCounts2); } }

    /// <summary>
    /// BlendFactor needs at least four floats. An empty or three-element span throws
    /// ArgumentException. Only a pointer to the first element is forwarded, so a longer span is
    /// accepted as is.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void OMSetBlendState(Windows.Win32.Graphics.Direct3D11.ID3D11BlendState_unmanaged* pBlendState, global::System.ReadOnlySpan<float> BlendFactor, uint SampleMask) { fixed(float* BlendFactor2 = &BlendFactor.GetPinnableReference()) { if(BlendFactor.Length < 4) {
        throw new global::System.ArgumentException();
    }
 this.OMSetBlendState(pBlendState, BlendFactor2, SampleMask); } }

    /// <summary>
    /// The stream-output target count is pOffsets.Length. An empty span passes a count of zero with
    /// a null pointer, because GetPinnableReference on an empty span yields a null reference.
    /// </summary>
    internal void SOSetTargets(in Windows.Win32.Graphics.Direct3D11.ID3D11Buffer_unmanaged* ppSOTargets, global::System.ReadOnlySpan<uint> pOffsets) { fixed(uint* pOffsets2 = &pOffsets.GetPinnableReference()) { this.SOSetTargets((uint)pOffsets.Length, in ppSOTargets, pOffsets2); } }

    /// <summary>
    /// The viewport count is the span length, so an empty span sends zero viewports and a null
    /// pointer.
    /// </summary>
    internal void RSSetViewports(global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_VIEWPORT> pViewports) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_VIEWPORT* pViewports2 = &pViewports.GetPinnableReference()) { this.RSSetViewports((uint)pViewports.Length, pViewports2); } }

    /// <summary>
    /// The rectangle count is the span length, with the same empty-span behaviour as
    /// RSSetViewports.
    /// </summary>
    internal void RSSetScissorRects(global::System.ReadOnlySpan<Windows.Win32.Foundation.RECT> pRects) { fixed(Windows.Win32.Foundation.RECT* pRects2 = &pRects.GetPinnableReference()) { this.RSSetScissorRects((uint)pRects.Length, pRects2); } }

    /// <summary>
    /// The number of views set is pUAVInitialCounts.Length, starting at StartSlot.
    /// </summary>
    internal void CSSetUnorderedAccessViews(uint StartSlot, in Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView_unmanaged* ppUnorderedAccessViews, global::System.ReadOnlySpan<uint> pUAVInitialCounts) { fixed(uint* pUAVInitialCounts2 = &pUAVInitialCounts.GetPinnableReference()) { this.CSSetUnorderedAccessViews(StartSlot, (uint)pUAVInitialCounts.Length, in ppUnorderedAccessViews, pUAVInitialCounts2); } }

    /// <summary>
    /// This mirrors IASetVertexBuffers. The requested count is pOffsets.Length, the two spans must
    /// match in length or ArgumentException is thrown, and the native call fills both spans in
    /// place.
    /// </summary>
    internal void IAGetVertexBuffers(uint StartSlot, out Windows.Win32.Graphics.Direct3D11.ID3D11Buffer_unmanaged* ppVertexBuffers, global::System.Span<uint> pStrides, global::System.Span<uint> pOffsets) { fixed(uint* pOffsets2 = &pOffsets.GetPinnableReference()) { fixed(uint* pStrides2 = &pStrides.GetPinnableReference()) { if(pStrides.Length != pOffsets.Length) {
        throw new global::System.ArgumentException();
    }
 this.IAGetVertexBuffers(StartSlot, (uint)pOffsets.Length, out ppVertexBuffers, pStrides2, pOffsets2); } } }

    /// <summary>
    /// pTopology is pinned, so the current topology is written straight into the caller's variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void IAGetPrimitiveTopology( out Windows.Win32.Graphics.Direct3D.D3D_PRIMITIVE_TOPOLOGY pTopology) { fixed(Windows.Win32.Graphics.Direct3D.D3D_PRIMITIVE_TOPOLOGY* pTopology2 = &pTopology) { this.IAGetPrimitiveTopology(pTopology2); } }

    /// <summary>
    /// BlendFactor must have room for four floats or ArgumentException is thrown before the native
    /// call. pSampleMask is forwarded as a raw pointer without pinning.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void OMGetBlendState( out Windows.Win32.Graphics.Direct3D11.ID3D11BlendState_unmanaged* ppBlendState, global::System.Span<float> BlendFactor, uint* pSampleMask) { fixed(float* BlendFactor2 = &BlendFactor.GetPinnableReference()) { if(BlendFactor.Length < 4) {
        throw new global::System.ArgumentException();
    }
 this.OMGetBlendState(out ppBlendState, BlendFactor2, pSampleMask); } }

    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        // The identifier comes from the Guid attribute on T.
        global::System.Guid riid = typeof(T).GUID;
        void* punk;
        Windows.Win32.Foundation.HRESULT hr = this.QueryInterface(&riid, &punk);
        // A failed call leaves ppv null. A successful one hands back a counted reference that the
        // caller must release.
        ppv = hr.Succeeded ? (T*)punk : null;
        return hr;
    }

    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xC0BFA96C, 0xE089, 0x44FB, 0x8E, 0xAF, 0x26, 0xF8, 0x79, 0x61, 0x90, 0xDA);
}
