/*
 * A view model for the premium benefits page that logs analytics for both choices. Back navigation
 * logs a skip and lets the navigation proceed. Continue logs the choice and runs
 * CommandOpenPaywallMatchFound to open the match-found paywall.
 */
using System.Windows.Input;
using static DrawnUi.Maui.Controls.SkiaShell;
using MLInsects.Services.GoogleAnalytics;

namespace MLInsects.ViewModels;

// The first view of premium pages with proposed bonuses
public class WhyPremiumBaseViewModel : ProjectViewModel, IHandleGoBack
{
    public virtual bool OnShellGoBack(bool animate)
    {
        App.Singletons.Analytics.Log(AnalyticEvents.premium_benifits_skipped);

        return false; // do not cancel escape button as well
    }

    public WhyPremiumBaseViewModel(NavigationViewModel navModel) : base(navModel)
    {
    }

    public ICommand CommandContinue => (new Command(
        async () =>
        {
            // A true result from CheckLockAndSet for this key drops repeated taps. Nothing is then
            // logged or opened.
            if (CheckLockAndSet("CommandContinue", 900))
            {
                return;
            }

            App.Singletons.Analytics.Log(AnalyticEvents.premium_benifits_get_preimum);

            CommandOpenPaywallMatchFound.Execute(null);
        }));
}
