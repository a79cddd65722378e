using System.CodeDom.Compiler;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct D3D11_DEPTH_STENCIL_DESC
{
    public BOOL DepthEnable;

    public D3D11_DEPTH_WRITE_MASK DepthWriteMask;

    public D3D11_COMPARISON_FUNC DepthFunc;

    public BOOL StencilEnable;

    public byte StencilReadMask;

    public byte StencilWriteMask;

    public D3D11_DEPTH_STENCILOP_DESC FrontFace;

    public D3D11_DEPTH_STENCILOP_DESC BackFace;
}
