using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct D3D11_BOX
{
    public uint left;

    public uint top;

    public uint front;

    public uint right;

    public uint bottom;

    public uint back;
}
