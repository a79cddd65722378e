using System;

namespace Windows.Win32;

/// <summary>
/// A helper interface that computes UUIDs for types.
/// </summary>
internal interface IComIID
{
    /// <summary>
    /// Gets the UUID for this COM interface.
    /// </summary>
    static abstract ref readonly Guid Guid { get; }
}
