/*
 * Search screen that binds the given SearchViewModel and takes focus off the editor field once its
 * text is submitted.
 */
using DrawnUi.Maui.Controls;
using MLInsects.ViewModels;
using MLInsects.Resources.Strings;
using MLInsects.Views.Controls;

namespace MLInsects.Views.Content;
public partial class ScreenSearch : SearchLayout
{
    public ScreenSearch(SearchViewModel vm)
    {
        InitializeComponent();
        BindingContext = vm;
        // Must follow InitializeComponent, which creates ThisLayout.
        ThisLayout.Init();
    }

    void Editor_TextSubmitted(object sender, string e)
    {
        ThisLayout.EditorField.SetFocus(false);
    }
}
