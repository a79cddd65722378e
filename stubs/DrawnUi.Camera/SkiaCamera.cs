// Stand-in for the drawn-UI camera control and the device camera: a picture is the image file the host names
// (SkiaCamera.NextPictureFile); the permission check grants.
using DrawnUi.Maui.Draw;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SkiaSharp;

namespace DrawnUi.Maui.Camera;

public enum CameraPosition { Default, Selfie }

public enum CameraState { Off, On, Error }

public enum CaptureQuality { Low, Medium, High, Max }

/// <summary>A picture the camera took.</summary>
public class CapturedImage : IDisposable
{
    public SKImage Image { get; set; }
    public DateTime Time { get; set; }
    public CameraPosition Facing { get; set; }

    public void Dispose()
    {
        Image?.Dispose();
        Image = null;
    }
}

public class SkiaCamera : SkiaControl
{
    /// <summary>The scene in front of the camera: the image file each TakePicture reads (the host sets it).</summary>
    public static string NextPictureFile { get; set; }

    /// <summary>Asks for the camera permission; the stand-in device grants it without showing a dialog.</summary>
    public static void CheckPermissions(Action<bool> granted, Action<bool> notGranted)
    {
        granted?.Invoke(false);
    }

    public static readonly BindableProperty IsOnProperty = BindableProperty.Create(nameof(IsOn), typeof(bool), typeof(SkiaCamera),
        false, BindingMode.TwoWay, propertyChanged: (b, o, n) => ((SkiaCamera)b).State = (bool)n ? CameraState.On : CameraState.Off);
    public bool IsOn { get => (bool)GetValue(IsOnProperty); set => SetValue(IsOnProperty, value); }

    public CameraState State { get; protected set; }
    public CameraPosition Facing { get; set; }
    public CaptureQuality CapturePhotoQuality { get; set; }
    public SkiaImageEffect Effect { get; set; }
    public double Zoom { get; set; } = 1;
    public bool IsBusy { get; protected set; }

    public event EventHandler<CapturedImage> CaptureSuccess;
    public event EventHandler<Exception> CaptureFailed;

    /// <summary>The screen flash of a selfie shot (nothing to light here).</summary>
    public void FlashScreen(Color color)
    {
    }

    /// <summary>
    /// Takes a picture: decodes NextPictureFile and raises CaptureSuccess with it, or CaptureFailed when the camera
    /// is off, no file is given or it is no image. Returns the picture (null on failure).
    /// </summary>
    public async Task<CapturedImage> TakePicture()
    {
        IsBusy = true;
        try
        {
            if (State != CameraState.On)
                throw new InvalidOperationException("The camera is off");
            var file = NextPictureFile;
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new FileNotFoundException("No picture in front of the camera", file);
            var data = await File.ReadAllBytesAsync(file).ConfigureAwait(false);
            var image = SKImage.FromEncodedData(data) ?? throw new InvalidDataException($"Not an image: {file}");
            var captured = new CapturedImage { Image = image, Time = DateTime.Now, Facing = Facing };
            CaptureSuccess?.Invoke(this, captured);
            return captured;
        }
        catch (Exception e)
        {
            Super.Log(e, nameof(TakePicture));
            CaptureFailed?.Invoke(this, e);
            return null;
        }
        finally
        {
            IsBusy = false;
        }
    }
}
