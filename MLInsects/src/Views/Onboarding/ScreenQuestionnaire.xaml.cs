/*
 * Onboarding questionnaire screen that binds its layout to the given view model and initializes
 * that view model on its first appearance.
 */
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;
using MLInsects.Views.Controls;

namespace MLInsects.Views.Onboarding;

public partial class ScreenQuestionnaire : SkiaLayout
{
    private readonly QuestionnaireViewModel _vm;

    public ScreenQuestionnaire(QuestionnaireViewModel vm)
    {
        _vm = vm;
        InitializeComponent();
        BindingContext = _vm;
    }

    /// <summary>
    /// Stays false until the first OnAppeared, so later appearances skip Initialize.
    /// </summary>
    private bool once;

    public override void OnAppeared()
    {
        base.OnAppeared();

        if (!once)
        {
            once = true;
            _vm.Initialize();
        }
    }
}
