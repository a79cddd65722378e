/*
 * Hosts the lifetime discount paywall screen, initializing the injected view model before binding
 * to it and passing link taps on.
 */
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;

namespace MLInsects.Views.Paywalls;

public partial class ScreenPaywallLifetimeDiscountOffer : SkiaLayout
{
    private readonly PaywallBaseLifetimeDiscountOfferViewModel _vm;

    public ScreenPaywallLifetimeDiscountOffer(PaywallBaseLifetimeDiscountOfferViewModel vm)
    {
        _vm = vm;
        InitializeComponent();
        // Runs before BindingContext is set, so bindings first read initialized view-model state.
        _vm.Initialize();
        BindingContext = _vm;
    }

    private void OnLinkTapped(object sender, string e)
    {
        _vm.ProcessTapLink(e);
    }
}
