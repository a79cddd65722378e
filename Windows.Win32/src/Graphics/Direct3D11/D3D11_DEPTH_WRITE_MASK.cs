using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum D3D11_DEPTH_WRITE_MASK : int
{
    D3D11_DEPTH_WRITE_MASK_ZERO = 0,

    D3D11_DEPTH_WRITE_MASK_ALL = 1,
}
