namespace MLInsects.Services.GoogleAnalytics;

/// <summary>
/// Firebase Analytics of the app (set up with Firebase at the activity's start).
/// </summary>
public interface IFirebaseAnalyticsService
{
}

public class FirebaseAnalyticsService : IFirebaseAnalyticsService
{
}
