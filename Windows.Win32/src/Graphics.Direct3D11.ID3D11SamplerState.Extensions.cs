/*
 * Lets a sampler state's private-data and description calls take in and out structs instead of
 * pointers. Each wrapper pins its GUID or descriptor and forwards that address, with the remaining
 * arguments unchanged, to the sampler's same-named method, releasing the pin when that returns.
 */
namespace Windows.Win32
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
	internal static class Graphics_Direct3D11_ID3D11SamplerState_Extensions
	{
		internal unsafe static void GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
		{
			// pDataSize is a ref, so its value goes in and any size the sampler sets comes back.
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.GetPrivateData(guid2, ref pDataSize, pData);
			}
		}

		internal unsafe static void SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState @this, in global::System.Guid guid, uint DataSize, void* pData)
		{
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateData(guid2, DataSize, pData);
			}
		}

		internal unsafe static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState @this, in global::System.Guid guid, object pData)
		{
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateDataInterface(guid2, pData);
			}
		}

		internal unsafe static void GetDesc(this global::Windows.Win32.Graphics.Direct3D11.ID3D11SamplerState @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC pDesc)
		{
			// Pins the out descriptor so the sampler fills the caller's D3D11_SAMPLER_DESC in
			// place during the call.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_SAMPLER_DESC* pDesc2 = &pDesc)
			{
				@this.GetDesc(pDesc2);
			}
		}
	}
}
