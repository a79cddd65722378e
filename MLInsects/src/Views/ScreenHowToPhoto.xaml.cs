/*
 * A screen drawn as a DrawnUi Skia layout; its content comes from XAML markup loaded when
 * constructed.
 */
using Microsoft.Maui.Controls;
using MLInsects.ViewModels;
using MLInsects.Views.Controls;

namespace MLInsects.Views;

public partial class ScreenHowToPhoto : DrawnUi.Maui.Draw.SkiaLayout
{
    public ScreenHowToPhoto()
    {
        InitializeComponent();
    }

    public override void OnDisposing()
    {
        // Added cleanup should keep this base call so the layout's own disposal still runs.
        base.OnDisposing();
    }

}
