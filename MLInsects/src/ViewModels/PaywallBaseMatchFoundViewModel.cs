/*
 * A paywall view model that opens over a recognition match and sells yearly, monthly and
 * multi-item products from AdaptyManager.MatchFoundOfferData. The constructor locks detection on
 * the passed RecognitionViewModel, takes a clone of its preview and starts the special-offer
 * timer. Initialize, and every change of TrialOn, copy prices and button text from the offer data
 * into bindable properties. Each purchase command picks a product and passes it to the base
 * PurchaseProduct. A successful purchase makes the page closable, then goes back and opens the
 * recognition results. Back navigation always unlocks detection, and may schedule another paywall
 * for users without premium.
 */
using System.Windows.Input;
using NorvoNia.Specials;
using DrawnUi.Maui.Draw;
using Microsoft.Maui.Controls.Internals;
using MLInsects.Models;
using MLInsects.Resources.Strings;
using Application = Microsoft.Maui.Controls.Application;
using MainThread = Microsoft.Maui.ApplicationModel.MainThread;

namespace MLInsects.ViewModels;

public class PaywallBaseMatchFoundViewModel : PaywallBaseViewModel
{
    /// <summary>
    /// Holds a clone of the recognition preview made in the constructor. It stays null when the
    /// recognition view model has no preview.
    /// </summary>
    private LoadedImageSource _displayPreview;

    public LoadedImageSource DisplayPreview
    {
        get => _displayPreview;
        set
        {
            if (_displayPreview != value)
            {
                _displayPreview = value;
                OnPropertyChanged(nameof(DisplayPreview));
            }
        }
    }

    /// <summary>
    /// Closing does not simply dismiss the page; it routes to OpenAnotherPaywallAsync. Each read of
    /// these expression-bodied properties calls CreateAsyncCommand again.
    /// </summary>
    public ICommand CommandClose => CreateAsyncCommand(OpenAnotherPaywallAsync);

    public ICommand CommandPurchaseYear => CreateAsyncCommand(PurchaseYear);

    public ICommand CommandPurchaseMonth => CreateAsyncCommand(PurchaseMonth);

    public ICommand CommandPurchaseItem => CreateAsyncCommand(PurchaseItem);

    public ICommand CommandMockPurchased => CreateAsyncCommand(MockPurchase);


    /// <summary>
    /// The base handler runs first. Another paywall is scheduled 500 ms later only when the page is
    /// not closable and the why-premium page has never been recorded as shown. Returning false does
    /// not cancel the back navigation.
    /// </summary>
    public override bool OnShellGoBack(bool animate)
    {
        base.OnShellGoBack(animate);
        if (!CanClose && !App.Instance.User.WhyPremiumShown)
        {
            Tasks.StartDelayed(TimeSpan.FromMilliseconds(500), async () =>
            {
                await OpenAnotherPaywallAsync();
            });
        }

        // This runs on every back navigation and pairs with LockDetection in the constructor.
        _vm.UnlockDetection();

        return false;
    }

    /// <summary>
    /// The page counts as closable after a purchase succeeds here or while AdaptyManager.HasPremium
    /// is true. The setter writes only the local flag, so it cannot hide premium status.
    /// </summary>
    private bool CanClose
    {
        get { return _canClose || AdaptyManager.HasPremium; }
        set { _canClose = value; }
    }

    /// <summary>
    /// This is just for users who discarded the premium dialog without being premium.
    /// </summary>
    /// <returns></returns>
    private async Task OpenAnotherPaywallAsync()
    {
        // WhyPremiumShown is set and saved only on the why-premium branch. After a lifetime offer,
        // a later back navigation can therefore schedule a paywall again.
        if (Presentation.HasLifeTimeOffer)
        {
            await OpenLifeTimeOffer();
        }
        else
        {
            await OpenWhyPremium();
            App.Instance.User.WhyPremiumShown = true;
            App.Instance.SaveUser();
        }
    }

    /// <summary>
    /// Grants 3 recognitions directly and runs the success path under a fixed product id, with no
    /// store purchase.
    /// </summary>
    private async Task MockPurchase()
    {
        App.Singletons.AdaptyManager.GrantPurchasedRecognitions(3);
        OnPurchaseSuccess("mock_recognitions");
    }

    protected override async void OnPurchaseSuccess(string productId)
    {
        // CanClose is set before App.Shell.GoBack. If that navigation reaches OnShellGoBack, no
        // follow-up paywall is scheduled.
        base.MadePurchase = true;
        CanClose = true;
        AnalyticsOnPurchaseSuccess(productId);

        await AdaptyManager.ReloadData();

        // The alert is posted to the main thread because the code after the await above may resume
        // on another thread.
        MainThread.BeginInvokeOnMainThread(() =>
        {
            Application.Current.MainPage.DisplayAlert(ResStrings.ThankYou, ResStrings.PurchaseComplete, ResStrings.BtnOk);
        });
            
        App.Shell.GoBack(true);

        // The results page opens only after this paywall has been navigated away from.
        await App.Singletons.Recognition.OpenPageRecognitionResults();
    }

    public async Task PurchaseYear()
    {
        // With TrialOn the yearly trial product replaces the plain yearly one. For example, a
        // toggled trial switch buys ProductYearTrial.
        var product = AdaptyManager.MatchFoundOfferData.ProductYear;
        if (TrialOn)
        {
            product = AdaptyManager.MatchFoundOfferData.ProductYearTrial;
        }

        await PurchaseProduct(product);
    }

    public async Task PurchaseMonth()
    {
        var product = AdaptyManager.MatchFoundOfferData.ProductMonth;
        await PurchaseProduct(product);
    }

    public async Task PurchaseItem()
    {
        var product = AdaptyManager.MatchFoundOfferData.ProductSeveral;
        await PurchaseProduct(product);
    }


    /// <summary>
    /// UpdateUi fills the bound values before base initialization runs.
    /// </summary>
    public override void Initialize()
    {
        UpdateUi();
        base.Initialize();
    }

    private void UpdateUi()
    {
        var offerData = AdaptyManager.MatchFoundOfferData;
        // Without offer data, every bound price and flag keeps its previous value.
        if (offerData == null)
        {
            return;
        }

        Offer = offerData;

        // The multi-item and trial options are offered only when the offer data contains those
        // products.
        CanBuySeveral = offerData.ProductSeveral != null;
        CanUseTrial = offerData.ProductYearTrial != null;

        PricePerMonth = offerData.PriceMonth;
        PricePerMonthOnly = offerData.PricePerMonthOnly;
        PriceForSeveral = offerData.PriceSeveral;

        // With the trial on, the button shows the offer's own trial text. PriceYearOnly becomes
        // two lines: the trial price, then the yearly price after the trial.
        if (TrialOn)
        {
            BtnSubscribe = offerData.DescTrial;
            PriceYearOnly = offerData.PriceTrial + System.Environment.NewLine + offerData.PriceYearTrial;
        }
        else
        {
            BtnSubscribe = ResStrings.BtnSubscribeAnnually;
            PriceYearOnly = offerData.PriceYearOnly;
        }
    }

    private string _PriceForSeveral;

    public string PriceForSeveral
    {
        get { return _PriceForSeveral; }
        set
        {
            if (_PriceForSeveral != value)
            {
                _PriceForSeveral = value;
                OnPropertyChanged(nameof(PriceForSeveral));
            }
        }
    }

    private bool _CanBuySeveral;

    public bool CanBuySeveral
    {
        get { return _CanBuySeveral; }
        set
        {
            if (_CanBuySeveral != value)
            {
                _CanBuySeveral = value;
                OnPropertyChanged(nameof(CanBuySeveral));
            }
        }
    }

    private bool _CanUseTrial;

    public bool CanUseTrial
    {
        get { return _CanUseTrial; }
        set
        {
            if (_CanUseTrial != value)
            {
                _CanUseTrial = value;
                OnPropertyChanged(nameof(CanUseTrial));
            }
        }
    }

    private bool _TrialOn;

    public bool TrialOn
    {
        get { return _TrialOn; }
        set
        {
            if (_TrialOn != value)
            {
                _TrialOn = value;
                OnPropertyChanged(nameof(TrialOn));
                // Rebuilds the button text and the year price so they follow the toggle. This
                // happens only when the value actually changes.
                UpdateUi();
            }
        }
    }

    private string _PricePerMonth;

    public string PricePerMonth
    {
        get { return _PricePerMonth; }
        set
        {
            if (_PricePerMonth != value)
            {
                _PricePerMonth = value;
                OnPropertyChanged(nameof(PricePerMonth));
            }
        }
    }

    private string _PricePerMonthOnly;

    public string PricePerMonthOnly
    {
        get { return _PricePerMonthOnly; }
        set
        {
            if (_PricePerMonthOnly != value)
            {
                _PricePerMonthOnly = value;
                OnPropertyChanged(nameof(PricePerMonthOnly));
            }
        }
    }

    private string _BtnSubscribe;

    public string BtnSubscribe
    {
        get { return _BtnSubscribe; }
        set
        {
            if (_BtnSubscribe != value)
            {
                _BtnSubscribe = value;
                OnPropertyChanged(nameof(BtnSubscribe));
            }
        }
    }

    private string _PriceYearOnly;

    public string PriceYearOnly
    {
        get { return _PriceYearOnly; }
        set
        {
            if (_PriceYearOnly != value)
            {
                _PriceYearOnly = value;
                OnPropertyChanged(nameof(PriceYearOnly));
            }
        }
    }

    private int _severalCount;
    private bool _canClose;
    /// <summary>
    /// The recognition view model locked in the constructor and unlocked in OnShellGoBack.
    /// </summary>
    readonly RecognitionViewModel _vm;

    public PaywallBaseMatchFoundViewModel(NavigationViewModel navModel, RecognitionViewModel vm, AppAdaptyManager adapty) :
        base(navModel, adapty)
    {
        _vm = vm;
        _vm.LockDetection();
        if (vm.DisplayPreview != null)
        {
            DisplayPreview = vm.DisplayPreview.Clone();
        }

        // Starts the special-offer countdown when AdaptyManager decides it is needed, so a later
        // special-offer page can show it running.
        AdaptyManager.StartSpecialOfferTimerIfNeeded();
    }

    private static string pattern = @"\.(\d+)_recognitions";
}
