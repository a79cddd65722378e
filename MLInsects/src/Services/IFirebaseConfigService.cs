namespace MLInsects.Services;

/// <summary>
/// Remote configuration: fetched at start, before billing loads its paywalls.
/// </summary>
public interface IFirebaseConfigService
{
    Task FetchAndActivateConfig();
}
