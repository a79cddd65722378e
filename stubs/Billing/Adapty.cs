// Stand-in for the billing SDK's model types (AdaptySdk.Adapty): paywalls, products, prices, profile.
namespace AdaptySdk;

public static class Adapty
{
    public enum PeriodUnit
    {
        Day,
        Week,
        Month,
        Year,
        Unknown
    }

    public enum Eligibility
    {
        Eligible,
        NotEligible
    }

    public class Error
    {
        public Error(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    public class Profile
    {
        public string ProfileId { get; set; }
        public string CustomerUserId { get; set; }

        /// <summary>
        /// Access levels granted by purchases, "premium" among them; empty for an unpaid user.
        /// </summary>
        public Dictionary<string, AccessLevel> AccessLevels { get; set; } = new();
    }

    public class AccessLevel
    {
        public bool IsActive { get; set; }
        public bool IsLifetime { get; set; }
        public string VendorProductId { get; set; }
    }

    public class Price
    {
        public decimal Amount { get; set; }
        public string CurrencySymbol { get; set; }
        public string LocalizedString { get; set; }
    }

    public class SubscriptionPeriod
    {
        public int NumberOfUnits { get; set; }
        public PeriodUnit Unit { get; set; }
    }

    public class DiscountPhase
    {
        public Price Price { get; set; }
        public SubscriptionPeriod SubscriptionPeriod { get; set; }
    }

    public class SubscriptionDetails
    {
        public SubscriptionPeriod SubscriptionPeriod { get; set; }
        public List<DiscountPhase> IntroductoryOffer { get; set; } = new();
    }

    public class PaywallProduct
    {
        public string VendorProductId { get; set; }
        public Price Price { get; set; }

        /// <summary>
        /// Null for a one-time purchase.
        /// </summary>
        public SubscriptionDetails SubscriptionDetails { get; set; }
    }

    public class Paywall
    {
        public string Id { get; set; }
        public string PlacementId { get; set; }
        public string Locale { get; set; }
        public List<PaywallProduct> Products { get; set; } = new();
        public Dictionary<string, Eligibility> ProductsIntroductoryOfferEligibility { get; set; } = new();
    }

    /// <summary>
    /// The store is not reached: the callback gets no profile and an error.
    /// </summary>
    public static void MakePurchase(PaywallProduct product, Action<Profile, Error> completion)
    {
        completion?.Invoke(null, new Error($"Purchase of {product?.VendorProductId} is not available: no store"));
    }
}
