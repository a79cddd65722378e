/*
 * Lets C# code hold a native domain shader object by pointer and call into it. The in and out
 * overloads pin the caller's Guid and result slots and forward to pointer overloads of the same
 * name. QueryInterface<T> asks the object for another interface named by T's Guid attribute.
 */
namespace Windows.Win32.Graphics.Direct3D11;

[global::System.Runtime.InteropServices.Guid("F582C508-0F36-490C-9977-31EECE268CFA")]
[global::System.Runtime.Versioning.SupportedOSPlatform("windows6.1")]
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal unsafe partial struct ID3D11DomainShader_unmanaged : IComIID
{
    /// <summary>
    /// This single instance field is the native function-table pointer, so the struct lines up with
    /// the native object's layout.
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

    internal Windows.Win32.Foundation.HRESULT QueryInterface<T>(out T* ppv)
        where T : unmanaged
    {
        // Reads the identifier from the Guid attribute on T.
        global::System.Guid riid = typeof(T).GUID;
        void* punk;
        Windows.Win32.Foundation.HRESULT hr = this.QueryInterface(&riid, &punk);
        // Failure yields a null pointer. Success yields a counted reference that the caller must
        // release.
        ppv = hr.Succeeded ? (T*)punk : null;
        return hr;
    }

    internal static readonly global::System.Guid IID_Guid = new global::System.Guid(0xF582C508, 0x0F36, 0x490C, 0x99, 0x77, 0x31, 0xEE, 0xCE, 0x26, 0x8C, 0xFA);
}
