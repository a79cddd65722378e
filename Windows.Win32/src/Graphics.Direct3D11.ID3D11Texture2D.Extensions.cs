/*
 * Lets a 2D texture's private-data, dimension and description calls take in and out arguments
 * instead of pointers. Each wrapper pins its GUID or out value with fixed and forwards that
 * address, with the other arguments unchanged, to the texture's same-named method. Pins last only
 * for the duration of that one call.
 */
namespace Windows.Win32
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
	internal static class Graphics_Direct3D11_ID3D11Texture2D_Extensions
	{
		internal unsafe static void GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
		{
			// pDataSize is forwarded by ref, carrying the buffer size in and any updated size out.
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.GetPrivateData(guid2, ref pDataSize, pData);
			}
		}

		internal unsafe static void SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D @this, in global::System.Guid guid, uint DataSize, void* pData)
		{
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateData(guid2, DataSize, pData);
			}
		}

		internal unsafe static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D @this, in global::System.Guid guid, object pData)
		{
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateDataInterface(guid2, pData);
			}
		}

		/// <summary>
		/// Takes an out argument, so a one-argument call binds here rather than to
		/// object.GetType(), which has no parameters.
		/// </summary>
		internal unsafe static void GetType(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
		{
			// Pins the out enum so the texture writes its resource dimension into the caller's
			// variable.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimension2 = &pResourceDimension)
			{
				@this.GetType(pResourceDimension2);
			}
		}

		internal unsafe static void GetDesc(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Texture2D @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC pDesc)
		{
			// Pins the out descriptor so the texture fills the caller's D3D11_TEXTURE2D_DESC in
			// place; the pointer is valid only inside this block.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_TEXTURE2D_DESC* pDesc2 = &pDesc)
			{
				@this.GetDesc(pDesc2);
			}
		}
	}
}
