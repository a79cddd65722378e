using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum D3D11_CULL_MODE : int
{
    D3D11_CULL_NONE = 1,

    D3D11_CULL_FRONT = 2,

    D3D11_CULL_BACK = 3,
}
