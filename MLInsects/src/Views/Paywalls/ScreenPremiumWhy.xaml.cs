/*
 * Drawn paywall layout that takes its view model in the constructor, uses it as the XAML binding
 * source and forwards tapped link strings to it.
 */
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Storage;
using SkiaSharp;
using Microsoft.Maui.Graphics;
using DrawnUi.Maui.Infrastructure;
using DrawnUi.Maui.Infrastructure.Helpers;
using DrawnUi.Maui.Views;
using DrawnUi.Maui.Infrastructure.Xaml;

namespace MLInsects.Views.Paywalls;

public partial class ScreenPremiumWhy : SkiaLayout
{
    private WhyPremiumBaseViewModel _vm;
    public ScreenPremiumWhy(WhyPremiumBaseViewModel vm)
    {
        _vm = vm;
        InitializeComponent ();
        BindingContext = _vm; // binding magic
    }

    /// <summary>
    /// Passes the tapped link string unchanged to the view model.
    /// </summary>
    void OnLinkTapped(object sender, string e)
    {
        _vm.ProcessTapLink(e);
    }
}
