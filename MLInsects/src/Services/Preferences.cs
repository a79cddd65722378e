/*
 * Stores settings in MAUI Preferences. Primitive types and DateTime go through the typed API;
 * anything else is serialized with Newtonsoft to a JSON string under the same key, and Get
 * reverses that.
 */
using NorvoNia.Maui.Infrastructure.Interfaces;
using Newtonsoft.Json;

namespace MLInsects.Services;

/// <summary>
/// App settings over MAUI Preferences. Types Preferences stores natively go as they are, others as
/// JSON text.
/// </summary>
public class Preferences : IAppPreferences
{
    /// <summary>
    /// Only these types use the typed Preferences calls; a List&lt;int&gt;, for example, goes
    /// through JSON.
    /// </summary>
    static bool IsNative(Type type) => type == typeof(string) || type == typeof(bool) || type == typeof(int)
        || type == typeof(long) || type == typeof(double) || type == typeof(float) || type == typeof(DateTime);

    public T Get<T>(string key, T defaultValue)
    {
        if (IsNative(typeof(T)))
            return Microsoft.Maui.Storage.Preferences.Default.Get(key, defaultValue);

        var json = Microsoft.Maui.Storage.Preferences.Default.Get<string>(key, null);
        // A missing or empty entry returns defaultValue without deserializing.
        return string.IsNullOrEmpty(json) ? defaultValue : JsonConvert.DeserializeObject<T>(json);
    }

    public void Set<T>(string key, T value)
    {
        if (IsNative(typeof(T)))
            Microsoft.Maui.Storage.Preferences.Default.Set(key, value);
        else
            Microsoft.Maui.Storage.Preferences.Default.Set(key, JsonConvert.SerializeObject(value));
    }
}
