/*
 * Lets a resource's private-data and dimension calls take in and out arguments instead of
 * pointers. Each wrapper pins its GUID or out value with fixed and forwards that address, with the
 * other arguments unchanged, to the resource's same-named method for the length of the call.
 */
namespace Windows.Win32
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
	internal static class Graphics_Direct3D11_ID3D11Resource_Extensions
	{
		internal unsafe static void GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
		{
			// pDataSize travels by ref in both directions.
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.GetPrivateData(guid2, ref pDataSize, pData);
			}
		}

		internal unsafe static void SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource @this, in global::System.Guid guid, uint DataSize, void* pData)
		{
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateData(guid2, DataSize, pData);
			}
		}

		internal unsafe static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource @this, in global::System.Guid guid, object pData)
		{
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateDataInterface(guid2, pData);
			}
		}

		/// <summary>
		/// Takes an out argument, so a call with one argument binds here and not to
		/// object.GetType(), which takes none.
		/// </summary>
		internal unsafe static void GetType(this global::Windows.Win32.Graphics.Direct3D11.ID3D11Resource @this, out global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION pResourceDimension)
		{
			// Pins the out enum so the resource writes its dimension directly into the caller's
			// variable.
			fixed (global::Windows.Win32.Graphics.Direct3D11.D3D11_RESOURCE_DIMENSION* pResourceDimension2 = &pResourceDimension)
			{
				@this.GetType(pResourceDimension2);
			}
		}
	}
}
