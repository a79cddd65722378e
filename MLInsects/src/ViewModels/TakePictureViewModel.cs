/*
 * Takes one still photo from the SkiaCamera tagged "Camera" on the topmost view and passes any
 * non-null result to the ICommand an opener supplied under the query key "callback". IsBusy is set
 * for the whole await, so a tap during a capture returns early, and the hand-over runs on the main
 * thread.
 */
using System.Windows.Input;
using DrawnUi.Maui.Camera;
using DrawnUi.Maui.Draw;

namespace MLInsects.ViewModels;

/// <summary>
/// The photo camera screen (ScreenCameraPhoto): takes one picture and hands it, a CapturedImage,
/// to the "callback" command its opener passed.
/// </summary>
public class TakePictureViewModel : ProjectViewModel, IQueryAttributable
{
    ICommand _callback;

    public TakePictureViewModel(NavigationViewModel navModel) : base(navModel)
    {
    }

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        // A "callback" value that is not an ICommand sets _callback to null; a query without the
        // key leaves the earlier command in place.
        if (query != null && query.TryGetValue("callback", out var callback))
            _callback = callback as ICommand;
    }

    bool _isFlashOn;
    public bool IsFlashOn
    {
        get => _isFlashOn;
        set
        {
            if (_isFlashOn != value)
            {
                _isFlashOn = value;
                OnPropertyChanged();
            }
        }
    }

    public ICommand CommandSwitchFlash => new Command(() =>
    {
        IsFlashOn = !IsFlashOn;
    });

    public ICommand CommandCaptureStillPhoto => new Command(async () =>
    {
        if (IsBusy || CheckLockAndSet(nameof(CommandCaptureStillPhoto), 900))
            return;

        var camera = App.Shell?.GetTopmostView()?.FindView<SkiaCamera>("Camera");
        // A camera that is missing or not on ends the tap before IsBusy is touched.
        if (camera == null || !camera.IsOn)
            return;

        IsBusy = true;
        try
        {
            var captured = await RecognitionViewModel.CapturePhotoAsync(camera);
            if (captured != null)
                OnCaptured(captured);
        }
        finally
        {
            IsBusy = false;
        }
    });

    /// <summary>
    /// Hands a taken picture to the opener.
    /// </summary>
    public void OnCaptured(CapturedImage captured)
    {
        MainThread.BeginInvokeOnMainThread(() => _callback?.Execute(captured));
    }
}
