/*
 * Builds a gallery popup whose bindings resolve against the supplied fullscreen gallery manager.
 */
using DrawnUi.Maui.Draw;
using MLInsects.Interfaces;

namespace MLInsects.Views.Controls;

public partial class PopupGallerySlider : GalleryPopupLayout
{
	public PopupGallerySlider(IFullscreenGalleryManager vm)
	{
        // Assigned before InitializeComponent, so XAML elements inherit it as they load.
        BindingContext = vm;
		InitializeComponent();
	}
}
