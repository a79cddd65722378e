using System;
using System.CodeDom.Compiler;

namespace Windows.Win32.Graphics.Direct3D11;

[Flags]
[GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal enum D3D11_BIND_FLAG : int
{
    D3D11_BIND_VERTEX_BUFFER = 0x1,

    D3D11_BIND_INDEX_BUFFER = 0x2,

    D3D11_BIND_CONSTANT_BUFFER = 0x4,

    D3D11_BIND_SHADER_RESOURCE = 0x8,

    D3D11_BIND_STREAM_OUTPUT = 0x10,

    D3D11_BIND_RENDER_TARGET = 0x20,

    D3D11_BIND_DEPTH_STENCIL = 0x40,

    D3D11_BIND_UNORDERED_ACCESS = 0x80,

    D3D11_BIND_DECODER = 0x200,

    D3D11_BIND_VIDEO_ENCODER = 0x400,
}
