/*
 * Home tab view model; it only forwards the navigation model to ProjectViewModel and adds no
 * members.
 */
using NorvoNia.Maui;
using DrawnUi.Maui.Camera;
using MLInsects.Resources.Strings;
using MLInsects.Services.GoogleAnalytics;
using MLInsects.ViewModels;

namespace MLInsects.ViewModels;

public class TabHomeViewModel : ProjectViewModel
{
    public TabHomeViewModel(NavigationViewModel navModel)
        : base(navModel)
    {
    }
}
