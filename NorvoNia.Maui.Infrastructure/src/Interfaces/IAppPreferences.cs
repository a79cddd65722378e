namespace NorvoNia.Maui.Infrastructure.Interfaces;

/// <summary>
/// Settings kept between runs, by key.
/// </summary>
public interface IAppPreferences
{
    T Get<T>(string key, T defaultValue);

    void Set<T>(string key, T value);
}
