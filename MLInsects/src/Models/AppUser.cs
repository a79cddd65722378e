namespace MLInsects.Models;

/// <summary>
/// The local user, kept as JSON in preferences under "User".
/// </summary>
public class AppUser
{
    /// <summary>
    /// The user's id for billing and analytics, made once on the device.
    /// </summary>
    public string Key { get; set; } = Guid.NewGuid().ToString("N");
    public string Token { get; set; }
    public string Name { get; set; }

    /// <summary>
    /// Local file of the profile picture.
    /// </summary>
    public string Avatar { get; set; }

    [Newtonsoft.Json.JsonIgnore]
    public string Banner => Avatar;

    public List<CollectionItem> Collection { get; set; } = new();
    public bool HasPremium { get; set; }
    public bool HasCancelOffer { get; set; } = true;
    public bool HasLifeTimeOffer { get; set; } = true;
    public DateTime? SpecialOfferStarted { get; set; }
    public bool SurveyOnCancelComplete { get; set; }
    public bool OnboardingShown { get; set; }
    public bool WhyPremiumShown { get; set; }
    public int AvailableRecognitions { get; set; }
}
