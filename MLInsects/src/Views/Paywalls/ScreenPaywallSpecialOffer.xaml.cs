/*
 * Shows the special-offer paywall screen, which gets its view model from the constructor. The
 * constructor builds the XAML layout, initializes the view model and then binds to it, and tapped
 * links go to the view model.
 */
using MLInsects.Resources.Strings;
using MLInsects.Views.Controls;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Infrastructure;
using DrawnUi.Maui.Infrastructure.Xaml;
using MLInsects.ViewModels;

namespace MLInsects.Views.Paywalls;

public partial class ScreenPaywallSpecialOffer
{
    private readonly PaywallBaseSpecialOfferViewModel _vm;

    public ScreenPaywallSpecialOffer(PaywallBaseSpecialOfferViewModel vm)
    {
        _vm = vm;
        InitializeComponent();
        // Runs before BindingContext is set, so bindings first read the view model's initialized
        // values.
        _vm.Initialize();
        BindingContext = _vm;
    }

    /// <summary>
    /// The tapped link arrives as a string and is passed on unchanged.
    /// </summary>
    private void OnLinkTapped(object sender, string e)
    {
        _vm.ProcessTapLink(e);
    }
}
