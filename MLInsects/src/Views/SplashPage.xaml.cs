/*
 * Splash screen page with no logic beyond loading its XAML layout.
 */
namespace MLInsects.Views;

public partial class SplashPage : ContentPage
{
    public SplashPage()
    {
        // Builds the controls declared in the paired XAML file.
        InitializeComponent();
    }
}
