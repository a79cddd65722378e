/*
 * Kinds of cached server answers; LoadResult caches item details as Item.
 */
namespace RenleVik.Storage.Enums;

public enum CacheType
{
    Item,
    Insect,
    Description
}
