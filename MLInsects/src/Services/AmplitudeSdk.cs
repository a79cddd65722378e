/*
 * Wraps the Android Amplitude SDK singleton. Initialize binds it to the application context with
 * an API key and user id. Later calls turn .NET dictionaries into org.json objects for user
 * properties and events.
 */
namespace AmplitudeSdk;

/// <summary>
/// The app's Amplitude client: the Android binding's Com.Amplitude.Api.Amplitude.Instance with the
/// application context, properties passed as a JSONObject.
/// </summary>
public class Amplitude
{
    public static Amplitude Instance { get; } = new();

    /// <summary>
    /// A null dictionary becomes an empty object. Bool, int, long and double values keep their JSON
    /// type. Any other value, including float, is stored as its ToString text; for example, 1.5f
    /// becomes "1.5". A null value is passed as null.
    /// </summary>
    static Org.Json.JSONObject ToJson<T>(IDictionary<string, T> values)
    {
        var json = new Org.Json.JSONObject();
        foreach (var pair in values ?? new Dictionary<string, T>())
        {
            switch (pair.Value)
            {
                case bool b: json.Put(pair.Key, b); break;
                case int i: json.Put(pair.Key, i); break;
                case long l: json.Put(pair.Key, l); break;
                case double d: json.Put(pair.Key, d); break;
                default: json.Put(pair.Key, (Java.Lang.Object)pair.Value?.ToString()); break;
            }
        }
        return json;
    }

    public void Initialize(string apiKey, string userId)
    {
        Com.Amplitude.Api.Amplitude.Instance.Initialize(Android.App.Application.Context, apiKey, userId);
    }

    public void SetUserProperties(Dictionary<string, object> properties)
    {
        Com.Amplitude.Api.Amplitude.Instance.SetUserProperties(ToJson(properties));
    }

    public void LogEvent(string name, Dictionary<string, string> properties)
    {
        Com.Amplitude.Api.Amplitude.Instance.LogEvent(name, ToJson(properties));
    }
}
