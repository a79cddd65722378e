/*
 * Wraps the pointer-and-count methods of the Direct3D 11 device context in extension methods that
 * take managed arrays, spans and `in`/`out` references instead. Each wrapper gets the native
 * element count from the length of the array or span it receives, and treats a null array as zero
 * elements. Any span or struct reference is pinned with `fixed` only for the single forwarded
 * call, so no pointer outlives the wrapper. Where inputs must pair slot for slot, the lengths are
 * compared first and a mismatch throws ArgumentException before the context is called; examples
 * are vertex buffers with their strides and offsets, and unordered access views with their initial
 * counts. The class holds no state, so these wrappers add no ordering rules beyond the context's
 * own.
 */
using System;
using Windows.Win32.Foundation;

namespace Windows.Win32;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal static class Graphics_Direct3D11_ID3D11DeviceContext_Extensions
{
    /// <summary>
    /// The Guid arrives by readonly reference and is pinned so its address can be handed over. That
    /// pointer is valid only inside the fixed block. pDataSize is passed by ref, so any size the
    /// context writes lands in the caller's variable. pData stays a raw pointer whose memory the
    /// caller owns and must keep alive for the call.
    /// </summary>
    internal unsafe static void GetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
    {
        fixed (global::System.Guid* guid2 = &guid)
        {
            @this.GetPrivateData(guid2, ref pDataSize, pData);
        }
    }

    /// <summary>
    /// Pins the Guid the same way as GetPrivateData. DataSize and pData are passed through
    /// unchanged, and this method never compares the size with the memory at pData.
    /// </summary>
    internal unsafe static void SetPrivateData(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, in global::System.Guid guid, uint DataSize, void* pData)
    {
        fixed (global::System.Guid* guid2 = &guid)
        {
            @this.SetPrivateData(guid2, DataSize, pData);
        }
    }

    /// <summary>
    /// Only the Guid needs pinning here. pData is forwarded as a managed object, with no null check
    /// or conversion in this method.
    /// </summary>
    internal unsafe static void SetPrivateDataInterface(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, in global::System.Guid guid, object pData)
    {
        fixed (global::System.Guid* guid2 = &guid)
        {
            @this.SetPrivateDataInterface(guid2, pData);
        }
    }

    /// <summary>
    /// OverloadResolutionPriority(1) makes the compiler prefer this array overload over same-named
    /// overloads of lower priority when both fit a call. The count is the array length, and null
    /// counts as 0. For example, three buffers with StartSlot 1 forward as (1, 3, array). The
    /// checked cast cannot throw, because array lengths are never negative. Unlike the other
    /// constant-buffer setters, the elements are annotated non-nullable, which affects only
    /// compiler warnings.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void VSSetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer[]? ppConstantBuffers)
    {
        @this.VSSetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// Same length-to-count rule as the constant-buffer setter. Null entries inside the array are
    /// allowed by the annotation and passed as they are, so one call can mix views and empty slots.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void PSSetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.PSSetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// For shader setters, the count follows the array in the argument list rather than coming
    /// before it. A null class-instance array gives count 0, and the shader argument itself may
    /// also be null.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void PSSetShader(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11PixelShader? pPixelShader, Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance?[]? ppClassInstances)
    {
        @this.PSSetShader(pPixelShader, ppClassInstances, checked(((uint)(ppClassInstances is null ? 0 : ppClassInstances.Length))));
    }

    /// <summary>
    /// The sampler array length becomes the count. A null array and an empty one both forward count
    /// 0 starting at StartSlot.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void PSSetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.PSSetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Same shape as PSSetShader: the shader may be null, and the class-instance count is derived
    /// from the array after it in the call.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void VSSetShader(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11VertexShader? pVertexShader, Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance?[]? ppClassInstances)
    {
        @this.VSSetShader(pVertexShader, ppClassInstances, checked(((uint)(ppClassInstances is null ? 0 : ppClassInstances.Length))));
    }

    /// <summary>
    /// Count is the array length, or 0 for null. Two buffers at StartSlot 4 forward as (4, 2,
    /// array).
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void PSSetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.PSSetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// Sets vertex buffers together with their per-buffer strides and offsets. All three inputs
    /// must have the same length, and that length becomes the single count the context receives.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe static void IASetVertexBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppVertexBuffers, global::System.ReadOnlySpan<uint> pStrides, global::System.ReadOnlySpan<uint> pOffsets)
    {
        // Both spans are pinned before the checks. Pinning an empty span yields a null pointer, so
        // a null buffer array with two empty spans forwards count 0 and null stride and offset
        // pointers.
        fixed (uint* pOffsetsLocal = &pOffsets.GetPinnableReference())
        fixed (uint* pStridesLocal = &pStrides.GetPinnableReference())
        {
            // Each stride must pair with one buffer. For example, 2 buffers with strides {32, 16}
            // and offsets {0} pass this check but fail the next one, and nothing reaches the
            // context.
            if ((ppVertexBuffers is null ? 0 : ppVertexBuffers.Length) != pStrides.Length)
            {
                throw new global::System.ArgumentException();
            }

            if ((ppVertexBuffers is null ? 0 : ppVertexBuffers.Length) != pOffsets.Length)
            {
                throw new global::System.ArgumentException();
            }

            // Once both checks pass, pOffsets.Length equals the buffer count, so it can serve as
            // the count argument.
            @this.IASetVertexBuffers(StartSlot, checked((uint)pOffsets.Length), ppVertexBuffers, pStridesLocal, pOffsetsLocal);
        }
    }

    /// <summary>
    /// Geometry-stage constant buffers, using the same rule: array length as count, and 0 for a
    /// null array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void GSSetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.GSSetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// The geometry shader and its class instances are forwarded with the instance count taken from
    /// the array. A null array means zero instances.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void GSSetShader(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11GeometryShader? pShader, Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance?[]? ppClassInstances)
    {
        @this.GSSetShader(pShader, ppClassInstances, checked(((uint)(ppClassInstances is null ? 0 : ppClassInstances.Length))));
    }

    /// <summary>
    /// Vertex-stage shader resource views. The count comes from the array, so the caller picks how
    /// many slots change by sizing the array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void VSSetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.VSSetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Vertex-stage samplers, forwarded as StartSlot, array length and array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void VSSetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.VSSetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Geometry-stage shader resource views, with the same null-as-zero count rule.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void GSSetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.GSSetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Geometry-stage samplers. An empty array forwards count 0 and leaves the slot range empty.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void GSSetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.GSSetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// The render-target count comes first and is the array length. The depth-stencil view is
    /// passed separately and may be null, so a null array plus a view forwards 0 targets with that
    /// view.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void OMSetRenderTargets(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView?[]? ppRenderTargetViews, Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView? pDepthStencilView)
    {
        @this.OMSetRenderTargets(checked(((uint)(ppRenderTargetViews is null ? 0 : ppRenderTargetViews.Length))), ppRenderTargetViews, pDepthStencilView);
    }

    /// <summary>
    /// Binds render targets, a depth-stencil view and unordered access views in one call. Each
    /// array supplies its own count.
    /// </summary>
    internal unsafe static void OMSetRenderTargetsAndUnorderedAccessViews(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView?[]? ppRenderTargetViews, Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView? pDepthStencilView, uint UAVStartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView?[]? ppUnorderedAccessViews, global::System.ReadOnlySpan<uint> pUAVInitialCounts)
    {
        // The initial-count span is pinned before its length is checked. An empty span gives a
        // null pointer, which is paired with a null or empty view array.
        fixed (uint* pUAVInitialCountsLocal = &pUAVInitialCounts.GetPinnableReference())
        {
            // Only the unordered access views are checked against the initial counts, one count
            // per view. The render-target array has no matching span and is never compared.
            if ((ppUnorderedAccessViews is null ? 0 : ppUnorderedAccessViews.Length) != pUAVInitialCounts.Length)
            {
                throw new global::System.ArgumentException();
            }

            // Two independent counts are sent. The render-target count comes from its array, and
            // the view count comes from pUAVInitialCounts.Length, which equals the view array
            // length after the check.
            @this.OMSetRenderTargetsAndUnorderedAccessViews(checked(((uint)(ppRenderTargetViews is null ? 0 : ppRenderTargetViews.Length))), ppRenderTargetViews, pDepthStencilView, UAVStartSlot, checked((uint)pUAVInitialCounts.Length), ppUnorderedAccessViews, pUAVInitialCountsLocal);
        }
    }

    /// <summary>
    /// The blend factor span must hold at least four floats, and only the pointer to its first
    /// element is forwarded.
    /// </summary>
    internal unsafe static void OMSetBlendState(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11BlendState? pBlendState, global::System.ReadOnlySpan<float> BlendFactor, uint SampleMask)
    {
        fixed (float* BlendFactorLocal = &BlendFactor.GetPinnableReference())
        {
            // A span of 3 floats throws here, while 4 or more pass. An empty span also throws, so
            // a null blend-factor pointer never reaches the context through this method.
            if (BlendFactor.Length < 4)
            {
                throw new global::System.ArgumentException();
            }

            @this.OMSetBlendState(pBlendState, BlendFactorLocal, SampleMask);
        }
    }

    /// <summary>
    /// Stream-output targets and their offsets must pair one to one, as with vertex buffers. The
    /// shared length becomes the target count.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe static void SOSetTargets(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppSOTargets, global::System.ReadOnlySpan<uint> pOffsets)
    {
        fixed (uint* pOffsetsLocal = &pOffsets.GetPinnableReference())
        {
            // Two targets with offsets {0, 64} pass, while two targets with a single offset throw
            // before the forwarded call.
            if ((ppSOTargets is null ? 0 : ppSOTargets.Length) != pOffsets.Length)
            {
                throw new global::System.ArgumentException();
            }

            @this.SOSetTargets(checked((uint)pOffsets.Length), ppSOTargets, pOffsetsLocal);
        }
    }

    /// <summary>
    /// The span length is the viewport count, and nothing else is checked. An empty span forwards
    /// count 0 with a null pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe static void RSSetViewports(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, global::System.ReadOnlySpan<Windows.Win32.Graphics.Direct3D11.D3D11_VIEWPORT> pViewports)
    {
        fixed (Windows.Win32.Graphics.Direct3D11.D3D11_VIEWPORT* pViewportsLocal = &pViewports.GetPinnableReference())
        {
            @this.RSSetViewports(checked((uint)pViewports.Length), pViewportsLocal);
        }
    }

    /// <summary>
    /// Same as RSSetViewports but for RECT values. The count is the span length, and an empty span
    /// forwards 0 and a null pointer.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe static void RSSetScissorRects(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, global::System.ReadOnlySpan<Windows.Win32.Foundation.RECT> pRects)
    {
        fixed (Windows.Win32.Foundation.RECT* pRectsLocal = &pRects.GetPinnableReference())
        {
            @this.RSSetScissorRects(checked((uint)pRects.Length), pRectsLocal);
        }
    }

    /// <summary>
    /// Hull-stage shader resource views, using the array length as the count.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void HSSetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.HSSetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Hull shader plus class instances. The instance count follows the array in the argument
    /// order.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void HSSetShader(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11HullShader? pHullShader, Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance?[]? ppClassInstances)
    {
        @this.HSSetShader(pHullShader, ppClassInstances, checked(((uint)(ppClassInstances is null ? 0 : ppClassInstances.Length))));
    }

    /// <summary>
    /// Hull-stage samplers, forwarded as StartSlot, array length and array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void HSSetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.HSSetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Hull-stage constant buffers, with null treated as an empty array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void HSSetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.HSSetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// Domain-stage shader resource views, following the same count rule as the other stages.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void DSSetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.DSSetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Domain shader with its class-instance array. A null array forwards count 0.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void DSSetShader(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11DomainShader? pDomainShader, Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance?[]? ppClassInstances)
    {
        @this.DSSetShader(pDomainShader, ppClassInstances, checked(((uint)(ppClassInstances is null ? 0 : ppClassInstances.Length))));
    }

    /// <summary>
    /// Domain-stage samplers, counted from the array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void DSSetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.DSSetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Domain-stage constant buffers, counted from the array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void DSSetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.DSSetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// Compute-stage shader resource views, with the count taken from the array length.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void CSSetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.CSSetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Binds compute-stage unordered access views, each with one initial count taken from the span
    /// at the same index.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe static void CSSetUnorderedAccessViews(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView?[]? ppUnorderedAccessViews, global::System.ReadOnlySpan<uint> pUAVInitialCounts)
    {
        fixed (uint* pUAVInitialCountsLocal = &pUAVInitialCounts.GetPinnableReference())
        {
            // Three views need exactly three initial counts. Any other span length throws, and the
            // context is not called.
            if ((ppUnorderedAccessViews is null ? 0 : ppUnorderedAccessViews.Length) != pUAVInitialCounts.Length)
            {
                throw new global::System.ArgumentException();
            }

            // After the check, the span length equals the view count and is forwarded as the
            // count.
            @this.CSSetUnorderedAccessViews(StartSlot, checked((uint)pUAVInitialCounts.Length), ppUnorderedAccessViews, pUAVInitialCountsLocal);
        }
    }

    /// <summary>
    /// Compute shader with class instances. The count is derived from the instance array after it
    /// in the call.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void CSSetShader(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11ComputeShader? pComputeShader, Windows.Win32.Graphics.Direct3D11.ID3D11ClassInstance?[]? ppClassInstances)
    {
        @this.CSSetShader(pComputeShader, ppClassInstances, checked(((uint)(ppClassInstances is null ? 0 : ppClassInstances.Length))));
    }

    /// <summary>
    /// Compute-stage samplers, counted from the array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void CSSetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.CSSetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Compute-stage constant buffers. Four buffers at StartSlot 0 forward as (0, 4, array).
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void CSSetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.CSSetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// For getters, the caller sizes the array, and its length is the number of slots requested
    /// from StartSlot onward. A null array requests 0 slots.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void VSGetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.VSGetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// Pixel-stage getter. The array length chooses how many resource-view slots are requested.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void PSGetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.PSGetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Pixel-stage sampler getter, with the count taken from the caller's array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void PSGetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.PSGetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Pixel-stage constant-buffer getter, following the same sizing rule.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void PSGetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.PSGetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// Output counterpart of IASetVertexBuffers. The strides and offsets are writable spans whose
    /// lengths must equal the buffer array length.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe static void IAGetVertexBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppVertexBuffers, global::System.Span<uint> pStrides, global::System.Span<uint> pOffsets)
    {
        // The writable spans are pinned so the context can write through their pointers, and that
        // writing is only valid while the fixed block lasts.
        fixed (uint* pOffsetsLocal = &pOffsets.GetPinnableReference())
        fixed (uint* pStridesLocal = &pStrides.GetPinnableReference())
        {
            // The strides and offsets must match the buffer array length. Unequal lengths throw
            // before anything is read, so the caller's buffers are left untouched.
            if ((ppVertexBuffers is null ? 0 : ppVertexBuffers.Length) != pStrides.Length)
            {
                throw new global::System.ArgumentException();
            }

            if ((ppVertexBuffers is null ? 0 : ppVertexBuffers.Length) != pOffsets.Length)
            {
                throw new global::System.ArgumentException();
            }

            // The count is the shared length, and it is forwarded as pOffsets.Length once both
            // checks pass.
            @this.IAGetVertexBuffers(StartSlot, checked((uint)pOffsets.Length), ppVertexBuffers, pStridesLocal, pOffsetsLocal);
        }
    }

    /// <summary>
    /// Geometry-stage constant-buffer getter, counted from the array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void GSGetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.GSGetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// The out variable's address is pinned and passed, so whatever topology the context writes
    /// goes straight into the caller's variable.
    /// </summary>
    internal unsafe static void IAGetPrimitiveTopology(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, out Windows.Win32.Graphics.Direct3D.D3D_PRIMITIVE_TOPOLOGY pTopology)
    {
        fixed (Windows.Win32.Graphics.Direct3D.D3D_PRIMITIVE_TOPOLOGY* pTopologyLocal = &pTopology)
        {
            @this.IAGetPrimitiveTopology(pTopologyLocal);
        }
    }

    /// <summary>
    /// Vertex-stage resource-view getter, sized by the caller's array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void VSGetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.VSGetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Vertex-stage sampler getter, using the same rule.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void VSGetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.VSGetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Geometry-stage resource-view getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void GSGetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.GSGetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Geometry-stage sampler getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void GSGetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.GSGetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// The render-target count comes from the array. The depth-stencil output stays a raw double
    /// pointer and is passed through unchanged.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal unsafe static void OMGetRenderTargets(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView?[]? ppRenderTargetViews, Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView_unmanaged** ppDepthStencilView)
    {
        @this.OMGetRenderTargets(checked(((uint)(ppRenderTargetViews is null ? 0 : ppRenderTargetViews.Length))), ppRenderTargetViews, ppDepthStencilView);
    }

    /// <summary>
    /// Two counts, one from each array, with null treated as 0. No span is involved, so no length
    /// check is made.
    /// </summary>
    internal unsafe static void OMGetRenderTargetsAndUnorderedAccessViews(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11RenderTargetView?[]? ppRenderTargetViews, Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilView_unmanaged** ppDepthStencilView, uint UAVStartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView?[]? ppUnorderedAccessViews)
    {
        @this.OMGetRenderTargetsAndUnorderedAccessViews(checked(((uint)(ppRenderTargetViews is null ? 0 : ppRenderTargetViews.Length))), ppRenderTargetViews, ppDepthStencilView, UAVStartSlot, checked(((uint)(ppUnorderedAccessViews is null ? 0 : ppUnorderedAccessViews.Length))), ppUnorderedAccessViews);
    }

    /// <summary>
    /// Writable counterpart of OMSetBlendState, with the same minimum of four floats. The
    /// blend-state and sample-mask outputs are raw pointers passed through unchanged.
    /// </summary>
    internal unsafe static void OMGetBlendState(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11BlendState_unmanaged** ppBlendState, global::System.Span<float> BlendFactor, uint* pSampleMask)
    {
        fixed (float* BlendFactorLocal = &BlendFactor.GetPinnableReference())
        {
            // A blend factor span of 3 or fewer floats throws before the context is called, so no
            // output is written.
            if (BlendFactor.Length < 4)
            {
                throw new global::System.ArgumentException();
            }

            @this.OMGetBlendState(ppBlendState, BlendFactorLocal, pSampleMask);
        }
    }

    /// <summary>
    /// There is no start slot here. The array length alone is the number of stream-output targets
    /// requested.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void SOGetTargets(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppSOTargets)
    {
        @this.SOGetTargets(checked(((uint)(ppSOTargets is null ? 0 : ppSOTargets.Length))), ppSOTargets);
    }

    /// <summary>
    /// Hull-stage resource-view getter, sized by the array.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void HSGetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.HSGetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Hull-stage sampler getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void HSGetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.HSGetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Hull-stage constant-buffer getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void HSGetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.HSGetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// Domain-stage resource-view getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void DSGetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.DSGetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Domain-stage sampler getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void DSGetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.DSGetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Domain-stage constant-buffer getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void DSGetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.DSGetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }

    /// <summary>
    /// Compute-stage resource-view getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void CSGetShaderResources(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11ShaderResourceView?[]? ppShaderResourceViews)
    {
        @this.CSGetShaderResources(StartSlot, checked(((uint)(ppShaderResourceViews is null ? 0 : ppShaderResourceViews.Length))), ppShaderResourceViews);
    }

    /// <summary>
    /// Unlike the matching setter, this getter takes no initial-count span, so only the view array
    /// length is forwarded.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void CSGetUnorderedAccessViews(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11UnorderedAccessView?[]? ppUnorderedAccessViews)
    {
        @this.CSGetUnorderedAccessViews(StartSlot, checked(((uint)(ppUnorderedAccessViews is null ? 0 : ppUnorderedAccessViews.Length))), ppUnorderedAccessViews);
    }

    /// <summary>
    /// Compute-stage sampler getter.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void CSGetSamplers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState?[]? ppSamplers)
    {
        @this.CSGetSamplers(StartSlot, checked(((uint)(ppSamplers is null ? 0 : ppSamplers.Length))), ppSamplers);
    }

    /// <summary>
    /// Compute-stage constant-buffer getter. The array length is the number of slots requested from
    /// StartSlot.
    /// </summary>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static void CSGetConstantBuffers(this Windows.Win32.Graphics.Direct3D11.ID3D11DeviceContext @this, uint StartSlot, Windows.Win32.Graphics.Direct3D11.ID3D11Buffer?[]? ppConstantBuffers)
    {
        @this.CSGetConstantBuffers(StartSlot, checked(((uint)(ppConstantBuffers is null ? 0 : ppConstantBuffers.Length))), ppConstantBuffers);
    }
}
