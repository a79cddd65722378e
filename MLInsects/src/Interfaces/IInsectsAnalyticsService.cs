/*
 * Contract for logging an analytics event with optional string parameters.
 */
using MLInsects.Services.GoogleAnalytics;

namespace MLInsects.Interfaces;

public interface IInsectsAnalyticsService
{
    void Log(AnalyticEvents e, Dictionary<string, string> parameters = null);
}
