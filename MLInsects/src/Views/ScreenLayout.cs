using DrawnUi.Maui.Draw;
using MLInsects.Interfaces;

namespace MLInsects.Views;

/// <summary>
/// This observes visibility and invokes the VM action once when first appeared
/// </summary>
public class ScreenLayout : SkiaLayout
{
    private bool once;

    public override void OnAppeared()
    {
        base.OnAppeared();

        // Flag stays false until a matching view model is bound, so later appearances can still
        // trigger.
        if (!once && BindingContext is IPorjectViewModel vm)
        {
            once = true;
            // Runs at most once per instance; a null action still consumes the flag, so it is
            // never retried.
            vm.ExecuteOnceWhenOnAppeared?.Invoke();
        }
    }

}
