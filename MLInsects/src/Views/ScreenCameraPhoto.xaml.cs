using MLInsects.ViewModels;

namespace MLInsects.Views;

public partial class ScreenCameraPhoto : CameraLayout
{
    readonly TakePictureViewModel _vm;

    /// <summary>
    /// Takes one picture for the opener of the screen (the profile avatar); the view model hands it on.
    /// </summary>
    public ScreenCameraPhoto(TakePictureViewModel vm)
    {
        _vm = vm;
        BindingContext = _vm;
        InitializeComponent();
    }
}
