namespace MLInsects.Services.AppsFlyer;

/// <summary>
/// Starts AppsFlyer install attribution for the app's activity.
/// </summary>
public static class AppsFlyerHelper
{
    public static void Init(Android.App.Activity activity)
    {
        var lib = Com.Appsflyer.AppsFlyerLib.Instance;
        lib.Init(Constants.AppsFlyerPublicKey, null, activity);
        lib.Start(activity);
    }
}
