/*
 * A switch whose look comes from its XAML, loaded by InitializeComponent; a tap handler flips
 * IsToggled.
 */
using DrawnUi.Maui.Draw;
using Microsoft.Maui.Controls;
using DrawnUi.Maui.Views;
using Mapster;
using MapsterMapper;
using MLInsects.Models;
using MLInsects.Services;
using MLInsects.ViewModels;
using Microsoft.Maui.Controls.Shapes;

namespace MLInsects.Views.Controls;

public partial class SkiaSwitchCupertino : SkiaSwitch
{ 
    public SkiaSwitchCupertino()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Ignores both arguments, and each call inverts the current state.
    /// </summary>
    protected void OnTapped(object sender, SkiaGesturesParameters skiaGesturesParameters)
    {
        IsToggled = !IsToggled;
    }
}
