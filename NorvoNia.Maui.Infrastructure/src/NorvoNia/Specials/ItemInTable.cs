/*
 * Integer column and row coordinates for an item.
 */
namespace NorvoNia.Specials;

public interface ItemInTable
{
    int Col { get; set; }

    int Row { get; set; }
}
