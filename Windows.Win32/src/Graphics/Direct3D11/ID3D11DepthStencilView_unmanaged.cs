/*
 * Gives C# code typed access to a native depth-stencil view object through a pointer to its
 * function table. The overloads taking in and out arguments pin them with fixed and forward to
 * pointer-based overloads of the same name, so callers can pass a Guid or a description struct by
 * reference instead of by address. QueryInterface<T> asks the object for another interface,
 * identified by the Guid attribute on T.
 */
namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.Guid("9FDAC92A-1876-48C3-AFAD-25B94F84A9B6")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe partial struct ID3D11DepthStencilView_unmanaged : IComIID
{
    /// <summary>
    /// This is the only instance field, so the struct's layout is one pointer to the native
    /// function table, and a pointer to this struct can stand for the native object itself.
    /// </summary>
    private void** lpVtbl;

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal Windows.Win32.Foundation.HRESULT QueryInterface( in global::System.Guid riid, out void* ppvObject) { fixed(void** ppvObject2 = &ppvObject) { fixed(global::System.Guid* riid2 = &riid) { return this.QueryInterface(riid2, ppvObject2); } } }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetPrivateData( in global::System.Guid guid, ref uint pDataSize, void* pData) { fixed(global::System.Guid* guid2 = &guid) { this.GetPrivateData(guid2, ref pDataSize, pData); } }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void SetPrivateData( in global::System.Guid guid, uint DataSize, void* pData) { fixed(global::System.Guid* guid2 = &guid) { this.SetPrivateData(guid2, DataSize, pData); } }

    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void SetPrivateDataInterface( in global::System.Guid guid, Windows.Win32.System.Com.IUnknown* pData) { fixed(global::System.Guid* guid2 = &guid) { this.SetPrivateDataInterface(guid2, pData); } }

    /// <summary>
    /// pDesc is pinned, so the native call writes the view description straight into the caller's
    /// variable.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal void GetDesc( out Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_VIEW_DESC pDesc) { fixed(Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_VIEW_DESC* pDesc2 = &pDesc) { this.GetDesc(pDesc2); } }

    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        // Type.GUID reads the Guid attribute on T, so T must carry the identifier of the interface
        // it stands for.
        global::System.Guid riid = typeof(T).GUID;
        void* punk;
        Windows.Win32.Foundation.HRESULT hr = this.QueryInterface(&riid, &punk);
        // On failure the out pointer is set to null rather than to whatever punk held, so the
        // caller never receives a stale address.
        ppv = hr.Succeeded ? (T*)punk : null;
        return hr;
    }

    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0x9FDAC92A, 0x1876, 0x48C3, 0xAF, 0xAD, 0x25, 0xB9, 0x4F, 0x84, 0xA9, 0xB6);
}
