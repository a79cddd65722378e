// Stand-in for the billing SDK (AdaptySdk.AdaptyManager): no store, no network; answers unpaid.
using System.ComponentModel;
using System.Globalization;
using static AdaptySdk.Adapty;

namespace AdaptySdk;

/// <summary>
/// Activation and paywalls work (paywalls and prices are built from the placement id); every
/// purchase and restore ends without premium. Only a test's own SetPaidForTest makes the user paid.
/// </summary>
public class AdaptyManager : INotifyPropertyChanged
{
    const string PremiumLevel = "premium";

    Profile _profile;
    bool _paidForTest;

    public event PropertyChangedEventHandler PropertyChanged;

    protected virtual void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }

    public Exception LastError { get; protected set; }

    public bool IsActivated => _profile != null;

    public bool HasPremium => _profile != null && _profile.AccessLevels.TryGetValue(PremiumLevel, out var level) && level.IsActive;

    public bool HasLifetime => HasPremium && _profile.AccessLevels[PremiumLevel].IsLifetime;

    public bool HasLifetimeAndSubscription => HasLifetime && _profile.AccessLevels.Values.Count(x => x.IsActive) > 1;

    public bool CanCancelPremium => HasPremium && !HasLifetime;

    /// <summary>
    /// Kept for the app's debug path; it never grants premium here.
    /// </summary>
    public bool MockIsPremium { get; set; }

    public async Task<Profile> Activate(string key, string userId, bool observerMode)
    {
        await Task.Yield();
        if (string.IsNullOrWhiteSpace(key))
        {
            LastError = new ArgumentException("Billing key is empty");
            return null;
        }

        var profile = new Profile
        {
            ProfileId = Guid.NewGuid().ToString("N"),
            CustomerUserId = userId
        };
        SetProfile(profile);
        return profile;
    }

    protected virtual bool SetProfile(Profile profile)
    {
        var had = HasPremium;
        _profile = profile;
        if (_paidForTest)
            GrantPremium(_profile);
        OnPropertyChanged(nameof(HasPremium));
        if (had != HasPremium)
            PremiumStatusUpdated(HasPremium);
        return true;
    }

    public virtual void PremiumStatusUpdated(bool hasPremium)
    {
        OnPropertyChanged(nameof(HasPremium));
        OnPropertyChanged(nameof(CanCancelPremium));
    }

    public async Task<Paywall> GetPaywall(string placementId, string lang)
    {
        await Task.Yield();
        if (!IsActivated)
        {
            LastError = new InvalidOperationException("Billing is not activated");
            throw LastError;
        }

        return BuildPaywall(placementId, lang);
    }

    public string UserGroup { get; private set; }

    /// <summary>
    /// Keeps the user's A/B group; false for an empty one.
    /// </summary>
    public async Task<bool> SetUserGroup(string group)
    {
        await Task.Yield();
        if (string.IsNullOrEmpty(group))
            return false;
        UserGroup = group;
        return true;
    }

    public async Task<bool> PurchaseProduct(PaywallProduct product)
    {
        await Task.Yield();
        if (_paidForTest && product != null)
            return true;

        LastError = new InvalidOperationException($"Purchase of {product?.VendorProductId} was not completed: no store");
        return false;
    }

    public async Task<bool> PurchaseProductMock(PaywallProduct product, bool result)
    {
        await Task.Yield();
        LastError = new InvalidOperationException("Mock purchases are off");
        return false;
    }

    /// <summary>
    /// Null when purchases were restored, else the error.
    /// </summary>
    public async Task<Error> RestorePurchasesAsync()
    {
        await Task.Yield();
        if (_paidForTest && IsActivated)
            return null;

        LastError = new InvalidOperationException("No purchases to restore");
        return new Error(LastError.Message);
    }

    /// <summary>
    /// For tests only: makes the user paid (premium subscription) or unpaid; a profile is made when
    /// there is none yet.
    /// </summary>
    internal void SetPaidForTest(bool paid)
    {
        _paidForTest = paid;
        SetProfile(new Profile { ProfileId = _profile?.ProfileId ?? Guid.NewGuid().ToString("N"), CustomerUserId = _profile?.CustomerUserId });
    }

    static void GrantPremium(Profile profile)
    {
        profile.AccessLevels[PremiumLevel] = new AccessLevel { IsActive = true, VendorProductId = "test.premium.year" };
    }

    /// <summary>
    /// A placement for lifetime or cancellation offers sells two one-time products (discounted and
    /// full); a special offer sells a year with a discounted first year; any other placement sells
    /// month, year, year with a 3-day trial and a pack of recognitions.
    /// </summary>
    static Paywall BuildPaywall(string placementId, string lang)
    {
        var paywall = new Paywall { Id = placementId, PlacementId = placementId, Locale = lang };
        var id = placementId?.ToLowerInvariant() ?? "";

        if (id.Contains("lifetime") || id.Contains("cancel"))
        {
            paywall.Products.Add(Product(placementId + ".lifetime_discount", 29.99m, null));
            paywall.Products.Add(Product(placementId + ".lifetime", 59.99m, null));
        }
        else if (id.Contains("special"))
        {
            var year = Product(placementId + ".year_special", 39.99m, Period(1, PeriodUnit.Year));
            year.SubscriptionDetails.IntroductoryOffer.Add(new DiscountPhase { Price = MakePrice(19.99m), SubscriptionPeriod = Period(1, PeriodUnit.Year) });
            paywall.Products.Add(Product(placementId + ".month", 4.99m, Period(1, PeriodUnit.Month)));
            paywall.Products.Add(year);
        }
        else
        {
            var trial = Product(placementId + ".year_trial", 39.99m, Period(1, PeriodUnit.Year));
            trial.SubscriptionDetails.IntroductoryOffer.Add(new DiscountPhase { Price = MakePrice(0m), SubscriptionPeriod = Period(3, PeriodUnit.Day) });
            paywall.Products.Add(Product(placementId + ".month", 4.99m, Period(1, PeriodUnit.Month)));
            paywall.Products.Add(Product(placementId + ".year", 39.99m, Period(1, PeriodUnit.Year)));
            paywall.Products.Add(trial);
            paywall.Products.Add(Product(placementId + ".ml_recognition.10_recognitions", 2.99m, null));
            paywall.ProductsIntroductoryOfferEligibility[trial.VendorProductId] = Eligibility.Eligible;
        }

        return paywall;
    }

    static PaywallProduct Product(string vendorId, decimal amount, SubscriptionPeriod period)
    {
        return new PaywallProduct
        {
            VendorProductId = vendorId,
            Price = MakePrice(amount),
            SubscriptionDetails = period == null ? null : new SubscriptionDetails { SubscriptionPeriod = period }
        };
    }

    static SubscriptionPeriod Period(int units, PeriodUnit unit) => new() { NumberOfUnits = units, Unit = unit };

    static Price MakePrice(decimal amount) => new()
    {
        Amount = amount,
        CurrencySymbol = "$",
        LocalizedString = "$" + amount.ToString("0.00", CultureInfo.InvariantCulture)
    };
}
