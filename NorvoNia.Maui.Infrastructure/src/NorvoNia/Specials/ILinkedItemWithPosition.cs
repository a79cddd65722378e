/*
 * Untyped Prev and Next links together with an integer Position.
 */
namespace NorvoNia.Specials;

public interface ILinkedItemWithPosition
{
    object Prev { get; set; }
    object Next { get; set; }

    int Position { get; set; }
}
