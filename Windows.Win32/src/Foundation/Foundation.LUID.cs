using System.CodeDom.Compiler;

namespace Windows.Win32.Foundation;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct LUID
{
    public uint LowPart;

    public int HighPart;
}
