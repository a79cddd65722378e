/*
 * Drives the paywall shown as a cancel-subscription special offer, filling its bindable price
 * fields from AdaptyManager.CancelSubscriptionData. Initialize first copies the offer's strings
 * into the properties and sets the inherited Offer. It then calls
 * AdaptyManager.ConsumeOnCancelLifeTimeOffer and finally the base Initialize. The year-purchase
 * command hands the offer's ProductYear to the shared PurchaseProduct flow in
 * PaywallBaseViewModel, which handles busy state, alerts and analytics.
 */
using System.Windows.Input;
using AdaptySdk;
using MLInsects.Models;
using MLInsects.Resources.Strings;
using NorvoNia.Specials;

namespace MLInsects.ViewModels;

public class PaywallBaseCancelSubscriptionViewModel : PaywallBaseViewModel
{
    #region ATTRIBUTES

    string _BtnSubscribe;

    string _PriceYearOnly;

    string _PriceYearUsual;

    string _Discount;

    #endregion

    public ICommand CommandPurchaseYear
    {
        get
        {
            return new Command(async () =>
            {
                // When CheckLockAndSet reports this command name as already locked, the tap is
                // dropped so one purchase isn't started twice.
                if (CheckLockAndSet(nameof(CommandPurchaseYear)))
                    return; //ignore frequent tap

                // The purchase starts off the UI thread. PurchaseProduct queues its own alerts and
                // the store call back onto the main thread.
                await Task.Run(async () =>
                {
                    await PurchaseYear();
                }).ConfigureAwait(false);
            });
        }
    }

    public async Task PurchaseYear()
    {
        // The product is read from the manager's current offer data at tap time, not from the
        // Offer captured in UpdateUi.
        var product = AdaptyManager.CancelSubscriptionData.ProductYear;

        await PurchaseProduct(product);
    }

    public override void Initialize()
    {
        // UpdateUi runs first so that Offer is set; the base analytics read it for paywall_name
        // and paywallType.
        UpdateUi();

        AdaptyManager.ConsumeOnCancelLifeTimeOffer();

        base.Initialize();
    }

    private void UpdateUi()
    {
        var offer = AdaptyManager.CancelSubscriptionData;
        // With no offer data, the properties keep their previous values (null at first). Offer
        // also stays null, so the analytics report paywall_name "test".
        if (offer == null)
            return;

        Offer = offer;

        // The price and discount values are preformatted strings taken as they are from the offer.
        BtnSubscribe = ResStrings.BtnSubscribeAnnually;
        PriceYearUsual = offer.PriceYearUsual;
        PriceYearOnly = offer.PriceYearOnly;
        Discount = offer.Discount;
    }

    #region INITIALIZE

    public PaywallBaseCancelSubscriptionViewModel(NavigationViewModel navModel, AppAdaptyManager adapty) : base(navModel, adapty)
    {
    }

    #endregion

    #region PROPERIES

    public string BtnSubscribe
    {
        set
        {
            if (_BtnSubscribe != value)
            {
                _BtnSubscribe = value;
                OnPropertyChanged();
            }
        }
        get
        {
            return _BtnSubscribe;
        }
    }

    public string PriceYearOnly
    {
        set
        {
            if (_PriceYearOnly != value)
            {
                _PriceYearOnly = value;
                OnPropertyChanged();
            }
        }
        get
        {
            return _PriceYearOnly;
        }
    }

    public string PriceYearUsual
    {
        set
        {
            if (_PriceYearUsual != value)
            {
                _PriceYearUsual = value;
                OnPropertyChanged();
            }
        }
        get
        {
            return _PriceYearUsual;
        }
    }

    public string Discount
    {
        set
        {
            if (_Discount != value)
            {
                _Discount = value;
                OnPropertyChanged();
            }
        }
        get
        {
            return _Discount;
        }
    }

    #endregion

}
