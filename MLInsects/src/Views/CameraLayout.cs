using DrawnUi.Maui.Camera;
using DrawnUi.Maui.Draw;

namespace MLInsects.Views;

/// <summary>
/// Screen holding the camera preview (the SkiaCamera tagged "Camera"): the camera runs while the
/// screen is shown and stops when it goes away.
/// </summary>
public class CameraLayout : SkiaLayout
{
    public SkiaCamera Camera => FindView<SkiaCamera>("Camera");

    public override void OnAppearing()
    {
        base.OnAppearing();

        if (Camera is { } camera)
        {
            camera.IsOn = true;
        }
    }

    public override void OnDisappearing()
    {
        base.OnDisappearing();

        if (Camera is { } camera)
        {
            camera.IsOn = false;
        }
    }
}
