using System.CodeDom.Compiler;
using Windows.Win32.Foundation;

namespace Windows.Win32.Graphics.Direct3D11;

[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal struct D3D11_CLASS_INSTANCE_DESC
{
    public uint InstanceId;

    public uint InstanceIndex;

    public uint TypeId;

    public uint ConstantBuffer;

    public uint BaseConstantBufferOffset;

    public uint BaseTexture;

    public uint BaseSampler;

    public BOOL Created;
}
