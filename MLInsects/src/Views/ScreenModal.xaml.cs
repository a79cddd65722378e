/*
 * A scrollable modal screen whose XAML bindings resolve against the given main page view model;
 * errors during construction are displayed rather than thrown.
 */
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Views;
using MLInsects.Views.Controls;
using MLInsects;
using MLInsects.Resources.Strings;
using MLInsects.ViewModels;

namespace MLInsects.Views;

public partial class ScreenModal : SkiaScroll
{

    private readonly MainPageViewModel _vm;

    public ScreenModal(MainPageViewModel vm)
    {
        try
        {
            // The view model is stored and bound before InitializeComponent, so XAML bindings find
            // it immediately.
            _vm = vm;
            BindingContext = _vm;
            InitializeComponent();

        }
        catch (Exception e)
        {
            Super.DisplayException(this, e);
        }
    }
}
