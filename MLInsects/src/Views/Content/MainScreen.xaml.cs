/*
 * Code-behind for a DrawnUi layout; InitializeComponent builds its content from the paired XAML.
 */
using DrawnUi.Maui.Camera;
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;

namespace MLInsects.Views.Content;

public partial class MainScreen : SkiaLayout
{
    public MainScreen()
    {
        InitializeComponent();
    }
}
