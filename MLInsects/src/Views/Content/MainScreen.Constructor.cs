/*
 * MainScreen is a drawn layout whose parameterless constructor builds its XAML-declared visual
 * tree.
 */
using System.Collections.Concurrent;
using System.Text.Json;
using DrawnUi.Maui.Views;
using RenleVik.ApiClient;
using MLInsects.Models;
using MLInsects.Services;
using MLInsects.ViewModels;
using NorvoNia.Maui.Native;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Infrastructure;
using DrawnUi.Maui.Infrastructure.NorvoNiaFlagsGenerated;
using DrawnUi.Maui.Infrastructure.Extensions;
using RenleVik.Storage;
using Microsoft.Extensions.DependencyInjection;
using SkiaSharp;
using Specials;
using MLInsects.Utils;
using MLInsects.ViewModels.Sphere;
using MLInsects.Views.Overlays;

namespace MLInsects.Views.Content;

public partial class MainScreen : SkiaLayout
{
    public MainScreen()
    {
        // This must run before any code reads the named elements declared in XAML, because
        // InitializeComponent is the step that creates and assigns them.
        InitializeComponent();
    }
}
