using RenleVik.Storage.Enums;

namespace RenleVik.Storage.Models;

/// <summary>
/// A cached server answer (JSON) in the Cache table.
/// </summary>
public class CachedJson
{
    public int Id { get; set; }
    public CacheType Type { get; set; }
    public string Key { get; set; }
    public string Value { get; set; }
}
