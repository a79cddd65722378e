namespace MLInsects.Services.GoogleAnalytics;

public interface IFirebaseAnalyticsService
{
    void LogEvent(string name, IDictionary<string, string> parameters);
}

/// <summary>
/// Sends events to Firebase Analytics of the current activity.
/// </summary>
public class FirebaseAnalyticsService : IFirebaseAnalyticsService
{
    public void LogEvent(string name, IDictionary<string, string> parameters)
    {
        var context = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity ?? Android.App.Application.Context;
        var bundle = new Android.OS.Bundle();
        if (parameters != null)
        {
            foreach (var parameter in parameters)
                bundle.PutString(parameter.Key, parameter.Value);
        }

        Firebase.Analytics.FirebaseAnalytics.GetInstance(context).LogEvent(name, bundle);
    }
}
