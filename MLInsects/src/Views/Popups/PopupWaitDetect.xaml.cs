/*
 * Popup layout whose constructor only builds the content declared in its XAML.
 */
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;
using MLInsects.Views.Popups;

namespace MLInsects.Views.Popups;

public partial class PopupWaitDetect : SkiaLayout
{
    public PopupWaitDetect()
    {
        InitializeComponent();
    }
}
