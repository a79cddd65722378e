/*
 * Two untyped links, Prev and Next, for chaining items.
 */
namespace NorvoNia.Specials;

public interface ILinkedItem
{
    object Prev { get; set; }
    object Next { get; set; }
}
