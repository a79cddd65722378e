/*
 * Lets callers drive an IMFMediaType with GUID keys passed by `in` reference, results received
 * through `out` parameters, and buffers given as arrays, spans or strings, rather than raw
 * pointers. Each method pins its reference arguments with `fixed` so the garbage collector cannot
 * move them, then forwards them as addresses to the pointer-taking method of the same name on the
 * interface. Wrappers that take an array or span also derive the size argument from its managed
 * length, and a null array sends 0. No method catches anything, so any exception from the
 * forwarded call reaches the caller.
 */
using System.Runtime.InteropServices;

namespace Windows.Win32;

/// <summary>
/// Extension methods for <see cref="IMFMediaType"/>
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCode("Microsoft.Windows.CsWin32", "0.3.205+c676a8cdc6.RR")]
internal static class Media_MediaFoundation_IMFMediaType_Extensions
{
    /// <inheritdoc cref="IMFAttributes.GetItem(Guid*, PROPVARIANT_unmanaged*)"/>
    internal static unsafe void GetItem(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT_unmanaged* pValue)
    {
        // An `in` argument may refer to a field inside a heap object, so it must be pinned, not
        // just have its address taken; the pointer is valid only until the block closes, which
        // spans the whole call.
        fixed (global::System.Guid* pguidKey = &guidKey)
        {
            // pValue is already an unmanaged pointer, so it passes through without pinning, and
            // nothing here clears what the call writes into that PROPVARIANT_unmanaged.
            @this.GetItem(pguidKey, pValue);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetItemType(Guid*, MF_ATTRIBUTE_TYPE*)"/>
    internal static unsafe void GetItemType(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, out global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE pType)
    {
        // The out target is pinned in the outer block and the key in the inner one; both stay
        // fixed for the one call, so the nesting order does not change the result.
        fixed (global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTE_TYPE* pType2 = &pType)
        {
            fixed (global::System.Guid* pguidKey = &guidKey)
            {
                @this.GetItemType(pguidKey, pType2);
            }
        }
    }
    /// <inheritdoc cref="IMFAttributes.CompareItem(Guid*, PROPVARIANT, BOOL*)"/>
    internal static unsafe void CompareItem(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value, out global::Windows.Win32.Foundation.BOOL pbResult)
    {
        // Only the BOOL result and the key are pinned, because Value is handed on to an overload
        // that takes a PROPVARIANT rather than a pointer, so it needs no address.
        fixed (global::Windows.Win32.Foundation.BOOL* pbResult2 = &pbResult)
        {
            fixed (global::System.Guid* pguidKey = &guidKey)
            {
                @this.CompareItem(pguidKey, Value, pbResult2);
            }
        }
    }
    /// <inheritdoc cref="IMFAttributes.Compare(IMFAttributes, MF_ATTRIBUTES_MATCH_TYPE, BOOL*)"/>
    internal static unsafe void Compare(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, global::Windows.Win32.Media.MediaFoundation.IMFAttributes pTheirs, global::Windows.Win32.Media.MediaFoundation.MF_ATTRIBUTES_MATCH_TYPE MatchType, out global::Windows.Win32.Foundation.BOOL pbResult)
    {
        // No GUID is involved, so only the result is pinned; pTheirs is forwarded unchanged.
        fixed (global::Windows.Win32.Foundation.BOOL* pbResult2 = &pbResult)
        {
            @this.Compare(pTheirs, MatchType, pbResult2);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetUINT32(Guid*, uint*)"/>
    internal static unsafe void GetUINT32(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, out uint punValue)
    {
        // The interface overload already takes `out uint`, so the key is the only argument needing
        // a pointer.
        fixed (global::System.Guid* pguidKey = &guidKey)
        {
            @this.GetUINT32(pguidKey, out punValue);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetUINT64(Guid*, ulong*)"/>
    internal static unsafe void GetUINT64(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, out ulong punValue)
    {
        fixed (global::System.Guid* pguidKey = &guidKey)
        {
            @this.GetUINT64(pguidKey, out punValue);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetDouble(Guid*, double*)"/>
    internal static unsafe void GetDouble(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, out double pfValue)
    {
        // This has the same shape as the integer getters: the double arrives through the
        // overload's own out parameter.
        fixed (global::System.Guid* pguidKey = &guidKey)
        {
            @this.GetDouble(pguidKey, out pfValue);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetGUID(Guid*, Guid*)"/>
    internal static unsafe void GetGUID(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, out global::System.Guid pguidValue)
    {
        // Both ends are GUIDs here, the key that is read and the Guid that is filled, so both are
        // pinned.
        fixed (global::System.Guid* pguidValue2 = &pguidValue)
        {
            fixed (global::System.Guid* pguidKey = &guidKey)
            {
                @this.GetGUID(pguidKey, pguidValue2);
            }
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetStringLength(Guid*, uint*)"/>
    internal static unsafe void GetStringLength(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, out uint pcchLength)
    {
        fixed (global::System.Guid* pguidKey = &guidKey)
        {
            @this.GetStringLength(pguidKey, out pcchLength);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetString(Guid*, PWSTR, uint, uint*)"/>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe void GetString(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, global::System.Span<char> pwszValue, uint* pcchLength)
    {
        // Span.GetPinnableReference returns a null reference for an empty span, so an empty span
        // reaches the call as a null pointer with a size of 0; a 40-char span goes in as the
        // address of its first char and 40.
        fixed (char* pwszValue2 = &pwszValue.GetPinnableReference())
        {
            fixed (global::System.Guid* pguidKey = &guidKey)
            {
                // The size is counted in chars, not bytes, and pcchLength is forwarded as the raw
                // pointer it arrived as.
                @this.GetString(pguidKey, (global::Windows.Win32.Foundation.PWSTR)pwszValue2, (uint)pwszValue.Length, pcchLength);
            }
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetAllocatedString(Guid*, PWSTR*, uint*)"/>
    internal static unsafe void GetAllocatedString(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, out global::Windows.Win32.Foundation.PWSTR ppwszValue, out uint pcchLength)
    {
        // The out PWSTR is pinned so the call can store the address of the string it returns; this
        // wrapper never frees that memory, so that is left to the caller.
        fixed (global::Windows.Win32.Foundation.PWSTR* ppwszValue2 = &ppwszValue)
        {
            fixed (global::System.Guid* pguidKey = &guidKey)
            {
                @this.GetAllocatedString(pguidKey, ppwszValue2, out pcchLength);
            }
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetBlobSize(Guid*, uint*)"/>
    internal static unsafe void GetBlobSize(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, out uint pcbBlobSize)
    {
        fixed (global::System.Guid* pguidKey = &guidKey)
        {
            @this.GetBlobSize(pguidKey, out pcbBlobSize);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetBlob(Guid*, byte*, uint, uint*)"/>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe void GetBlob(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, byte[] pBuf, uint* pcbBlobSize)
    {
        // Only the key is pinned; the byte array itself is passed to an interface overload that
        // accepts an array.
        fixed (global::System.Guid* pguidKey = &guidKey)
        {
            // The capacity sent is the array length, or 0 when pBuf is null: a 16-byte array gives
            // 16.
            @this.GetBlob(pguidKey, pBuf, (uint)(pBuf != null ? pBuf.Length : 0), pcbBlobSize);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetAllocatedBlob(Guid*, byte**, uint*)"/>
    internal static unsafe void GetAllocatedBlob(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, byte** ppBuf, out uint pcbSize)
    {
        // ppBuf is already a byte**, so only the key is pinned, and the buffer the call places
        // there is not released here.
        fixed (global::System.Guid* pguidKey = &guidKey)
        {
            @this.GetAllocatedBlob(pguidKey, ppBuf, out pcbSize);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetUnknown(Guid*, Guid*, void**)"/>
    internal static unsafe void GetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, in global::System.Guid riid, out object ppv)
    {
        // Both the key and the interface id are pinned; the object comes back through the out
        // object parameter of the interface overload.
        fixed (global::System.Guid* riid2 = &riid)
        {
            fixed (global::System.Guid* pguidKey = &guidKey)
            {
                @this.GetUnknown(pguidKey, riid2, out ppv);
            }
        }
    }
    /// <inheritdoc cref="IMFAttributes.SetItem(Guid*, PROPVARIANT)"/>
    internal static unsafe void SetItem(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, in global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT Value)
    {
        // Only the key is pinned; Value goes on as a PROPVARIANT, not as a pointer.
        fixed (global::System.Guid* guidKey2 = &guidKey)
        {
            @this.SetItem(guidKey2, Value);
        }
    }
    /// <inheritdoc cref="IMFAttributes.DeleteItem(Guid*)"/>
    internal static unsafe void DeleteItem(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey)
    {
        fixed (global::System.Guid* guidKey2 = &guidKey)
        {
            @this.DeleteItem(guidKey2);
        }
    }
    /// <inheritdoc cref="IMFAttributes.SetUINT32(Guid*, uint)"/>
    internal static unsafe void SetUINT32(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, uint unValue)
    {
        fixed (global::System.Guid* guidKey2 = &guidKey)
        {
            @this.SetUINT32(guidKey2, unValue);
        }
    }
    /// <inheritdoc cref="IMFAttributes.SetUINT64(Guid*, ulong)"/>
    internal static unsafe void SetUINT64(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, ulong unValue)
    {
        fixed (global::System.Guid* guidKey2 = &guidKey)
        {
            @this.SetUINT64(guidKey2, unValue);
        }
    }
    /// <inheritdoc cref="IMFAttributes.SetDouble(Guid*, double)"/>
    internal static unsafe void SetDouble(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, double fValue)
    {
        fixed (global::System.Guid* guidKey2 = &guidKey)
        {
            @this.SetDouble(guidKey2, fValue);
        }
    }
    /// <inheritdoc cref="IMFAttributes.SetGUID(Guid*, Guid*)"/>
    internal static unsafe void SetGUID(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, in global::System.Guid guidValue)
    {
        // The interface method takes a pointer for the value as well as for the key, so both GUIDs
        // are pinned.
        fixed (global::System.Guid* guidValue2 = &guidValue)
        {
            fixed (global::System.Guid* guidKey2 = &guidKey)
            {
                @this.SetGUID(guidKey2, guidValue2);
            }
        }
    }
    /// <inheritdoc cref="IMFAttributes.SetString(Guid*, PCWSTR)"/>
    internal static unsafe void SetString(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, string wszValue)
    {
        // Fixing a string yields the address of its first char, and .NET strings keep a
        // terminating null char after the last one, so the address works as a PCWSTR; a null
        // string gives a null pointer.
        fixed (char* wszValue2 = wszValue)
        {
            fixed (global::System.Guid* guidKey2 = &guidKey)
            {
                @this.SetString(guidKey2, (global::Windows.Win32.Foundation.PCWSTR)wszValue2);
            }
        }
    }
    /// <inheritdoc cref="IMFAttributes.SetBlob(Guid*, byte*, uint)"/>
    [global::System.Runtime.CompilerServices.OverloadResolutionPriority(1)]
    internal static unsafe void SetBlob(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, byte[] pBuf)
    {
        fixed (global::System.Guid* guidKey2 = &guidKey)
        {
            // Size is the array length, or 0 for null: a 3-byte array sends 3, and an empty array
            // sends 0 as well.
            @this.SetBlob(guidKey2, pBuf, (uint)(pBuf != null ? pBuf.Length : 0));
        }
    }
    /// <inheritdoc cref="IMFAttributes.SetUnknown(Guid*, IUnknown)"/>
    internal static unsafe void SetUnknown(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, in global::System.Guid guidKey, object pUnknown)
    {
        // pUnknown is an object forwarded to an overload that takes it the same way, so there is
        // nothing to pin except the key.
        fixed (global::System.Guid* guidKey2 = &guidKey)
        {
            @this.SetUnknown(guidKey2, pUnknown);
        }
    }
    /// <inheritdoc cref="IMFAttributes.GetItemByIndex(uint, Guid*, PROPVARIANT*)"/>
    internal static unsafe void GetItemByIndex(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, uint unIndex, out global::System.Guid pguidKey, global::Windows.Win32.System.Com.StructuredStorage.PROPVARIANT_unmanaged* pValue)
    {
        // Here the GUID is an output rather than a lookup key, so it is the out parameter that is
        // pinned; unIndex goes through as a plain number and pValue as the raw pointer given.
        fixed (global::System.Guid* pguidKey2 = &pguidKey)
        {
            @this.GetItemByIndex(unIndex, pguidKey2, pValue);
        }
    }
    /// <inheritdoc cref="IMFMediaType.GetMajorType(Guid*)"/>
    internal static unsafe void GetMajorType(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, out global::System.Guid pguidMajorType)
    {
        fixed (global::System.Guid* pguidMajorType2 = &pguidMajorType)
        {
            @this.GetMajorType(pguidMajorType2);
        }
    }
    /// <inheritdoc cref="IMFMediaType.IsCompressedFormat(BOOL*)"/>
    internal static unsafe void IsCompressedFormat(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, out global::Windows.Win32.Foundation.BOOL pfCompressed)
    {
        // The result is a Win32 BOOL, written through the pinned address of the out parameter.
        fixed (global::Windows.Win32.Foundation.BOOL* pfCompressed2 = &pfCompressed)
        {
            @this.IsCompressedFormat(pfCompressed2);
        }
    }
    /// <inheritdoc cref="IMFMediaType.GetRepresentation(Guid, void**)"/>
    internal static unsafe void GetRepresentation(this global::Windows.Win32.Media.MediaFoundation.IMFMediaType @this, global::System.Guid guidRepresentation, out void* ppvRepresentation)
    {
        // guidRepresentation arrives by value, unlike the keys above, so only the out void* is
        // pinned; this wrapper does nothing further with the pointer it receives.
        fixed (void** ppvRepresentation2 = &ppvRepresentation)
        {
            @this.GetRepresentation(guidRepresentation, ppvRepresentation2);
        }
    }
}
