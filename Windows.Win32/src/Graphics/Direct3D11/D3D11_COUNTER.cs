using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum D3D11_COUNTER : int
{
    D3D11_COUNTER_DEVICE_DEPENDENT_0 = 0x40000000,
}
