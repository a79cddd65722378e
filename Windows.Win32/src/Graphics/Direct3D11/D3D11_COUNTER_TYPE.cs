using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum D3D11_COUNTER_TYPE : int
{
    D3D11_COUNTER_TYPE_FLOAT32 = 0,

    D3D11_COUNTER_TYPE_UINT16 = 1,

    D3D11_COUNTER_TYPE_UINT32 = 2,

    D3D11_COUNTER_TYPE_UINT64 = 3,
}
