/*
 * Lets an input layout's private-data calls take their GUID as an in argument. Each wrapper pins
 * that GUID with fixed and forwards its address, with the other arguments unchanged, to the
 * layout's same-named pointer-taking method for the length of the call.
 */
namespace Windows.Win32
{
	[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
	internal static class Graphics_Direct3D11_ID3D11InputLayout_Extensions
	{
		internal unsafe static void GetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout @this, in global::System.Guid guid, ref uint pDataSize, void* pData)
		{
			// The GUID stays pinned only while the layout's method runs; pDataSize travels by ref
			// in both directions.
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.GetPrivateData(guid2, ref pDataSize, pData);
			}
		}

		internal unsafe static void SetPrivateData(this global::Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout @this, in global::System.Guid guid, uint DataSize, void* pData)
		{
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateData(guid2, DataSize, pData);
			}
		}

		internal unsafe static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Direct3D11.ID3D11InputLayout @this, in global::System.Guid guid, object pData)
		{
			fixed (global::System.Guid* guid2 = &guid)
			{
				@this.SetPrivateDataInterface(guid2, pData);
			}
		}
	}
}
