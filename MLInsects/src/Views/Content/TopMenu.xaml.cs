/*
 * Code-behind for a SkiaLayout whose contents come from its paired XAML.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace MLInsects.Views.Content;

public partial class TopMenu : DrawnUi.Maui.Draw.SkiaLayout
{
    public TopMenu()
    {
        // Loads the XAML-declared children; without this call the layout stays empty.
        InitializeComponent();
    }
}
