using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.Marshalling;
using System.Runtime.Versioning;
using System.Security;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using Windows.Win32;
using Windows.Win32.Foundation;
using Windows.Win32.Graphics.Dxgi;
using Windows.Win32.Graphics.Dxgi.Common;
using Windows.Win32.Media.MediaFoundation;
namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal static unsafe class Graphics_Dxgi_IDXGIAdapter_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.SetPrivateData(global::System.Guid*, uint, void*)"/>
        internal static void SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter @this, in global::System.Guid Name, uint DataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateData(pName, DataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.SetPrivateDataInterface(global::System.Guid*, global::Windows.Win32.Foundation.IUnknown)"/>
        internal static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter @this, in global::System.Guid Name, object pUnknown) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateDataInterface(pName, pUnknown);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.GetPrivateData(global::System.Guid*, uint*, void*)"/>
        internal static void GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter @this, in global::System.Guid Name, ref uint pDataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.GetPrivateData(pName, ref pDataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.GetParent(global::System.Guid*, void**)"/>
        internal static void GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter @this, in global::System.Guid riid, out object ppParent) {
            fixed (global::System.Guid* pRiid = &riid) {
                @this.GetParent(pRiid, out ppParent);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter.CheckInterfaceSupport(global::System.Guid*, long*)"/>
        internal static void CheckInterfaceSupport(this global::Windows.Win32.Graphics.Dxgi.IDXGIAdapter @this, in global::System.Guid InterfaceName, out long pUMDVersion) {
            fixed (global::System.Guid* pInterfaceName = &InterfaceName) {
                @this.CheckInterfaceSupport(pInterfaceName, out pUMDVersion);
            }
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal static unsafe class Graphics_Dxgi_IDXGIDeviceSubObject_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.SetPrivateData(global::System.Guid*, uint, void*)"/>
        internal static void SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject @this, in global::System.Guid Name, uint DataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateData(pName, DataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.SetPrivateDataInterface(global::System.Guid*, global::Windows.Win32.Foundation.IUnknown)"/>
        internal static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject @this, in global::System.Guid Name, object pUnknown) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateDataInterface(pName, pUnknown);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.GetPrivateData(global::System.Guid*, uint*, void*)"/>
        internal static void GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject @this, in global::System.Guid Name, ref uint pDataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.GetPrivateData(pName, ref pDataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.GetParent(global::System.Guid*, void**)"/>
        internal static void GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject @this, in global::System.Guid riid, out object ppParent) {
            fixed (global::System.Guid* pRiid = &riid) {
                @this.GetParent(pRiid, out ppParent);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject.GetDevice(global::System.Guid*, void**)"/>
        internal static void GetDevice(this global::Windows.Win32.Graphics.Dxgi.IDXGIDeviceSubObject @this, in global::System.Guid riid, out object ppDevice) {
            fixed (global::System.Guid* pRiid = &riid) {
                @this.GetDevice(pRiid, out ppDevice);
            }
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal static unsafe class Graphics_Dxgi_IDXGIDevice_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.SetPrivateData(global::System.Guid*, uint, void*)"/>
        internal static void SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice @this, in global::System.Guid Name, uint DataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateData(pName, DataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.SetPrivateDataInterface(global::System.Guid*, global::Windows.Win32.Foundation.IUnknown)"/>
        internal static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice @this, in global::System.Guid Name, object pUnknown) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateDataInterface(pName, pUnknown);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.GetPrivateData(global::System.Guid*, uint*, void*)"/>
        internal static void GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice @this, in global::System.Guid Name, ref uint pDataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.GetPrivateData(pName, ref pDataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.GetParent(global::System.Guid*, void**)"/>
        internal static void GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice @this, in global::System.Guid riid, out object ppParent) {
            fixed (global::System.Guid* pRiid = &riid) {
                @this.GetParent(pRiid, out ppParent);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIDevice.QueryResourceResidency(global::Windows.Win32.Foundation.IUnknown*, Windows.Win32.Graphics.Dxgi.DXGI_RESIDENCY*, uint)"/>
        [OverloadResolutionPriority(1)]
        internal static void QueryResourceResidency(this global::Windows.Win32.Graphics.Dxgi.IDXGIDevice @this, object[] ppResources, Span<DXGI_RESIDENCY> pResidencyStatus) {
            fixed (DXGI_RESIDENCY* pResidencyStatus_local = pResidencyStatus) {
                if ((ppResources is not null ? ppResources.Length : 0) != pResidencyStatus.Length) throw new ArgumentException();
                @this.QueryResourceResidency(ppResources, pResidencyStatus_local, (uint)pResidencyStatus.Length);
            }
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal static unsafe class Graphics_Dxgi_IDXGIObject_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIObject.SetPrivateData(global::System.Guid*, uint, void*)"/>
        internal static void SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIObject @this, in global::System.Guid Name, uint DataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateData(pName, DataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIObject.SetPrivateDataInterface(global::System.Guid*, global::Windows.Win32.Foundation.IUnknown)"/>
        internal static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIObject @this, in global::System.Guid Name, object pUnknown) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateDataInterface(pName, pUnknown);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIObject.GetPrivateData(global::System.Guid*, uint*, void*)"/>
        internal static void GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIObject @this, in global::System.Guid Name, ref uint pDataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.GetPrivateData(pName, ref pDataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIObject.GetParent(global::System.Guid*, void**)"/>
        internal static void GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIObject @this, in global::System.Guid riid, out object ppParent) {
            fixed (global::System.Guid* pRiid = &riid) {
                @this.GetParent(pRiid, out ppParent);
            }
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal static unsafe class Graphics_Dxgi_IDXGIOutput_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIOutput.SetPrivateData(global::System.Guid*, uint, void*)"/>
        internal static void SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIOutput @this, in global::System.Guid Name, uint DataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateData(pName, DataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIOutput.SetPrivateDataInterface(global::System.Guid*, global::Windows.Win32.Foundation.IUnknown)"/>
        internal static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGIOutput @this, in global::System.Guid Name, object pUnknown) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateDataInterface(pName, pUnknown);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIOutput.GetPrivateData(global::System.Guid*, uint*, void*)"/>
        internal static void GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGIOutput @this, in global::System.Guid Name, ref uint pDataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.GetPrivateData(pName, ref pDataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIOutput.GetParent(global::System.Guid*, void**)"/>
        internal static void GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGIOutput @this, in global::System.Guid riid, out object ppParent) {
            fixed (global::System.Guid* pRiid = &riid) {
                @this.GetParent(pRiid, out ppParent);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIOutput.FindClosestMatchingMode(Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC*, Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC*, global::Windows.Win32.Foundation.IUnknown)"/>
        internal static void FindClosestMatchingMode(this global::Windows.Win32.Graphics.Dxgi.IDXGIOutput @this, in global::Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC pModeToMatch, out global::Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC pClosestMatch, object pConcernedDevice) {
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC* pClosestMatch_local = &pClosestMatch)
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_MODE_DESC* pModeToMatch_local = &pModeToMatch) {
                @this.FindClosestMatchingMode(pModeToMatch_local, pClosestMatch_local, pConcernedDevice);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIOutput.GetGammaControlCapabilities(Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL_CAPABILITIES*)"/>
        internal static void GetGammaControlCapabilities(this global::Windows.Win32.Graphics.Dxgi.IDXGIOutput @this, out global::Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL_CAPABILITIES pGammaCaps) {
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL_CAPABILITIES* pGammaCaps_local = &pGammaCaps) {
                @this.GetGammaControlCapabilities(pGammaCaps_local);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIOutput.SetGammaControl(Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL*)"/>
        internal static void SetGammaControl(this global::Windows.Win32.Graphics.Dxgi.IDXGIOutput @this, in global::Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL pArray) {
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL* pArray_local = &pArray) {
                @this.SetGammaControl(pArray_local);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIOutput.GetGammaControl(Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL*)"/>
        internal static void GetGammaControl(this global::Windows.Win32.Graphics.Dxgi.IDXGIOutput @this, out global::Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL pArray) {
            fixed (Windows.Win32.Graphics.Dxgi.Common.DXGI_GAMMA_CONTROL* pArray_local = &pArray) {
                @this.GetGammaControl(pArray_local);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGIOutput.GetFrameStatistics(Windows.Win32.Graphics.Dxgi.DXGI_FRAME_STATISTICS*)"/>
        internal static void GetFrameStatistics(this global::Windows.Win32.Graphics.Dxgi.IDXGIOutput @this, out global::Windows.Win32.Graphics.Dxgi.DXGI_FRAME_STATISTICS pStats) {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_FRAME_STATISTICS* pStats_local = &pStats) {
                @this.GetFrameStatistics(pStats_local);
            }
        }
    }

    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal static unsafe class Graphics_Dxgi_IDXGISurface_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGISurface.SetPrivateData(global::System.Guid*, uint, void*)"/>
        internal static void SetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGISurface @this, in global::System.Guid Name, uint DataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateData(pName, DataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGISurface.SetPrivateDataInterface(global::System.Guid*, global::Windows.Win32.Foundation.IUnknown)"/>
        internal static void SetPrivateDataInterface(this global::Windows.Win32.Graphics.Dxgi.IDXGISurface @this, in global::System.Guid Name, object pUnknown) {
            fixed (global::System.Guid* pName = &Name) {
                @this.SetPrivateDataInterface(pName, pUnknown);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGISurface.GetPrivateData(global::System.Guid*, uint*, void*)"/>
        internal static void GetPrivateData(this global::Windows.Win32.Graphics.Dxgi.IDXGISurface @this, in global::System.Guid Name, ref uint pDataSize, void* pData) {
            fixed (global::System.Guid* pName = &Name) {
                @this.GetPrivateData(pName, ref pDataSize, pData);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGISurface.GetParent(global::System.Guid*, void**)"/>
        internal static void GetParent(this global::Windows.Win32.Graphics.Dxgi.IDXGISurface @this, in global::System.Guid riid, out object ppParent) {
            fixed (global::System.Guid* pRiid = &riid) {
                @this.GetParent(pRiid, out ppParent);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGISurface.GetDevice(global::System.Guid*, void**)"/>
        internal static void GetDevice(this global::Windows.Win32.Graphics.Dxgi.IDXGISurface @this, in global::System.Guid riid, out object ppDevice) {
            fixed (global::System.Guid* pRiid = &riid) {
                @this.GetDevice(pRiid, out ppDevice);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Graphics.Dxgi.IDXGISurface.Map(Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT*, Windows.Win32.Graphics.Dxgi.DXGI_MAP_FLAGS)"/>
        internal static void Map(this global::Windows.Win32.Graphics.Dxgi.IDXGISurface @this, out global::Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT pLockedRect, global::Windows.Win32.Graphics.Dxgi.DXGI_MAP_FLAGS MapFlags) {
            fixed (Windows.Win32.Graphics.Dxgi.DXGI_MAPPED_RECT* pLockedRect_local = &pLockedRect) {
                @this.Map(pLockedRect_local, MapFlags);
            }
        }
    }
}
namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal static class InlineArrayIndexerExtensions
    {
        internal static ReadOnlySpan<char> SliceAtNull(this ReadOnlySpan<char> value)
        {
            var index = value.IndexOf('\0');
            return index >= 0 ? value[..index] : value;
        }
    }
}
namespace Windows.Win32
{
    [GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
    internal static unsafe class Media_MediaFoundation_IMFActivate_Extensions
    {
        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetItem(global::System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"/>
        internal static void GetItem(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT_unmanaged* pValue) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetItem(pGuidKey, pValue);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetItemType(global::System.Guid*, Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE*)"/>
        internal static void GetItemType(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, out global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE pType) {
            fixed (global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE* pType_local = &pType)
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetItemType(pGuidKey, pType_local);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.CompareItem(global::System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT, Windows.Win32.Foundation.BOOL*)"/>
        internal static void CompareItem(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value, out global::Windows.Win32.Foundation.BOOL pbResult) {
            fixed (global::Windows.Win32.Foundation.BOOL* pbResult_local = &pbResult)
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.CompareItem(pGuidKey, Value, pbResult_local);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.Compare(Windows.Win32.Media.MediaFoundation.IMFAttributes, Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTES_MATCH_TYPE, Windows.Win32.Foundation.BOOL*)"/>
        internal static void Compare(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, global::Windows.Win32.Media.MediaFoundation.IMFAttributes pTheirs, global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTES_MATCH_TYPE MatchType, out global::Windows.Win32.Foundation.BOOL pbResult) {
            fixed (global::Windows.Win32.Foundation.BOOL* pbResult_local = &pbResult) {
                @this.Compare(pTheirs, MatchType, pbResult_local);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetUINT32(global::System.Guid*, uint*)"/>
        internal static void GetUINT32(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, out uint punValue) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetUINT32(pGuidKey, out punValue);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetUINT64(global::System.Guid*, ulong*)"/>
        internal static void GetUINT64(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, out ulong punValue) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetUINT64(pGuidKey, out punValue);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetDouble(global::System.Guid*, double*)"/>
        internal static void GetDouble(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, out double pfValue) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetDouble(pGuidKey, out pfValue);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetGUID(global::System.Guid*, global::System.Guid*)"/>
        internal static void GetGUID(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, out global::System.Guid pguidValue) {
            fixed (global::System.Guid* pguidValue_local = &pguidValue)
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetGUID(pGuidKey, pguidValue_local);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetStringLength(global::System.Guid*, uint*)"/>
        internal static void GetStringLength(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, out uint pcchLength) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetStringLength(pGuidKey, out pcchLength);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetString(global::System.Guid*, global::Windows.Win32.Foundation.PWSTR, uint, uint*)"/>
        [OverloadResolutionPriority(1)]
        internal static void GetString(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, Span<char> pwszValue, uint* pcchLength) {
            fixed (char* pwszValue_local = pwszValue)
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetString(pGuidKey, pwszValue_local, (uint)pwszValue.Length, pcchLength);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetAllocatedString(global::System.Guid*, global::Windows.Win32.Foundation.PWSTR*, uint*)"/>
        internal static void GetAllocatedString(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, out global::Windows.Win32.Foundation.PWSTR ppwszValue, out uint pcchLength) {
            fixed (global::Windows.Win32.Foundation.PWSTR* ppwszValue_local = &ppwszValue)
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetAllocatedString(pGuidKey, ppwszValue_local, out pcchLength);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetBlobSize(global::System.Guid*, uint*)"/>
        internal static void GetBlobSize(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, out uint pcbBlobSize) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetBlobSize(pGuidKey, out pcbBlobSize);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetBlob(global::System.Guid*, byte*, uint, uint*)"/>
        [OverloadResolutionPriority(1)]
        internal static void GetBlob(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, byte[] pBuf, uint* pcbBlobSize) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetBlob(pGuidKey, pBuf, (uint)(pBuf is not null ? pBuf.Length : 0), pcbBlobSize);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetAllocatedBlob(global::System.Guid*, byte**, uint*)"/>
        internal static void GetAllocatedBlob(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, byte** ppBuf, out uint pcbSize) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetAllocatedBlob(pGuidKey, ppBuf, out pcbSize);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetUnknown(global::System.Guid*, global::System.Guid*, void**)"/>
        internal static void GetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, in global::System.Guid riid, out object ppv) {
            fixed (global::System.Guid* pRiid = &riid)
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.GetUnknown(pGuidKey, pRiid, out ppv);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.SetItem(global::System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT)"/>
        internal static void SetItem(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.SetItem(pGuidKey, Value);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.DeleteItem(global::System.Guid*)"/>
        internal static void DeleteItem(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.DeleteItem(pGuidKey);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.SetUINT32(global::System.Guid*, uint)"/>
        internal static void SetUINT32(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, uint unValue) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.SetUINT32(pGuidKey, unValue);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.SetUINT64(global::System.Guid*, ulong)"/>
        internal static void SetUINT64(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, ulong unValue) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.SetUINT64(pGuidKey, unValue);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.SetDouble(global::System.Guid*, double)"/>
        internal static void SetDouble(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, double fValue) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.SetDouble(pGuidKey, fValue);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.SetGUID(global::System.Guid*, global::System.Guid*)"/>
        internal static void SetGUID(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, in global::System.Guid guidValue) {
            fixed (global::System.Guid* pguidValue_local = &guidValue)
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.SetGUID(pGuidKey, pguidValue_local);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.SetString(global::System.Guid*, global::Windows.Win32.Foundation.PCWSTR)"/>
        internal static void SetString(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, string wszValue) {
            fixed (char* wszValue_local = wszValue)
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.SetString(pGuidKey, wszValue_local);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.SetBlob(global::System.Guid*, byte*, uint)"/>
        [OverloadResolutionPriority(1)]
        internal static void SetBlob(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, byte[] pBuf) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.SetBlob(pGuidKey, pBuf, (uint)(pBuf is not null ? pBuf.Length : 0));
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.SetUnknown(global::System.Guid*, global::Windows.Win32.Foundation.IUnknown)"/>
        internal static void SetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid guidKey, object pUnknown) {
            fixed (global::System.Guid* pGuidKey = &guidKey) {
                @this.SetUnknown(pGuidKey, pUnknown);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.GetItemByIndex(uint, global::System.Guid*, Windows.Win32.System.Com.StructuredStorage.PROPVARIANT*)"/>
        internal static void GetItemByIndex(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, uint unIndex, out global::System.Guid pguidKey, global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT_unmanaged* pValue) {
            fixed (global::System.Guid* pguidKey_local = &pguidKey) {
                @this.GetItemByIndex(unIndex, pguidKey_local, pValue);
            }
        }

        /// <inheritdoc cref="global::Windows.Win32.Media.MediaFoundation.IMFActivate.ActivateObject(global::System.Guid*, void**)"/>
        internal static object ActivateObject(this global::Windows.Win32.Media.MediaFoundation.IMFActivate @this, in global::System.Guid riid) {
            fixed (global::System.Guid* pRiid = &riid) {
                return @this.ActivateObject(pRiid);
            }
        }
    }
}
