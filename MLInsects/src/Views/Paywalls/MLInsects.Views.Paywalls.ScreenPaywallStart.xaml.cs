/*
 * Paywall screen code-behind that initializes the injected view model before binding to it,
 * forwards tapped link strings to that view model, and calls Update on GpuImage when a button is
 * tapped.
 */
using MLInsects.ViewModels;
using Microsoft.Maui.Graphics;
using MLInsects.Resources.Strings;
using DrawnUi.Maui.Draw;
using Color = Microsoft.Maui.Graphics.Color;

namespace MLInsects.Views.Paywalls;

public partial class ScreenPaywallStart
{
    private PaywallBaseStartViewModel _vm;

    public ScreenPaywallStart(PaywallBaseStartViewModel vm)
    {
        _vm = vm;
        InitializeComponent();

        _vm.Initialize();

        // Set after Initialize, so bindings first read the already initialized view model.
        BindingContext = _vm;
    }

    private void OnLinkTapped(object sender, string e)
    {
        _vm.ProcessTapLink(e);
    }

    private void SkiaButton_OnTapped(object sender, SkiaGesturesParameters skiaGesturesParameters)
    {
        GpuImage.Update();
    }
}
