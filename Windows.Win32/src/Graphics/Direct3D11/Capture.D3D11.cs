/*
 * Declares managed mirrors of Direct3D 11 enums and structs, laid out to match the native types so
 * they can be passed by value or by pointer to Direct3D 11 device and context calls. The structs
 * carry no methods: callers fill them in and hand them to native calls, or native calls fill them,
 * as Map does with a mapped subresource. The view description structs each hold an explicit-layout
 * union, and a sibling dimension field says which union member is meaningful. Some fields are raw
 * pointers, so what they point to must stay alive until the native call that reads them returns.
 * Enum values must equal the native constants exactly.
 */
using System;
using System.Runtime.InteropServices;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Direct3D;
using Windows.Win32.Graphics.Direct3D11;
using Windows.Win32.Graphics.Dxgi.Common;
using static Windows.Win32.PInvoke;

namespace Windows.Win32.Graphics.Direct3D11
{
    /// <summary>
    /// Selects whether a context runs commands as they are issued (immediate) or records them into
    /// a command list for later playback (deferred).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum D3D11_DEVICE_CONTEXT_TYPE : int
    {
        D3D11_DEVICE_CONTEXT_IMMEDIATE = 0,
        D3D11_DEVICE_CONTEXT_DEFERRED = 1,
    }

    /// <summary>
    /// The values start at 2 because they must equal the native constants; renumbering them, or
    /// adding a zero member, would send the wrong mode to the rasterizer.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum D3D11_FILL_MODE : int
    {
        D3D11_FILL_WIREFRAME = 2,
        D3D11_FILL_SOLID = 3,
    }

    /// <summary>
    /// Per-vertex elements advance once per vertex; per-instance elements advance once per
    /// InstanceDataStepRate instances.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum D3D11_INPUT_CLASSIFICATION : int
    {
        D3D11_INPUT_PER_VERTEX_DATA = 0,
        D3D11_INPUT_PER_INSTANCE_DATA = 1,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_INPUT_ELEMENT_DESC
    {
        /// <summary>
        /// Points to a null-terminated ANSI string that must match the shader input semantic. Only
        /// the pointer is stored here, so the string buffer must stay alive until the input layout
        /// has been created.
        /// </summary>
        internal PCSTR SemanticName;

        /// <summary>
        /// Tells apart elements that share a semantic name, for example TEXCOORD with index 0 and
        /// with index 1.
        /// </summary>
        internal uint SemanticIndex;

        internal DXGI_FORMAT Format;

        internal uint InputSlot;

        /// <summary>
        /// Byte offset of this element inside one vertex of its slot; for example, a float3
        /// position at 0 takes 12 bytes, so a following float2 goes at 12.
        /// </summary>
        internal uint AlignedByteOffset;

        internal D3D11_INPUT_CLASSIFICATION InputSlotClass;

        /// <summary>
        /// Must be 0 for per-vertex data. For per-instance data, a value of 2 reuses each element
        /// for two instances.
        /// </summary>
        internal uint InstanceDataStepRate;
    }

    /// <summary>
    /// Selects how Map exposes a resource to the CPU: READ suits staging copies, and WRITE_DISCARD
    /// and WRITE_NO_OVERWRITE suit dynamic resources.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum D3D11_MAP : int
    {
        D3D11_MAP_READ = 1,
        D3D11_MAP_WRITE = 2,
        D3D11_MAP_READ_WRITE = 3,
        /// <summary>
        /// Hands back a fresh region whose previous contents are undefined, so the caller must
        /// rewrite every byte it expects the GPU to read.
        /// </summary>
        D3D11_MAP_WRITE_DISCARD = 4,
        /// <summary>
        /// The caller promises not to touch data that queued GPU work may still read; writing over
        /// such data gives undefined results.
        /// </summary>
        D3D11_MAP_WRITE_NO_OVERWRITE = 5,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_MAPPED_SUBRESOURCE
    {
        /// <summary>
        /// Valid only between Map and the matching Unmap; using it after Unmap touches memory the
        /// runtime no longer guarantees.
        /// </summary>
        internal unsafe void* pData;

        /// <summary>
        /// Rows can be padded, so row y begins at pData + y * RowPitch and not at y * width *
        /// bytesPerPixel. For example, a 100-pixel-wide 4-byte texture needs 400 bytes per row but
        /// may report a RowPitch of 512.
        /// </summary>
        internal uint RowPitch;

        /// <summary>
        /// Distance in bytes between depth slices of a 3D texture, so slice z begins at pData + z *
        /// DepthPitch.
        /// </summary>
        internal uint DepthPitch;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_QUERY_DESC
    {
        internal D3D11_QUERY Query;

        internal uint MiscFlags;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_RASTERIZER_DESC
    {
        /// <summary>
        /// Wireframe draws only triangle edges; solid fills the triangles.
        /// </summary>
        internal D3D11_FILL_MODE FillMode;

        internal D3D11_CULL_MODE CullMode;

        /// <summary>
        /// BOOL is a four-byte integer, not a C# bool, which keeps this struct the same size as the
        /// native one; any nonzero value means true.
        /// </summary>
        internal BOOL FrontCounterClockwise;

        /// <summary>
        /// Constant depth offset added to each pixel, in integer depth units; DepthBiasClamp caps
        /// the total bias and SlopeScaledDepthBias scales it by the polygon slope.
        /// </summary>
        internal int DepthBias;

        internal float DepthBiasClamp;

        internal float SlopeScaledDepthBias;

        internal BOOL DepthClipEnable;

        internal BOOL ScissorEnable;

        internal BOOL MultisampleEnable;

        internal BOOL AntialiasedLineEnable;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_RENDER_TARGET_BLEND_DESC
    {
        internal BOOL BlendEnable;

        internal D3D11_BLEND SrcBlend;

        internal D3D11_BLEND DestBlend;

        internal D3D11_BLEND_OP BlendOp;

        internal D3D11_BLEND SrcBlendAlpha;

        internal D3D11_BLEND DestBlendAlpha;

        internal D3D11_BLEND_OP BlendOpAlpha;

        /// <summary>
        /// One bit per channel: red 1, green 2, blue 4, alpha 8. A value of 15 writes all four
        /// channels, and 0 writes none.
        /// </summary>
        internal byte RenderTargetWriteMask;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_RENDER_TARGET_VIEW_DESC
    {
        internal DXGI_FORMAT Format;

        internal D3D11_RTV_DIMENSION ViewDimension;

        /// <summary>
        /// Only the member that matches ViewDimension is read. For example, with a Texture2D
        /// dimension, fill Anonymous.Texture2D.
        /// </summary>
        internal _Anonymous_e__Union Anonymous;

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
        internal partial struct _Anonymous_e__Union
        {
            /// <summary>
            /// Every member sits at offset 0, so they all share the same bytes: setting one member
            /// overwrites the others, and the union is as large as its largest member.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_BUFFER_RTV Buffer;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX1D_RTV Texture1D;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX1D_ARRAY_RTV Texture1DArray;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX2D_RTV Texture2D;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX2D_ARRAY_RTV Texture2DArray;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX2DMS_RTV Texture2DMS;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX2DMS_ARRAY_RTV Texture2DMSArray;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX3D_RTV Texture3D;
        }
    }

    /// <summary>
    /// A resource reports one of these values, and the caller uses it to decide which texture or
    /// buffer interface to query.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum D3D11_RESOURCE_DIMENSION : int
    {
        D3D11_RESOURCE_DIMENSION_UNKNOWN = 0,
        D3D11_RESOURCE_DIMENSION_BUFFER = 1,
        D3D11_RESOURCE_DIMENSION_TEXTURE1D = 2,
        D3D11_RESOURCE_DIMENSION_TEXTURE2D = 3,
        D3D11_RESOURCE_DIMENSION_TEXTURE3D = 4,
    }

    /// <summary>
    /// Flags combine with bitwise OR; for example, SHARED | SHARED_NTHANDLE gives 2 | 2048 = 2050.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    [global::System.FlagsAttribute]
    internal enum D3D11_RESOURCE_MISC_FLAG : int
    {
        D3D11_RESOURCE_MISC_GENERATE_MIPS = 1,
        D3D11_RESOURCE_MISC_SHARED = 2,
        D3D11_RESOURCE_MISC_TEXTURECUBE = 4,
        D3D11_RESOURCE_MISC_DRAWINDIRECT_ARGS = 16,
        D3D11_RESOURCE_MISC_BUFFER_ALLOW_RAW_VIEWS = 32,
        D3D11_RESOURCE_MISC_BUFFER_STRUCTURED = 64,
        D3D11_RESOURCE_MISC_RESOURCE_CLAMP = 128,
        D3D11_RESOURCE_MISC_SHARED_KEYEDMUTEX = 256,
        D3D11_RESOURCE_MISC_GDI_COMPATIBLE = 512,
        D3D11_RESOURCE_MISC_SHARED_NTHANDLE = 2048,
        D3D11_RESOURCE_MISC_RESTRICTED_CONTENT = 4096,
        D3D11_RESOURCE_MISC_RESTRICT_SHARED_RESOURCE = 8192,
        D3D11_RESOURCE_MISC_RESTRICT_SHARED_RESOURCE_DRIVER = 16384,
        D3D11_RESOURCE_MISC_GUARDED = 32768,
        D3D11_RESOURCE_MISC_TILE_POOL = 131072,
        D3D11_RESOURCE_MISC_TILED = 262144,
        D3D11_RESOURCE_MISC_HW_PROTECTED = 524288,
        D3D11_RESOURCE_MISC_SHARED_DISPLAYABLE = 1048576,
        D3D11_RESOURCE_MISC_SHARED_EXCLUSIVE_WRITER = 2097152,
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal unsafe partial struct D3D11_SAMPLER_DESC
    {
        internal D3D11_FILTER Filter;

        internal D3D11_TEXTURE_ADDRESS_MODE AddressU;

        internal D3D11_TEXTURE_ADDRESS_MODE AddressV;

        internal D3D11_TEXTURE_ADDRESS_MODE AddressW;

        internal float MipLODBias;

        /// <summary>
        /// Used only with anisotropic filtering, where it must lie between 1 and 16.
        /// </summary>
        internal uint MaxAnisotropy;

        internal D3D11_COMPARISON_FUNC ComparisonFunc;

        /// <summary>
        /// Inline fixed buffer of four floats (red, green, blue, alpha), read only with BORDER
        /// addressing; it needs an unsafe context to index.
        /// </summary>
        internal fixed float BorderColor[4];

        /// <summary>
        /// MinLOD and MaxLOD clamp the mip level that is sampled; setting MaxLOD to float.MaxValue
        /// removes the upper clamp.
        /// </summary>
        internal float MinLOD;

        internal float MaxLOD;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_SHADER_RESOURCE_VIEW_DESC
    {
        internal DXGI_FORMAT Format;

        internal Windows.Win32.Graphics.Direct3D.D3D_SRV_DIMENSION ViewDimension;

        /// <summary>
        /// The active member is chosen by ViewDimension; for example, a TEXTURECUBE dimension reads
        /// TextureCube.
        /// </summary>
        internal _Anonymous_e__Union Anonymous;

        [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Explicit)]
        [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
        internal partial struct _Anonymous_e__Union
        {
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_BUFFER_SRV Buffer;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX1D_SRV Texture1D;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX1D_ARRAY_SRV Texture1DArray;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX2D_SRV Texture2D;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX2D_ARRAY_SRV Texture2DArray;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX2DMS_SRV Texture2DMS;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX2DMS_ARRAY_SRV Texture2DMSArray;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEX3D_SRV Texture3D;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEXCUBE_SRV TextureCube;

            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_TEXCUBE_ARRAY_SRV TextureCubeArray;

            /// <summary>
            /// Only valid with the BUFFEREX dimension, which allows raw buffer views on buffers
            /// created with the BUFFER_ALLOW_RAW_VIEWS flag.
            /// </summary>
            [global::System.Runtime.InteropServices.FieldOffset(0)]
            internal D3D11_BUFFEREX_SRV BufferEx;
        }
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_SO_DECLARATION_ENTRY
    {
        /// <summary>
        /// Index of the geometry shader output stream this entry reads.
        /// </summary>
        internal uint Stream;

        /// <summary>
        /// Same pointer lifetime rule as in the input element: the string must stay alive until the
        /// geometry shader has been created.
        /// </summary>
        internal PCSTR SemanticName;

        internal uint SemanticIndex;

        /// <summary>
        /// StartComponent (0 to 3) and ComponentCount (1 to 4) select which vector parts are
        /// written; start 1 with count 2 writes y and z.
        /// </summary>
        internal byte StartComponent;

        internal byte ComponentCount;

        /// <summary>
        /// Index of the bound stream-output buffer that receives this entry.
        /// </summary>
        internal byte OutputSlot;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_SUBRESOURCE_DATA
    {
        /// <summary>
        /// Initial contents, read only while the resource is being created; the memory may be freed
        /// once creation returns.
        /// </summary>
        internal unsafe void* pSysMem;

        /// <summary>
        /// Bytes per row of the source data for 2D and 3D textures; a 256-wide four-byte texture
        /// with no padding uses 1024.
        /// </summary>
        internal uint SysMemPitch;

        /// <summary>
        /// Bytes per depth slice; only 3D textures read it.
        /// </summary>
        internal uint SysMemSlicePitch;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX1D_ARRAY_DSV
    {
        /// <summary>
        /// FirstArraySlice and ArraySize pick a run of slices; first 2 with size 3 covers slices 2,
        /// 3 and 4.
        /// </summary>
        internal uint MipSlice;

        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX1D_ARRAY_RTV
    {
        internal uint MipSlice;

        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX1D_ARRAY_SRV
    {
        /// <summary>
        /// MipLevels counts levels starting at MostDetailedMip; uint.MaxValue selects every level
        /// from there down to the smallest.
        /// </summary>
        internal uint MostDetailedMip;

        internal uint MipLevels;

        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX1D_ARRAY_UAV
    {
        internal uint MipSlice;

        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX1D_DSV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX1D_RTV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX1D_SRV
    {
        internal uint MostDetailedMip;

        internal uint MipLevels;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX1D_UAV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2DMS_ARRAY_DSV
    {
        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2DMS_ARRAY_RTV
    {
        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2DMS_ARRAY_SRV
    {
        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2DMS_DSV
    {
        /// <summary>
        /// Placeholder that gives the struct the same size as its native counterpart, which has one
        /// UINT and nothing to set.
        /// </summary>
        internal uint UnusedField_NothingToDefine;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2DMS_RTV
    {
        internal uint UnusedField_NothingToDefine;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2DMS_SRV
    {
        internal uint UnusedField_NothingToDefine;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2D_ARRAY_DSV
    {
        internal uint MipSlice;

        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2D_ARRAY_RTV
    {
        internal uint MipSlice;

        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2D_ARRAY_SRV
    {
        internal uint MostDetailedMip;

        internal uint MipLevels;

        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2D_ARRAY_UAV
    {
        internal uint MipSlice;

        internal uint FirstArraySlice;

        internal uint ArraySize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2D_DSV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2D_RTV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2D_SRV
    {
        internal uint MostDetailedMip;

        internal uint MipLevels;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX2D_UAV
    {
        internal uint MipSlice;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX3D_RTV
    {
        internal uint MipSlice;

        /// <summary>
        /// FirstWSlice and WSize pick a range of depth slices from the chosen mip level.
        /// </summary>
        internal uint FirstWSlice;

        internal uint WSize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX3D_SRV
    {
        internal uint MostDetailedMip;

        internal uint MipLevels;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEX3D_UAV
    {
        internal uint MipSlice;

        internal uint FirstWSlice;

        internal uint WSize;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEXCUBE_ARRAY_SRV
    {
        internal uint MostDetailedMip;

        internal uint MipLevels;

        /// <summary>
        /// A face index rather than a cube index. Each cube has six faces, so a First2DArrayFace of
        /// 6 with NumCubes 2 covers faces 6 through 17.
        /// </summary>
        internal uint First2DArrayFace;

        internal uint NumCubes;
    }

    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal partial struct D3D11_TEXCUBE_SRV
    {
        internal uint MostDetailedMip;

        internal uint MipLevels;
    }

    /// <summary>
    /// Decides how texture coordinates outside 0 to 1 resolve: wrap repeats, mirror flips, clamp
    /// holds the edge texel, border returns BorderColor, and mirror-once mirrors once and then
    /// clamps.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal enum D3D11_TEXTURE_ADDRESS_MODE : int
    {
        D3D11_TEXTURE_ADDRESS_WRAP = 1,
        D3D11_TEXTURE_ADDRESS_MIRROR = 2,
        D3D11_TEXTURE_ADDRESS_CLAMP = 3,
        D3D11_TEXTURE_ADDRESS_BORDER = 4,
        D3D11_TEXTURE_ADDRESS_MIRROR_ONCE = 5,
    }
}
