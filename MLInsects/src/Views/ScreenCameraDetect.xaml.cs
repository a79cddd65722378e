/*
 * Code-behind for a camera screen that binds the injected view model, then acts on the
 * CameraControl element in response to gestures. The gestures turn the camera on or off, switch
 * its facing, cycle image effects, take a picture with a screen flash, and apply zoom values.
 */
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;
using DrawnUi.Maui.Camera;
using MLInsects.Views.Partials;
using SkiaSharp;
using System.Diagnostics.CodeAnalysis;
using MLInsects.Resources.Strings;

namespace MLInsects.Views;

public partial class ScreenCameraDetect : CameraLayout
{
    readonly RecognitionViewModel _vm;

    public ScreenCameraDetect(RecognitionViewModel vm)
    {
        this._vm = vm;
        this.BindingContext = _vm;
        this.InitializeComponent();
    }

    private void TappedSwitchCamera(object? sender, SkiaGesturesParameters skiaGesturesParameters)
    {
        if (CameraControl.IsOn)
            CameraControl.Facing = CameraControl.Facing == CameraPosition.Selfie
                ? CameraPosition.Default
                : CameraPosition.Selfie;
    }

    private void TappedTurnCamera(object? sender, SkiaGesturesParameters skiaGesturesParameters)
    {
        // Any state other than On, including one still starting, sets IsOn to true.
        if (CameraControl.State == CameraState.On)
        {
            CameraControl.IsOn = false;
        }
        else
            CameraControl.IsOn = true;
    }

    private void TappedCycleEffects(object? sender, SkiaGesturesParameters skiaGesturesParameters)
    {
        var effects = new List<SkiaImageEffect>()
        {
            SkiaImageEffect.None,
            SkiaImageEffect.SpecialBlack,
            SkiaImageEffect.SpecialWhiteBlackTint,
            SkiaImageEffect.SpecialWhiteBlackNoTint
        };

        var now = CameraControl.Effect;

        // An effect missing from the list gives -1, which becomes 0 (None).
        // SpecialWhiteBlackNoTint at index 3 wraps from 4 back to 0.
        var index = effects.IndexOf(now);
        index++;
        if (index >= effects.Count)
            index = 0;

        CameraControl.Effect = effects[index];
    }

    private async void TappedTakePicture(object? sender, SkiaGesturesParameters skiaGesturesParameters)
    {
        // Capture only runs while the camera is on and not busy, so repeated taps don't start
        // overlapping captures.
        if (CameraControl.State == CameraState.On
            && !CameraControl.IsBusy)
        {
            CameraControl.FlashScreen(Color.Parse("#EEFFFFFF"));
            await CameraControl.TakePicture().ConfigureAwait(false);
        }
    }

    private void TappedResume(object? sender, SkiaGesturesParameters skiaGesturesParameters)
    {
        CameraControl.IsOn = true;
    }


    private void OnZoomed(object? sender, ZoomEventArgs e)
    {
        CameraControl.Zoom = e.Value;
    }
}
