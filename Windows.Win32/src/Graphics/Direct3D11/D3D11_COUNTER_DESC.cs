using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct D3D11_COUNTER_DESC
{
    public D3D11_COUNTER Counter;

    public uint MiscFlags;
}
