using AmplitudeSdk;
using MLInsects.Interfaces;
using MLInsects.Models;
using MLInsects.Services.GoogleAnalytics;

namespace MLInsects.Services;

/// <summary>
/// The app's analytics: events go to Amplitude. Also holds the remote configuration:
/// the A/B group and which billing placement each paywall kind uses.
/// </summary>
public class AnalyticsService : IInsectsAnalyticsService, IFirebaseConfigService
{
    /// <summary>
    /// A/B test group of this user; empty until configured.
    /// </summary>
    public string Group { get; set; }

    /// <summary>
    /// Paywall kind (PaywallTypeAndroid name) → billing placement id.
    /// </summary>
    public IDictionary<string, string> Paywalls { get; protected set; }

    public static readonly IReadOnlyDictionary<string, string> DefaultPaywalls = new Dictionary<string, string>
    {
        { PaywallTypeAndroid.special.ToString(), "insects.android.special_offer" },
        { PaywallTypeAndroid.start.ToString(), "insects.android.start_paywall" },
        { PaywallTypeAndroid.matchFoundNew.ToString(), "insects.android.match_found" },
        { PaywallTypeAndroid.lifetimeWithDiscount.ToString(), "insects.android.lifetime_discount" },
        { PaywallTypeAndroid.subscriptionCancellationOffer.ToString(), "insects.android.cancel_offer" },
    };

    public const string DefaultGroup = "default";

    /// <summary>
    /// No remote service is reached from here: the defaults are taken, keeping a group already set.
    /// </summary>
    public Task FetchAndActivateConfig()
    {
        Paywalls = new Dictionary<string, string>(DefaultPaywalls);
        if (string.IsNullOrEmpty(Group))
            Group = DefaultGroup;
        return Task.CompletedTask;
    }

    /// <summary>
    /// The paywall kind of an offer, by the placement its id is configured for; start when unknown.
    /// </summary>
    public static PaywallTypeAndroid GetPaywallType(AppAdaptyManager.SpecialOfferDataBase offer)
    {
        var paywalls = (App.Singletons?.Analytics as AnalyticsService)?.Paywalls ?? DefaultPaywalls.ToDictionary(x => x.Key, x => x.Value);
        var key = paywalls.FirstOrDefault(x => x.Value == offer?.Id).Key;
        return Enum.TryParse<PaywallTypeAndroid>(key, out var type) ? type : PaywallTypeAndroid.start;
    }

    public void Log(AnalyticEvents e, Dictionary<string, string> parameters = null)
    {
        var name = e.ToString();
        try
        {
            Amplitude.Instance.LogEvent(name, parameters);
        }
        catch (Exception ex)
        {
            Console.WriteLine($"[Analytics] {name}: {ex.Message}");
        }
    }
}
