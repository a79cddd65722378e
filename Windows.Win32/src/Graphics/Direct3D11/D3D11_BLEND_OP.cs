using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum D3D11_BLEND_OP : int
{
    D3D11_BLEND_OP_ADD = 1,

    D3D11_BLEND_OP_SUBTRACT = 2,

    D3D11_BLEND_OP_REV_SUBTRACT = 3,

    D3D11_BLEND_OP_MIN = 4,

    D3D11_BLEND_OP_MAX = 5,
}
