/*
 * Drives the app by typed host lines through the questionnaire that follows a purchase, and
 * through the help, privacy and terms entries in settings. Each test shares the fixture's host,
 * reset in the constructor. PurchaseThenQuestionnaire clears the user's OnboardingShown flag, has
 * billing answer paid, subscribes on the start paywall, dismisses the thank-you dialog and then
 * runs the test's callback with the questionnaire on top. Billing goes back to unpaid in a finally
 * block, so a failing assertion cannot leave later tests paid.
 */
using DrawnUi.Maui.Controls;
using MLInsects.Host;
using MLInsects.Models;
using MLInsects.Tests.Host;
using MLInsects.ViewModels;
using MLInsects.Views;
using MLInsects.Views.Onboarding;
using Newtonsoft.Json;
using Xunit;

namespace MLInsects.Tests.Jobs;

/// <summary>The onboarding questionnaire after a purchase; the settings' help and legal pages (profile name and avatar: Host/JobsTests).</summary>
[Collection("Host jobs")]
public class OnboardingProfileJobsTests
{
    readonly HostApp _host;
    static SkiaShell Shell => App.Shell;

    public OnboardingProfileJobsTests(HostFixture app)
    {
        _host = app.Host;
        app.Reset();
    }

    void Run(params string[] lines)
    {
        foreach (var line in lines)
            _host.Do(line);
    }

    /// <summary>
    /// Reads the user as persisted in preferences rather than the in-memory one, so a test can
    /// check that a flag reached storage.
    /// </summary>
    static AppUser Saved() => JsonConvert.DeserializeObject<AppUser>(App.Singletons.Preferences.Get("User", ""));

    /// <summary>A user who has not seen the questionnaire buys on the start paywall; the app then opens it.</summary>
    void PurchaseThenQuestionnaire(Action onQuestionnaire)
    {
        // Set on the UI thread and waited for, so the flag is in place before the first tap.
        _host.Ui.Run(() => App.Instance.User.OnboardingShown = false).GetAwaiter().GetResult();
        Run("tap Collection", "tap Premium become");
        // Billing is switched to paid only after the paywall is open, so the subscribe tap below
        // is the purchase that succeeds.
        CollectionJobsTests.Paid(_host, true);
        try
        {
            Run("tap Subscribe annually");
            Assert.True(_host.WaitFor(() => _host.TopDialog?.Title == "Thank you", 5000), string.Join("\n", _host.Transcript.TakeLast(12)));
            Run("tap Ok");
            Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is ScreenQuestionnaire, 5000));
            onQuestionnaire();
        }
        finally
        {
            CollectionJobsTests.Paid(_host, false);
        }
    }

    [Fact]
    public void The_questionnaire_refuses_back_and_next_until_one_answer_is_chosen_then_next_finishes()
    {
        PurchaseThenQuestionnaire(() =>
        {
            // With no answer chosen, neither back nor Next may leave the screen, yet the saved
            // user already records the questionnaire as shown.
            Run("back", "tap Next");
            var questionnaire = Assert.IsType<ScreenQuestionnaire>(Shell.GetTopmostView());
            Assert.True(Saved().OnboardingShown);

            Run("tap Questionnaire 1");
            Thread.Sleep(600); // past the answers' double-tap lock
            Run("tap Questionnaire 2");
            var answers = ((QuestionnaireViewModel)questionnaire.BindingContext).Answers;
            // After two taps exactly one of the five answers is selected, at index 1, so a second
            // tap replaces an earlier choice rather than adding to it.
            Assert.Equal([false, true, false, false, false], answers.Select(a => a.Selected));

            Run("tap Next");
            Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is not ScreenQuestionnaire, 5000));
        });
    }

    [Fact]
    public void Skip_finishes_the_questionnaire_without_an_answer()
    {
        PurchaseThenQuestionnaire(() =>
        {
            Run("tap Skip");
            Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is not ScreenQuestionnaire, 5000));
        });
    }

    [Fact]
    public void Help_writes_to_support_by_email_and_privacy_and_terms_open_their_pages()
    {
        Run("tap Settings", "tap Questions and answers setting");
        // The email line must name the support address and carry the user's key.
        Assert.Contains(_host.Transcript, l => l.StartsWith("[email] to " + Constants.EmailSupport) && l.Contains(App.Instance.User.Key));

        Run("tap Privacy policy setting");
        Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is ScreenBrowser { Url: var url } && url == Constants.UrlPrivacy, 5000));
        Run("tap Url");
        // The expected line goes through new Uri, which normalises the address, so a bare host
        // gains a trailing slash.
        Assert.Equal("[browser] " + new Uri(Constants.UrlPrivacy), _host.Transcript.Last());

        Run("back", "tap Terms of use setting");
        Assert.True(_host.WaitFor(() => Shell.GetTopmostView() is ScreenBrowser { Url: var url } && url == Constants.UrlTerms, 5000));
    }
}
