using System;
using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[Flags]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum D3D11_CPU_ACCESS_FLAG : int
{
    D3D11_CPU_ACCESS_WRITE = 0x10000,

    D3D11_CPU_ACCESS_READ = 0x20000,
}
