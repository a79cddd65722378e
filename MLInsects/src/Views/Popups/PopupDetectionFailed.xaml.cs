/*
 * Code-behind for a DrawnUi SkiaLayout whose content is declared in companion XAML compiled at
 * build time.
 */
using Microsoft.Maui.Controls.Xaml;
using SkiaSharp;
using DrawnUi.Maui.Draw;
using MLInsects.Views.Popups;

namespace MLInsects.Views.Popups;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class PopupDetectionFailed : SkiaLayout
{
    public PopupDetectionFailed()
    {
        // Builds the XAML-declared children, so it must run before anything reads them.
        InitializeComponent();
    }
}
