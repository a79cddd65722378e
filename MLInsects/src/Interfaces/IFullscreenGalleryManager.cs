using System.Windows.Input;

namespace MLInsects.Interfaces;

/// <summary>
/// What the full-screen gallery popup (PopupGallerySlider) binds to.
/// </summary>
public interface IFullscreenGalleryManager
{
    IList<string> GalleryItems { get; }
    int SelectedGalleryIndex { get; set; }
    ICommand CommandCloseGallery { get; }
    ICommand CommandPressingImage { get; }
}
