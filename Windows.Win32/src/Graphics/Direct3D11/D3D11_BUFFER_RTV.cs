using System.CodeDom.Compiler;
using System.Runtime.InteropServices;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct D3D11_BUFFER_RTV
{
    public _Anonymous1_e__Union Anonymous1;

    public _Anonymous2_e__Union Anonymous2;

    [StructLayout(LayoutKind.Explicit)]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    public struct _Anonymous1_e__Union
    {
        [FieldOffset(0)]
        public uint FirstElement;

        [FieldOffset(0)]
        public uint ElementOffset;
    }

    [StructLayout(LayoutKind.Explicit)]
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    public struct _Anonymous2_e__Union
    {
        [FieldOffset(0)]
        public uint NumElements;

        [FieldOffset(0)]
        public uint ElementWidth;
    }
}
