/*
 * Lets callers pass spans, `in` and `out` structs and a SafeHandle to the Direct3D 11 device's
 * pointer-based methods. Each wrapper pins its managed arguments with fixed and passes the
 * resulting pointers, plus counts taken from span lengths, to the device's own method of the same
 * name. The pins are released when that call returns, so no pointer handed to the device is backed
 * by a pin after the wrapper exits. No wrapper keeps state between calls; OpenSharedResource also
 * keeps a reference on its handle for the length of the call.
 */
namespace Windows.Win32
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
	internal static class Graphics_Direct3D11_ID3D11Device_Extensions
	{
		/// <summary>
		/// Priority 1 makes the compiler choose this span overload over same-named
		/// CreateInputLayout overloads at the default priority 0 when an argument could bind to
		/// more than one of them.
		/// </summary>
		[global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
		internal unsafe static void CreateInputLayout(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct3D11.D3D11_INPUT_ELEMENT_DESC> pInputElementDescs, void* pShaderBytecodeWithInputSignature, nuint BytecodeLength, global::Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout_unmanaged** ppInputLayout)
		{
			// Pins the span's first element. For an empty span GetPinnableReference returns a null
			// reference, so the pointer is null and the count passed below is 0.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_INPUT_ELEMENT_DESC* pInputElementDescs2 = &pInputElementDescs.GetPinnableReference())
			{
				// Length is never negative, so the cast to uint keeps its value; three element
				// descriptions arrive as a pointer to the first and a count of 3.
				@this.CreateInputLayout(pInputElementDescs2, (uint)pInputElementDescs.Length, pShaderBytecodeWithInputSignature, BytecodeLength, ppInputLayout);
			}
		}

		internal unsafe static void CreateGeometryShaderWithStreamOutput(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, void* pShaderBytecode, nuint BytecodeLength, global::System.ReadOnlySpan<global::Windows.Win32.Graphics.Direct3D11.D3D11_SO_DECLARATION_ENTRY> pSODeclaration, global::System.ReadOnlySpan<uint> pBufferStrides, uint RasterizedStream, global::Windows.Win32.Graphics.Direct3D11.ID3D11ClassLinkage pClassLinkage, global::Windows.Win32.Graphics.Direct3D11.ID3D11GeometryShader_unmanaged** ppGeometryShader)
		{
			// Both spans stay pinned until the nested call returns; an empty stride span yields a
			// null pointer and a count of 0.
			fixed (uint* pBufferStrides2 = &pBufferStrides.GetPinnableReference())
			{
				fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_SO_DECLARATION_ENTRY* pSODeclaration2 = &pSODeclaration.GetPinnableReference())
				{
					// Each span supplies its own pointer and count, so the declaration entries and
					// the strides may differ in length, for example four entries with one stride.
					@this.CreateGeometryShaderWithStreamOutput(pShaderBytecode, BytecodeLength, pSODeclaration2, (uint)pSODeclaration.Length, pBufferStrides2, (uint)pBufferStrides.Length, RasterizedStream, pClassLinkage, ppGeometryShader);
				}
			}
		}

		internal unsafe static void CreateBlendState(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC pBlendStateDesc, global::Windows.Win32.Graphics.Direct3D11.ID3D11BlendState_unmanaged** ppBlendState)
		{
			// Pins the caller's descriptor, which arrives by reference through in, so the device
			// reads it at a fixed address for the whole call.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_BLEND_DESC* pBlendStateDesc2 = &pBlendStateDesc)
			{
				@this.CreateBlendState(pBlendStateDesc2, ppBlendState);
			}
		}

		internal unsafe static void CreateDepthStencilState(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_DESC pDepthStencilDesc, global::Windows.Win32.Graphics.Direct3D11.ID3D11DepthStencilState_unmanaged** ppDepthStencilState)
		{
			// The descriptor's address stays valid only inside this block, and the device method
			// is called within it.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_DEPTH_STENCIL_DESC* pDepthStencilDesc2 = &pDepthStencilDesc)
			{
				@this.CreateDepthStencilState(pDepthStencilDesc2, ppDepthStencilState);
			}
		}

		internal unsafe static void CreateRasterizerState(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC pRasterizerDesc, global::Windows.Win32.Graphics.Direct3D11.ID3D11RasterizerState_unmanaged** ppRasterizerState)
		{
			// Same pinning as the other state creators: the rasterizer description is pinned just
			// long enough for the device call.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RASTERIZER_DESC* pRasterizerDesc2 = &pRasterizerDesc)
			{
				@this.CreateRasterizerState(pRasterizerDesc2, ppRasterizerState);
			}
		}

		internal unsafe static void CreateSamplerState(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC pSamplerDesc, global::Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState_unmanaged** ppSamplerState)
		{
			// Pins the sampler description so its address can go to the pointer-taking overload.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC* pSamplerDesc2 = &pSamplerDesc)
			{
				@this.CreateSamplerState(pSamplerDesc2, ppSamplerState);
			}
		}

		internal unsafe static void CreateQuery(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pQueryDesc, global::Windows.Win32.Graphics.Direct3D11.ID3D11Query_unmanaged** ppQuery)
		{
			// The query description is pinned and its address is passed on; the created query is
			// written through ppQuery by the device's method.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* pQueryDesc2 = &pQueryDesc)
			{
				@this.CreateQuery(pQueryDesc2, ppQuery);
			}
		}

		internal unsafe static void CreatePredicate(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC pPredicateDesc, global::Windows.Win32.Graphics.Direct3D11.ID3D11Predicate_unmanaged** ppPredicate)
		{
			// Predicates take the same D3D11_QUERY_DESC struct as queries, pinned the same way.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_QUERY_DESC* pPredicateDesc2 = &pPredicateDesc)
			{
				@this.CreatePredicate(pPredicateDesc2, ppPredicate);
			}
		}

		internal unsafe static void CreateCounter(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pCounterDesc, global::Windows.Win32.Graphics.Direct3D11.ID3D11Counter_unmanaged** ppCounter)
		{
			// Pins the counter description for the duration of the device call.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* pCounterDesc2 = &pCounterDesc)
			{
				@this.CreateCounter(pCounterDesc2, ppCounter);
			}
		}

		internal unsafe static void OpenSharedResource(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, global::System.Runtime.InteropServices.SafeHandle hResource, in global::System.Guid ReturnedInterface, void** ppResource)
		{
			// Records whether DangerousAddRef took a reference, so the finally block releases only
			// a reference this method holds.
			bool success = false;
			try
			{
				fixed (global::System.Guid* ReturnedInterface2 = &ReturnedInterface)
				{
					global::Windows.Win32.Foundation.HANDLE hResource2;
					// A null handle throws here, before any reference is taken; success stays
					// false, so the finally block skips DangerousRelease and never touches the
					// null handle.
					if (hResource != null)
					{
						// The added reference stops the SafeHandle from being closed, and its raw
						// value reused, while the native call runs.
						hResource.DangerousAddRef(ref success);
						hResource2 = new global::Windows.Win32.Foundation.HANDLE(hResource.DangerousGetHandle());
					}
					else
					{
						throw new global::System.ArgumentNullException("hResource");
					}
					// The pinned GUID names the interface requested; whatever the device returns
					// is written through ppResource.
					@this.OpenSharedResource(hResource2, ReturnedInterface2, ppResource);
				}
			}
			finally
			{
				// Runs after a normal return and after an exception from the native call,
				// balancing the single DangerousAddRef.
				if (success)
				{
					hResource.DangerousRelease();
				}
			}
		}

		internal unsafe static void CheckCounterInfo(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_INFO pCounterInfo)
		{
			// Pins the out struct so the device writes the counter information directly into the
			// caller's variable.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_INFO* pCounterInfo2 = &pCounterInfo)
			{
				@this.CheckCounterInfo(pCounterInfo2);
			}
		}

		internal unsafe static void CheckCounter(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC pDesc, out global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_TYPE pType, out uint pActiveCounters, global::Windows.Win32.Foundation.PSTR szName, uint* pNameLength, global::Windows.Win32.Foundation.PSTR szUnits, uint* pUnitsLength, global::Windows.Win32.Foundation.PSTR szDescription, uint* pDescriptionLength)
		{
			// pType is pinned in the outer block and pDesc in the inner one; pActiveCounters goes
			// through as out unchanged.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_TYPE* pType2 = &pType)
			{
				fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_COUNTER_DESC* pDesc2 = &pDesc)
				{
					// The three PSTR buffers and their length pointers pass through without
					// pinning.
					@this.CheckCounter(pDesc2, pType2, out pActiveCounters, szName, pNameLength, szUnits, pUnitsLength, szDescription, pDescriptionLength);
				}
			}
		}

		internal unsafe static void GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
		{
			// pDataSize is passed by ref, so the size it holds on entry reaches the device and any
			// size written back is visible to the caller.
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.GetPrivateData(guid2, ref pDataSize, pData);
			}
		}

		internal unsafe static void SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::System.Guid guid, uint DataSize, void* pData)
		{
			// Only the GUID is pinned; DataSize and pData pass through unchanged, and keeping
			// pData valid for the call is left to the caller.
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateData(guid2, DataSize, pData);
			}
		}

		internal unsafe static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Device @this, in global::System.Guid guid, object pData)
		{
			// pData is an object handed as is to the device's overload, so only the GUID needs
			// pinning.
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateDataInterface(guid2, pData);
			}
		}
	}
}
