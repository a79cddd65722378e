/*
 * Builds a DrawnUi layout screen for editing the user profile, loading its XAML and binding it to
 * the injected view model.
 */
using MLInsects.ViewModels;
using DrawnUi.Maui.Draw;
using Microsoft.Maui.Controls.Shapes;
using MLInsects.Resources.Strings;

namespace MLInsects.Views;

public partial class ScreenUserProfile : SkiaLayout
{
    public ScreenUserProfile(EditUserProfileViewModel vm)
    {
        try
        {
            _vm = vm;

            InitializeComponent();

            this.BindingContext = _vm;

        }
        catch (Exception e)
        {
            // Construction errors are displayed here instead of thrown, so the screen may be
            // returned only partly initialized or unbound.
            Super.DisplayException(this, e);
        }

    }

    private readonly EditUserProfileViewModel _vm;
}
