/*
 * Builds a DrawnUi layout from its XAML, then binds it to the given edit view model.
 */
using DrawnUi.Maui.Draw;

namespace MLInsects.Views.Content;

using MLInsects.ViewModels;

public partial class ScreenEditItem : SkiaLayout
{
    public ScreenEditItem(EditCollectionItemViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }
}
