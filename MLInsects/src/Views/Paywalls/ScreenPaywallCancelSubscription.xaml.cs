/*
 * Hosts the cancel-subscription paywall screen: builds the XAML layout, initializes the injected
 * view model, binds the layout to it, and passes tapped links to it.
 */
using DrawnUi.Maui.Draw;
using MLInsects.Views;
using MLInsects.ViewModels;
using MLInsects.Views.Controls;

namespace MLInsects.Views.Paywalls;



public partial class ScreenPaywallCancelSubscription : SkiaLayout
{
    private readonly PaywallBaseCancelSubscriptionViewModel _vm;

    public ScreenPaywallCancelSubscription(PaywallBaseCancelSubscriptionViewModel vm)
    {
        _vm = vm;
        InitializeComponent();
        _vm.Initialize();
        // Assigned after Initialize, so bindings first read the already-initialized view model.
        BindingContext = _vm;
    }


    /// <summary>
    /// The tapped link arrives as a string.
    /// </summary>
    void OnLinkTapped(object sender, string e)
    {
        _vm.ProcessTapLink(e);
    }
}
