using System.CodeDom.Compiler;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct D3D11_BLEND_DESC
{
    public BOOL AlphaToCoverageEnable;

    public BOOL IndependentBlendEnable;

    public __D3D11_RENDER_TARGET_BLEND_DESC_8 RenderTarget;
}
