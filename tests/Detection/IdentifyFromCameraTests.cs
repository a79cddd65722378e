using AdaptySdk;
using DrawnUi.Maui.Controls;
using DrawnUi.Maui.Draw;
using Microsoft.Extensions.DependencyInjection;
using MLInsects.Host;
using MLInsects.Models;
using MLInsects.ViewModels;
using MLInsects.Views;
using MLInsects.Views.Paywalls;
using MLInsects.Views.Popups;
using SkiaSharp;
using Xunit;

namespace MLInsects.Tests.Detection;

/// <summary>The app as the host starts it once for these tests (a fresh data folder); pictures made here.</summary>
public sealed class DetectionHostFixture : IDisposable
{
    public readonly string Folder = Directory.CreateTempSubdirectory("detect").FullName;
    public readonly HostApp Host;

    public DetectionHostFixture()
    {
        Host = HostApp.Start(Path.Combine(Folder, "data"));
        // A new user gets the start paywall once the app's data has loaded; the tests begin behind it.
        Host.WaitFor(() => App.Shell.GetTopmostView() is ScreenPaywallStart, 15000);
    }

    /// <summary>A solid-colour PNG (the camera's scene), or a file that is no image when color is null.</summary>
    public string Picture(string name, SKColor? color)
    {
        var file = Path.Combine(Folder, name);
        if (color == null)
        {
            File.WriteAllText(file, "no picture here");
            return file;
        }
        using var bitmap = new SKBitmap(120, 90);
        bitmap.Erase(color.Value);
        using var png = bitmap.Encode(SKEncodedImageFormat.Png, 100);
        File.WriteAllBytes(file, png.ToArray());
        return file;
    }

    public void Dispose()
    {
        Host.Dispose();
        Directory.Delete(Folder, true);
    }
}

/// <summary>The app holds process-wide state (dispatcher, Essentials): its tests run alone.</summary>
[CollectionDefinition("Detection host", DisableParallelization = true)]
public class DetectionHostCollection : ICollectionFixture<DetectionHostFixture>
{
}

/// <summary>Identify an insect from the camera screen, as a user does it: scan button, picture, capture.</summary>
[Collection("Detection host")]
public class IdentifyFromCameraTests
{
    // Emperor Dragonfly (leaf 8): its typical colour, off the first branch of the taxonomy.
    const int DragonflyId = 47509;
    static readonly SKColor DragonflyBlue = new(38, 115, 217);

    readonly DetectionHostFixture _app;
    HostApp Host => _app.Host;
    static SkiaShell Shell => App.Shell;

    public IdentifyFromCameraTests(DetectionHostFixture app)
    {
        _app = app;
        Host.Ui.Run(async () =>
        {
            while (Shell.Popups.Count > 0)
                await Shell.ClosePopupAsync(false);
            while (Shell.NavigationStackModals.Count > 0)
                await Shell.PopModalAsync(false);
        }).GetAwaiter().GetResult();
        Paid(false);
    }

    void Paid(bool paid) =>
        Host.Ui.Run(() => App.Instance.Services.GetRequiredService<AppAdaptyManager>().SetPaidForTest(paid)).GetAwaiter().GetResult();

    /// <summary>Taps the main screen's scan button (again while its 3.5 s lock holds) until the camera screen shows.</summary>
    void OpenCamera()
    {
        for (var i = 0; i < 10 && !Host.WaitFor(() => Shell.GetTopmostView() is ScreenCameraDetect, 500); i++)
            Host.Do("tap Scan");
        Assert.IsType<ScreenCameraDetect>(Shell.GetTopmostView());
    }

    T WaitForTop<T>() where T : SkiaControl
    {
        Assert.True(Host.WaitFor(() => (Shell.Popups.LastOrDefault() ?? Shell.GetTopmostView()) is T),
            $"{typeof(T).Name} did not open; the host printed:\n" + string.Join("\n", Host.Transcript.TakeLast(12)));
        return (T)(Shell.Popups.LastOrDefault() ?? Shell.GetTopmostView());
    }

    void Capture(SKColor color)
    {
        OpenCamera();
        Host.Do("photo " + _app.Picture($"{color}.png", color));
        Host.Do("tap TakePhoto");
    }

    [Fact]
    public void A_new_user_gets_the_match_found_paywall()
    {
        Capture(DragonflyBlue);

        WaitForTop<ScreenPaywallMatchFound>();
    }

    [Fact]
    public void A_paid_user_gets_the_results_with_the_insect_in_the_picture()
    {
        Paid(true);
        Capture(DragonflyBlue);

        var results = WaitForTop<ScreenCarouselDetected>();
        var first = ((RecognitionViewModel)results.BindingContext).RecognizedItems.First();
        Assert.Equal(DragonflyId, first.Id);
        Assert.Equal("Emperor Dragonfly", first.Title);
        Assert.True(Host.Shows("Emperor Dragonfly"), string.Join("\n", Host.Transcript.TakeLast(40)));
    }

    [Fact]
    public void A_picked_file_that_is_no_picture_opens_the_detection_failed_popup()
    {
        Paid(true);
        OpenCamera();
        Host.Do("pick " + _app.Picture("notes.png", null));
        Host.Do("tap From file");

        WaitForTop<PopupDetectionFailed>();
    }
}
