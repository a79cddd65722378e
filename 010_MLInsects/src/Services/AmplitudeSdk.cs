using Newtonsoft.Json;

namespace AmplitudeSdk;

/// <summary>
/// The app's Amplitude client: the Android binding's Com.Amplitude.Api.Amplitude.Instance with the
/// application context, properties passed as a JSONObject.
/// </summary>
public class Amplitude
{
    public static Amplitude Instance { get; } = new();

    static Org.Json.JSONObject ToJson<T>(IDictionary<string, T> values)
    {
        return new Org.Json.JSONObject(JsonConvert.SerializeObject(values ?? new Dictionary<string, T>()));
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
