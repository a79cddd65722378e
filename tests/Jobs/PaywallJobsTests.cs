/*
 * Checks the paywalls after the start one, the premium center and the cancel survey by typing user
 * lines into the shared host. The constructor first dismisses leftover dialogs, then on the UI
 * thread closes popups and modals, sets billing unpaid and restores the one-time offers and
 * once-only screens, saves the user and refreshes the presentation, and finally opens Home. Each
 * test therefore starts from an unpaid user who has seen neither offer. The assertion helpers poll
 * for up to 5000 ms and print the last 40 transcript lines on failure.
 */
using DrawnUi.Maui.Controls;
using DrawnUi.Maui.Draw;
using Microsoft.Extensions.DependencyInjection;
using MLInsects.Host;
using MLInsects.Models;
using MLInsects.ViewModels;
using MLInsects.Views;
using MLInsects.Views.Paywalls;
using Xunit;

namespace MLInsects.Tests.Jobs;

/// <summary>The paywalls after the start one, the premium center and the cancel survey, by the lines a user types.</summary>
[Collection("Host jobs")]
public class PaywallJobsTests
{
    readonly HostApp _host;
    static SkiaShell Shell => App.Shell;
    static AppUser User => App.Instance.User;

    public PaywallJobsTests(MLInsects.Tests.Host.HostFixture app)
    {
        _host = app.Host;
        // One back per open dialog, before the UI-thread cleanup below.
        while (_host.TopDialog != null)
            _host.Do("back");
        _host.Ui.Run(async () =>
        {
            while (Shell.Popups.Count > 0)
                await Shell.ClosePopupAsync(false);
            while (Shell.NavigationStackModals.Count > 0)
                await Shell.PopModalAsync(false);
            Billing.SetPaidForTest(false);
            // Both offers become available again and the why-premium and cancel-survey screens
            // unseen, so every test meets the first-dismissal paths; SaveUser persists this and
            // UpdateUser refreshes the screens.
            User.HasLifeTimeOffer = User.HasCancelOffer = true;
            User.WhyPremiumShown = User.SurveyOnCancelComplete = false;
            User.SpecialOfferStarted = null;
            User.AvailableRecognitions = 0;
            App.Instance.SaveUser();
            App.Singletons.Presentation.UpdateUser();
        }).GetAwaiter().GetResult();
        _host.Do("tap Home");
    }

    static AppAdaptyManager Billing => App.Instance.Services.GetRequiredService<AppAdaptyManager>();

    void Run(params string[] lines)
    {
        foreach (var line in lines)
            _host.Do(line);
    }

    string Printed => string.Join("\n", _host.Transcript.TakeLast(40));

    void AssertTop<T>() =>
        Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is T, 5000), $"{typeof(T).Name} is not on top:\n{Printed}");

    void AssertShows(params string[] texts)
    {
        foreach (var text in texts)
            Assert.True(_host.WaitFor(() => _host.Shows(text), 5000), $"\"{text}\" not shown:\n{Printed}");
    }

    /// <summary>Taps a purchase button: the store's refusal comes back as the app's error alert, and the user stays unpaid.</summary>
    void AssertPurchaseEndsUnpaid(string button, string product)
    {
        // The store refuses the purchase; its error message must name the product suffix, for
        // example ".year", and tapping Ok closes it without granting premium.
        Run("tap " + button);
        Assert.True(_host.WaitFor(() => _host.TopDialog?.Title == "Error", 5000), Printed);
        Assert.Contains(product + " was not completed", _host.TopDialog.Message);
        Run("tap Ok");
        Assert.False(Billing.HasPremium);
    }

    void OpenCamera()
    {
        // Scan is locked briefly after each tap, so it is retried up to 10 times with a 500 ms
        // wait each; the final assertion reports failure.
        for (var i = 0; i < 10 && !_host.WaitFor(() => Shell.GetTopmostView() is ScreenCameraDetect, 500); i++)
            _host.Do("tap Scan");
        AssertTop<ScreenCameraDetect>();
    }

    /// <summary>What the camera screen does for an unpaid user's match (RecognitionViewModel.ShowResults).</summary>
    void OpenMatchFound()
    {
        // Runs the camera screen's own command on the UI thread without waiting; AssertTop then
        // polls for the paywall.
        _host.Ui.Run(() => ((ProjectViewModel)Shell.GetTopmostView().BindingContext).CommandOpenPaywallMatchFound.Execute(null));
        AssertTop<ScreenPaywallMatchFound>();
    }

    [Fact]
    public void Match_found_sells_the_stores_products_and_its_dismissal_offers_the_lifetime_discount_then_why_premium_once()
    {
        OpenCamera();
        OpenMatchFound();
        AssertShows("Result found", "Subscribe annually", "Buy 10 recognitions for $2.99");
        // Opening this paywall starts the special offer; the start time is kept to check at the
        // end that later screens do not restart it.
        var started = User.SpecialOfferStarted;
        Assert.NotNull(started);

        // The debug mock purchase is not on the screen.
        Run("tap Псевдопокупка 3 шт");
        // The host reports that the label is not on screen, and the recognition count stays 0.
        Assert.Contains("[host] nothing to tap: \"Псевдопокупка 3 шт\" is not on the screen", _host.Transcript);
        Assert.Equal(0, User.AvailableRecognitions);
        AssertTop<ScreenPaywallMatchFound>();

        AssertPurchaseEndsUnpaid("Subscribe annually", ".year");
        AssertTop<ScreenPaywallMatchFound>();

        // First dismissal: the lifetime offer (once), selling the cheaper of its two products.
        Run("back");
        AssertTop<ScreenPaywallLifetimeDiscountOffer>();
        AssertShows("-50%", "$59.99 $29.99 Paywall lifetime");
        // Showing the lifetime offer uses it up, so the next dismissal goes to why premium
        // instead.
        Assert.False(User.HasLifeTimeOffer);
        AssertPurchaseEndsUnpaid("Get it", ".lifetime_discount");
        Run("back");
        AssertTop<ScreenCameraDetect>();
        Assert.True(_host.WaitFor(() => !_host.Shows("#OfferIcon"), 5000), Printed);

        // Next dismissal: why premium, whose Continue leads back to the match-found paywall; after that no more.
        OpenMatchFound();
        Run("back");
        AssertTop<ScreenPremiumWhy>();
        Assert.True(_host.WaitFor(() => User.WhyPremiumShown, 5000));
        Run("tap Continue");
        AssertTop<ScreenPaywallMatchFound>();
        Run("back");
        AssertTop<ScreenCameraDetect>();
        // Nothing further opens within 1500 ms after the last dismissal.
        Assert.False(_host.WaitFor(() => Shell.GetTopmostView() is not ScreenCameraDetect, 1500), Printed);
        Assert.Equal(started, User.SpecialOfferStarted);
    }

    [Fact]
    public void The_special_offer_counts_down_its_hour_and_its_banner_leaves_when_the_hour_is_over()
    {
        _host.Ui.Run(() =>
        {
            User.SpecialOfferStarted = DateTime.UtcNow.AddMinutes(-20);
            App.Singletons.Presentation.UpdateUser();
        });
        OpenCamera();
        AssertShows("Special offer -50%");
        // Started 20 minutes ago, the hour has about 40 minutes left, so the counter reads between
        // 39:00 and 39:59 while the test runs within its first minute.
        Assert.Matches("^39:[0-5][0-9]$", App.Singletons.Presentation.TimerOffer.CounterTime);

        Run("tap Special offer -50%");
        AssertTop<ScreenPaywallSpecialOffer>();
        AssertShows("-50%", "$39.99 $19.99 for the first year", "39");
        AssertPurchaseEndsUnpaid("Subscribe now", ".year_special");
        Run("back");
        AssertTop<ScreenCameraDetect>();

        _host.Ui.Run(() =>
        {
            // Pushed 61 minutes back, the hour is over: the banner must leave and
            // SpecialOfferExpired turn true.
            User.SpecialOfferStarted = DateTime.UtcNow.AddMinutes(-61);
            App.Singletons.Presentation.UpdateUser();
        });
        Assert.True(_host.WaitFor(() => !_host.Shows("Special offer -50%"), 5000), Printed);
        Assert.True(App.Singletons.Presentation.SpecialOfferExpired);
    }

    [Fact]
    public void A_subscriber_reaches_the_cancel_survey_from_the_premium_center_and_gets_the_cancel_offer_once()
    {
        // A subscriber (the store says paid) restores on the start paywall; the premium badge opens the center.
        _host.Ui.Run(() => Billing.SetPaidForTest(true));
        try
        {
            Run("tap Collection", "tap Premium become", "tap Restore premium");
            Assert.True(_host.WaitFor(() => _host.TopDialog?.Message == "Successfully restore", 5000), Printed);
            Run("tap Ok");
            AssertTop<MLInsects.Views.Content.MainScreen>();
            Run("tap Has premium titl");
            AssertTop<ScreenPremiumCenter>();

            Run("tap How to cancel premium");
            AssertTop<ScreenCancelSurvey>();
            // Two survey steps, a reason and a wish, each confirmed with Next, lead to the
            // cancel-offer paywall.
            Run("type EntryReason Too expensive", "tap Next", "type EntryWish More insects", "tap Next");
            AssertTop<ScreenPaywallCancelSubscription>();
            AssertShows("-50%", "$59.99 $29.99 Paywall lifetime");
            // Reaching that paywall marks the cancel offer used and the survey complete.
            Assert.False(User.HasCancelOffer);
            Assert.True(User.SurveyOnCancelComplete);
            Run("back");
            AssertTop<MLInsects.Views.Content.MainScreen>();

            // Once taken, the offer is gone and the survey opens on its last step, the instructions.
            Assert.True(_host.WaitFor(() => !App.Singletons.Presentation.HasCancelOffer, 5000));
            Run("tap Has premium titl", "tap How to cancel premium");
            AssertTop<ScreenCancelSurvey>();
            // With the offer used, reopening the survey goes straight to its cancellation
            // instructions.
            AssertShows("Manage subs desc");
        }
        finally
        {
            // Billing is reset even when an assertion fails, so later tests start unpaid.
            _host.Ui.Run(() =>
            {
                Billing.SetPaidForTest(false);
                App.Singletons.Presentation.UpdateUser();
            });
        }
    }
}
