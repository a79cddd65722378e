// Stand-in for the maker's controls library (NorvoNia.Maui.Controls, not in the repo): the grid NorvoNia.Maui.Infrastructure's views container builds on.
namespace NorvoNia.Maui.Controls;

/// <summary>
/// A plain MAUI Grid under the name the views container derives from.
/// </summary>
public class FastGrid : Grid
{
}
