/*
 * Runs a five-option onboarding questionnaire and logs how the user answers it. Initialize logs
 * questionnaire_shown and saves OnboardingShown as true, so PaywallBaseViewModel no longer opens
 * it after a purchase. Choosing an answer marks only that item as Selected and updates
 * SelectedItem and CanContinue. Skip and Next each log an event and then call Close. Back
 * navigation stays blocked until Close sets canClose.
 */
using System.Windows.Input;
using NorvoNia.Maui.Gestures;
using NorvoNia.Maui.Infrastructure.Models;
using static DrawnUi.Maui.Controls.SkiaShell;
using GoogleAnalytics = MLInsects.Services.GoogleAnalytics;

namespace MLInsects.ViewModels;

public class QuestionnaireViewModel : ProjectViewModel, IHandleGoBack
{
    /// <summary>
	/// Can Shell exit to the previous page?
	/// </summary>
	private bool canClose;

    protected async void Close()
    {
        // canClose must be set before GoBack, so that OnShellGoBack returns false and the
        // navigation isn't held.
        canClose = true;

        App.Shell.GoBack(true);
    }

    /// <summary>
    /// Keeps the shell on this page until the questionnaire was closed by the user
    /// </summary>
    public virtual bool OnShellGoBack(bool animate)
    {
        return !canClose;
    }

    public IList<OptionItem> Answers { get; protected set; }

    public void Initialize()
    {
        App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.questionnaire_shown, null);

        // Saved at once, so a purchase made later doesn't schedule the questionnaire again, even
        // if this page is left by other means.
        App.Instance.User.OnboardingShown = true;
        App.Instance.SaveUser();
    }

    private OptionItem? _SelectedItem;
    public OptionItem SelectedItem
    {
        get => _SelectedItem;
        set
        {
            if (_SelectedItem != value)
            {
                _SelectedItem = value;
                OnPropertyChanged();
                // CanContinue is derived from SelectedItem, so its change has to be raised here by
                // hand.
                OnPropertyChanged(nameof(CanContinue));
            }
        }
    }

    public bool CanContinue
    {
        get
        {
            return SelectedItem is not null;
        }
    }

    public ICommand CommandSelectAnswer
    {
        get
        {
            return new Command(async (context) =>
            {
                if (CheckLockAndSet(nameof(CommandSelectAnswer)))
                    return; //ignore frequent tap

                // A parameter that isn't an OptionItem is ignored. Selection is exclusive: tapping
                // the third item sets Selected true on Answers[2] and false on the other four.
                if (context is OptionItem selected)
                {
                    foreach (var item in Answers)
                    {
                        item.Selected = (item == selected);
                    }
                    SelectedItem = selected;
                }
            });
        }
    }

    public ICommand CommandSkip
    {
        get
        {
            return new Command(async (context) =>
            {
                if (CheckLockAndSet(nameof(CommandSkip)))
                    return; //ignore frequent tap


                App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.questionnaire_skipped, null);

                Close();
            });
        }
    }


    public ICommand CommandNext
    {
        get
        {
            return new Command(async (context) =>
            {
                if (CheckLockAndSet(nameof(CommandNext)))
                    return;


                // The answer is matched by reference against positions in Answers, whose order is
                // fixed in the constructor. For example, Answers[2] maps to oneTimeRecognition and
                // also logs selected_one_time_recognition. Answers[4] maps to none. A null
                // SelectedItem matches no item and also stays none.
                var option = GoogleAnalytics.AnalitycsInstallReason.none;

                if (SelectedItem == Answers[0])
                {
                    option = GoogleAnalytics.AnalitycsInstallReason.buildCollection;
                }
                else
                if (SelectedItem == Answers[1])
                {
                    option = GoogleAnalytics.AnalitycsInstallReason.loveInsects;
                }
                else
                if (SelectedItem == Answers[2])
                {
                    option = GoogleAnalytics.AnalitycsInstallReason.oneTimeRecognition;
                    App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.selected_one_time_recognition, null);
                }
                else
                if (SelectedItem == Answers[3])
                {
                    option = GoogleAnalytics.AnalitycsInstallReason.checkingInsectsForPoisonousness;
                }
                else
                if (SelectedItem == Answers[4])
                {
                    option = GoogleAnalytics.AnalitycsInstallReason.none;
                }

                // The answer is sent as the enum member's name.
                App.Singletons.Analytics.Log(GoogleAnalytics.AnalyticEvents.questionnaire_answered, new Dictionary<string, string>()
                {
                    {"answer", option.ToString()}
                });

                Close();
            });
        }
    }

    public QuestionnaireViewModel(NavigationViewModel navModel) : base(navModel)
    {
        // The order of this list sets the indexes that CommandNext maps to install reasons, so
        // reordering it changes the logged answers.
        Answers = new List<OptionItem>()
        {
            new OptionItem(){Title = Resources.Strings.ResStrings.Questionnaire1 },
            new OptionItem(){Title = Resources.Strings.ResStrings.Questionnaire2 },
            new OptionItem(){Title = Resources.Strings.ResStrings.Questionnaire3 },
            new OptionItem(){Title = Resources.Strings.ResStrings.Questionnaire4 },
            new OptionItem(){Title = Resources.Strings.ResStrings.Questionnaire5 }
        };
    }
}
