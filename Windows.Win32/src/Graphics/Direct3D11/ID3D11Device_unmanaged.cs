/*
 * Wraps a native Direct3D 11 device so C# code can create pipeline state objects, shaders, queries
 * and counters, and open shared resources, without handling raw pointers and counts itself.
 * Description structs passed by in are pinned and forwarded by address, spans supply both a
 * pointer and their own length, and created objects come back through out pointers.
 * OpenSharedResource additionally keeps a SafeHandle alive across the native call.
 * QueryInterface<T> and the private-data helpers follow the same pin-and-forward pattern as the
 * other interface wrappers.
 */
namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.Guid("DB6F6DDB-AC77-4E88-8253-819DF9BBF140")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe partial struct ID3D11Device_unmanaged : IComIID
{
    /// <summary>
    /// This is the only instance field, a pointer to the native function table, so a pointer to
    /// this struct is usable as the native device pointer.
    /// </summary>
    private void** lpVtbl;

    /// <summary>
    /// Pins the caller's Guid and out slot so the native side can read one and write the other
    /// directly.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal Windows.Win32.Foundation.HRESULT QueryInterface( in global::System.Guid riid, out void* ppvObject) { fixed(void** ppvObject2 = &ppvObject) { fixed(global::System.Guid* riid2 = &riid) { return this.QueryInterface(riid2, ppvObject2); } } }

    /// <summary>
    /// The element count is pInputElementDescs.Length. The bytecode pointer and its byte length
    /// pass through unchanged, so BytecodeLength must describe the buffer behind
    /// pShaderBytecodeWithInputSignature.
    /// </summary>
    internal void CreateInputLayout(global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_INPUT_ELEMENT_DESC> pInputElementDescs, void* pShaderBytecodeWithInputSignature, nuint BytecodeLength, out Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout_unmanaged* ppInputLayout) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_INPUT_ELEMENT_DESC* pInputElementDescs2 = &pInputElementDescs.GetPinnableReference()) { this.CreateInputLayout(pInputElementDescs2, (uint)pInputElementDescs.Length, pShaderBytecodeWithInputSignature, BytecodeLength, out ppInputLayout); } }

    /// <summary>
    /// Two spans are pinned, strides in the outer scope and declaration entries in the inner one,
    /// and each supplies its own count. The lengths are independent and never compared: three
    /// declaration entries and one stride pass NumEntries 3 and NumStrides 1. RasterizedStream and
    /// pClassLinkage go through untouched.
    /// </summary>
    internal void CreateGeometryShaderWithStreamOutput(void* pShaderBytecode, nuint BytecodeLength, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_SO_DECLARATION_ENTRY> pSODeclaration, global::System.ReadOnlySpan<uint> pBufferStrides, uint RasterizedStream, Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage_unmanaged* pClassLinkage, out Windows.Win32.Graphics.Direct3D11.ID3D11GeometryShader_unmanaged* ppGeometryShader) { fixed(uint* pBufferStrides2 = &pBufferStrides.GetPinnableReference()) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_SO_DECLARATION_ENTRY* pSODeclaration2 = &pSODeclaration.GetPinnableReference()) { this.CreateGeometryShaderWithStreamOutput(pShaderBytecode, BytecodeLength, pSODeclaration2, (uint)pSODeclaration.Length, pBufferStrides2, (uint)pBufferStrides.Length, RasterizedStream, pClassLinkage, out ppGeometryShader); } } }

    /// <summary>
    /// The description is pinned only for the call, so the native side reads it in place. The new
    /// blend state comes back through the out pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void CreateBlendState( in Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC pBlendStateDesc, out Windows.Win32.Graphics.Direct3D11.ID3D11BlendState_unmanaged* ppBlendState) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC* pBlendStateDesc2 = &pBlendStateDesc) { this.CreateBlendState(pBlendStateDesc2, out ppBlendState); } }

    /// <summary>
    /// Same pattern as CreateBlendState, for a depth-stencil description.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void CreateDepthStencilState( in Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_DESC pDepthStencilDesc, out Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilState_unmanaged* ppDepthStencilState) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_DESC* pDepthStencilDesc2 = &pDepthStencilDesc) { this.CreateDepthStencilState(pDepthStencilDesc2, out ppDepthStencilState); } }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void CreateRasterizerState( in Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC pRasterizerDesc, out Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState_unmanaged* ppRasterizerState) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC* pRasterizerDesc2 = &pRasterizerDesc) { this.CreateRasterizerState(pRasterizerDesc2, out ppRasterizerState); } }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void CreateSamplerState( in Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC pSamplerDesc, out Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState_unmanaged* ppSamplerState) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC* pSamplerDesc2 = &pSamplerDesc) { this.CreateSamplerState(pSamplerDesc2, out ppSamplerState); } }

    /// <summary>
    /// Pins the query description for the call and returns the new query through the out pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void CreateQuery( in Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pQueryDesc, out Windows.Win32.Graphics.Direct3D11.ID3D11Query_unmanaged* ppQuery) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* pQueryDesc2 = &pQueryDesc) { this.CreateQuery(pQueryDesc2, out ppQuery); } }

    /// <summary>
    /// Takes the same D3D11_QUERY_DESC type as CreateQuery but yields a predicate object.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void CreatePredicate( in Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pPredicateDesc, out Windows.Win32.Graphics.Direct3D11.ID3D11Predicate_unmanaged* ppPredicate) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* pPredicateDesc2 = &pPredicateDesc) { this.CreatePredicate(pPredicateDesc2, out ppPredicate); } }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void CreateCounter( in Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pCounterDesc, out Windows.Win32.Graphics.Direct3D11.ID3D11Counter_unmanaged* ppCounter) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* pCounterDesc2 = &pCounterDesc) { this.CreateCounter(pCounterDesc2, out ppCounter); } }

    /// <summary>
    /// A null SafeHandle throws ArgumentNullException before any native call. Otherwise
    /// DangerousAddRef raises the handle's reference count and sets hResource_addref, which keeps
    /// the handle from being closed while its raw value is in use. The finally block calls
    /// DangerousRelease only when that flag was set, so the null case and a failed AddRef release
    /// nothing. ppResource is the caller's raw slot for the opened interface.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void OpenSharedResource(global::System.Runtime.InteropServices.SafeHandle hResource, in global::System.Guid ReturnedInterface, void** ppResource) { bool hResource_addref = false; try { fixed(global::System.Guid* ReturnedInterface2 = &ReturnedInterface) { Windows.Win32.Foundation.HANDLE __hResource_local; if(hResource is not null){hResource.DangerousAddRef(ref hResource_addref); __hResource_local = (Windows.Win32.Foundation.HANDLE)(hResource.DangerousGetHandle());}else{throw new global::System.ArgumentNullException(nameof(hResource));} this.OpenSharedResource(__hResource_local, ReturnedInterface2, ppResource); } } finally { if (hResource_addref) hResource?.DangerousRelease(); } }

    /// <summary>
    /// pCounterInfo is pinned, so the counter information is written straight into the caller's
    /// variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void CheckCounterInfo( out Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_INFO pCounterInfo) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_INFO* pCounterInfo2 = &pCounterInfo) { this.CheckCounterInfo(pCounterInfo2); } }

    /// <summary>
    /// Only pDesc and pType are pinned here, and pActiveCounters is passed as out directly. The
    /// three string buffers and their length pointers go through as raw pointers, so the caller
    /// owns those buffers and the sizes they report.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void CheckCounter( in Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pDesc, out Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_TYPE pType, out uint pActiveCounters, Windows.Win32.Foundation.PSTR szName, uint* pNameLength, Windows.Win32.Foundation.PSTR szUnits, uint* pUnitsLength, Windows.Win32.Foundation.PSTR szDescription, uint* pDescriptionLength) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_TYPE* pType2 = &pType) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* pDesc2 = &pDesc) { this.CheckCounter(pDesc2, pType2, out pActiveCounters, szName, pNameLength, szUnits, pUnitsLength, szDescription, pDescriptionLength); } } }

    /// <summary>
    /// pDataSize is passed as ref, carrying the buffer size in and the reported size back out in
    /// one variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetPrivateData( in global::System.Guid guid, ref uint pDataSize, void* pData) { fixed(global::System.Guid* guid2 = &guid) { this.GetPrivateData(guid2, ref pDataSize, pData); } }

    /// <summary>
    /// DataSize is the byte count at pData. Only the Guid is pinned, and only for the duration of
    /// the call.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void SetPrivateData( in global::System.Guid guid, uint DataSize, void* pData) { fixed(global::System.Guid* guid2 = &guid) { this.SetPrivateData(guid2, DataSize, pData); } }

    /// <summary>
    /// Associates an interface pointer with the Guid key. The key is pinned for the call, while
    /// pData goes through as given.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface( in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData) { fixed(global::System.Guid* guid2 = &guid) { this.SetPrivateDataInterface(guid2, pData); } }

    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        // The identifier comes from T's Guid attribute, so T must be one of these attributed
        // interface structs.
        global::System.Guid riid = typeof(T).GUID;
        void* punk;
        Windows.Win32.Foundation.HRESULT hr = this.QueryInterface(&riid, &punk);
        // ppv is null unless hr reports success. On success the caller owns the returned reference
        // and must release it.
        ppv = hr.Succeeded ? (T*)punk : null;
        return hr;
    }

    /// <summary>
    /// This holds the same value as the type's Guid attribute, kept as a field so it can be read
    /// without reflection.
    /// </summary>
    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xDB6F6DDB, 0xAC77, 0x4E88, 0x82, 0x53, 0x81, 0x9D, 0xF9, 0xBB, 0xF1, 0x40);
}
