using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct D3D11_DEPTH_STENCILOP_DESC
{
    public D3D11_STENCIL_OP StencilFailOp;

    public D3D11_STENCIL_OP StencilDepthFailOp;

    public D3D11_STENCIL_OP StencilPassOp;

    public D3D11_COMPARISON_FUNC StencilFunc;
}
