using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct D3D11_BUFFER_UAV
{
    public uint FirstElement;

    public uint NumElements;

    public uint Flags;
}
