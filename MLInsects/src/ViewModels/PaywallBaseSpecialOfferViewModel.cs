/*
 * A paywall view model for the discounted special offer. Initialize copies the usual price,
 * discounted price and discount text from AdaptyManager.SpecialOfferData into bindable strings.
 * Its one purchase command buys that offer's product through the base PurchaseProduct.
 */
using System.Windows.Input;
using Microsoft.Maui.Controls.Internals;
using MLInsects.Models;
using MLInsects.Resources.Strings;

namespace MLInsects.ViewModels;

public class PaywallBaseSpecialOfferViewModel : PaywallBaseViewModel
{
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

    private string _PriceYearUsual;

    public string PriceYearUsual
    {
        get => _PriceYearUsual;
        set
        {
            if (_PriceYearUsual != value)
            {
                _PriceYearUsual = value;
                OnPropertyChanged(nameof(PriceYearUsual));
            }
        }
    }

    private string _Discount;

    public string Discount
    {
        get => _Discount;
        set
        {
            if (_Discount != value)
            {
                _Discount = value;
                OnPropertyChanged(nameof(Discount));
            }
        }
    }

    public PaywallBaseSpecialOfferViewModel(NavigationViewModel navModel, AppAdaptyManager adapty) : base(navModel, adapty)
    {
    }

    /// <summary>
    /// When CheckLockAndSet returns true for this key, the tap is dropped. The purchase itself runs
    /// through Task.Run, off the UI thread. A new Command is built on every read of this property.
    /// </summary>
    public ICommand CommandPurchaseYear => new Command(async () =>
    {
        if (CheckLockAndSet("CommandPurchaseYear", 900))
        {
            return;
        }

        await Task.Run(async () => { await PurchaseYear(); }).ConfigureAwait(false);
    });

    public async Task PurchaseYear()
    {
        // Unlike the start paywall, there is no null guard here. SpecialOfferData must be present
        // before a purchase.
        var product = AdaptyManager.SpecialOfferData.Product;
        await PurchaseProduct(product);
    }

    public override void Initialize()
    {
        UpdateUi();

        base.Initialize();
    }

    /// <summary>
    /// Reads SpecialOfferData without a null check, so the offer must be loaded before Initialize
    /// runs. The button text is always the annual subscription string.
    /// </summary>
    private void UpdateUi()
    {
        Offer = AdaptyManager.SpecialOfferData;
        
        BtnSubscribe = ResStrings.BtnSubscribeAnnually;
        PriceYearUsual = AdaptyManager.SpecialOfferData.PriceUsual;
        PriceYearOnly = AdaptyManager.SpecialOfferData.PriceDiscounted;
        Discount = AdaptyManager.SpecialOfferData.Discount;
    }
    
}
