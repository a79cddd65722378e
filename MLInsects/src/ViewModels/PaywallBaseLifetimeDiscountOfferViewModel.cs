/*
 * Drives the paywall shown as a lifetime discount offer, filling its bindable price fields from
 * AdaptyManager.LifetimeDiscountData. Initialize copies the offer's strings into the properties
 * and sets the inherited Offer. It then calls AdaptyManager.ConsumeLifeTimeOffer and finally the
 * base Initialize. CommandPurchaseYear keeps its name but buys the offer's ProductLifetime through
 * the shared PurchaseProduct flow in PaywallBaseViewModel.
 */
using System.Windows.Input;
using AdaptySdk;
using NorvoNia.Specials;
using MLInsects.Models;
using MLInsects.Resources.Strings;

namespace MLInsects.ViewModels;

public class PaywallBaseLifetimeDiscountOfferViewModel : PaywallBaseViewModel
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

                // The purchase starts off the UI thread. PurchaseProduct queues its alerts and the
                // store call onto the main thread.
                await Task.Run(async () =>
                {
                    await PurchaseLifeTime();
                }).ConfigureAwait(false);
            });
        }
    }

    public async Task PurchaseLifeTime()
    {
        // The product is read from the manager's current lifetime offer at tap time, not from the
        // Offer captured in UpdateUi.
        var product = AdaptyManager.LifetimeDiscountData.ProductLifetime;

        await PurchaseProduct(product);
    }

    public override void Initialize()
    {
        // UpdateUi runs first so that Offer is set; the base analytics use it for paywall_name and
        // paywallType.
        UpdateUi();

        AdaptyManager.ConsumeLifeTimeOffer();

        base.Initialize();
    }

    private void UpdateUi()
    {
        var offer = AdaptyManager.LifetimeDiscountData;
        // With no offer data, the properties keep their previous values and Offer stays null, so
        // the analytics report paywall_name "test".
        if (offer == null)
            return;

        Offer = offer;

        BtnSubscribe = ResStrings.BtnSubscribeAnnually;
        // PriceYearUsual is bound here to the offer's PriceLifetimeUsual, while PriceYearOnly
        // still comes from PriceYearOnly.
        PriceYearUsual = offer.PriceLifetimeUsual;
        PriceYearOnly = offer.PriceYearOnly;
        Discount = offer.Discount;
    }

    #region INITIALIZE

    public PaywallBaseLifetimeDiscountOfferViewModel(NavigationViewModel navModel, AppAdaptyManager adapty) : base(navModel, adapty)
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
