/*
 * A paywall view model for the start offer that sells yearly and monthly products from
 * AdaptyManager.StartOfferData. Initialize, and every change of TrialOn, refresh the bindable
 * prices and button text from that data. They are left unchanged when the data is missing. The
 * purchase commands debounce taps with CheckLockAndSet, run the purchase through Task.Run, and
 * pass the chosen product to the base PurchaseProduct. The yearly trial product replaces the
 * yearly one when TrialOn is set. A mock command marks the manager as premium and runs the base
 * mock purchase for the yearly product.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls.Internals;
using MLInsects.Models;
using MLInsects.Resources.Strings;

namespace MLInsects.ViewModels;

public class PaywallBaseStartViewModel : PaywallBaseViewModel
{
    public ICommand CommandMockPurchased => CreateAsyncCommand(MockPurchase);

    /// <summary>
    /// MockIsPremium is set before PurchaseProductMock runs. The base mock path therefore already
    /// sees the premium state.
    /// </summary>
    private async Task MockPurchase()
    {
        AdaptyManager.MockIsPremium = true;
        await PurchaseProductMock(AdaptyManager.StartOfferData.ProductYear, true);
    }

    private bool _CanUseTrial;

    public bool CanUseTrial
    {
        get => _CanUseTrial;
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
        get => _TrialOn;
        set
        {
            if (_TrialOn != value)
            {
                _TrialOn = value;
                OnPropertyChanged(nameof(TrialOn));
                // Rebuilds the button text and the year price so they follow the toggle.
                UpdateUi();
            }
        }
    }

    private string _PricePerMonth;

    public string PricePerMonth
    {
        get => _PricePerMonth;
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
        get => _PricePerMonthOnly;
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
        get => _BtnSubscribe;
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
        get => _PriceYearOnly;
        set
        {
            if (_PriceYearOnly != value)
            {
                _PriceYearOnly = value;
                OnPropertyChanged(nameof(PriceYearOnly));
            }
        }
    }

    public PaywallBaseStartViewModel(NavigationViewModel navModel, AppAdaptyManager adapty) : base(navModel, adapty)
    {
    }

    public ICommand CommandPurchaseYear => (new Command(
        async () =>
        {
            // The key string and the 900 value are passed to CheckLockAndSet. A true result drops
            // the tap, so the two purchase commands use separate keys.
            if (CheckLockAndSet("CommandPurchaseYear", 900))
            {
                return;
            }

            await Task.Run(async () => { await PurchaseYear(); }).ConfigureAwait(false);
        }));

    public ICommand CommandPurchaseMonth => (new Command(
        async () =>
        {
            if (CheckLockAndSet("CommandPurchaseMonth", 900))
            {
                return;
            }

            await Task.Run(async () => { await PurchaseMonth(); }).ConfigureAwait(false);
        }));

    public async Task PurchaseYear()
    {
        // With no start offer loaded, the purchase silently does nothing.
        if (AdaptyManager.StartOfferData == null)
        {
            return;
        }

        var product = AdaptyManager.StartOfferData.ProductYear;
        // With TrialOn, ProductYearTrial is bought instead of ProductYear. If the offer has no
        // trial product, UpdateUi leaves CanUseTrial false.
        if (TrialOn)
        {
            product = AdaptyManager.StartOfferData.ProductYearTrial;
        }

        await PurchaseProduct(product);
    }

    public async Task PurchaseMonth()
    {
        if (AdaptyManager.StartOfferData == null)
        {
            return;
        }

        var product = AdaptyManager.StartOfferData.ProductMonth;
        await PurchaseProduct(product);
    }


    public override void Initialize()
    {
        UpdateUi();

        base.Initialize();
    }

    private void UpdateUi()
    {
        var data = AdaptyManager.StartOfferData;

        if (data != null)
        {
            Offer = data;

            // The trial switch is available only when the offer contains a yearly trial product.
            CanUseTrial = AdaptyManager.StartOfferData.ProductYearTrial != null;
            PricePerMonth = data.PriceMonth;
            PricePerMonthOnly = data.PriceMonthOnly;

            if (TrialOn)
            {
                // Here the trial button uses a fixed resource string, not text from the offer
                // data.
                BtnSubscribe = ResStrings.PaywallButtonTrial;
                // For example, the trial price on the first line and the yearly price after the
                // trial on the second line.
                PriceYearOnly = data.PriceTrial + Environment.NewLine + data.PriceYearTrial;
            }
            else
            {
                BtnSubscribe = ResStrings.BtnSubscribeAnnually;
                PriceYearOnly = data.PriceYearOnly;
            }
        }
    }
}
