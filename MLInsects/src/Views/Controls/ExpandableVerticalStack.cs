using DrawnUi.Maui.Draw;

namespace MLInsects.Views.Controls;

/// <summary>
/// Column of the content an ExpandableWrapper shows.
/// </summary>
public class ExpandableVerticalStack : SkiaLayout
{
    public ExpandableVerticalStack()
    {
        Type = LayoutType.Column;
    }
}
