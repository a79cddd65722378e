/*
 * Defines the navigation table: each route is a pair of a route name and the page type it opens.
 * GetRoutes collects every public static field by reflection, so adding a field here registers a
 * new route. Every public static field must be a (string, Type) pair for the cast to succeed.
 * GetStartupRoute hands the root name to Bootstrap.
 */
using NorvoNia.Maui.Navigation;

namespace MLInsects;

using MLInsects.Views.Content;
using MLInsects.Views;
using MLInsects.Views.Onboarding;
using MLInsects.Views.Paywalls;

public static class AppRoutes
{
    /// <summary>
    /// Returns "root", the name paired with MainScreen.
    /// </summary>
    public static string GetStartupRoute()
    {
        return Root.Item1;
    }
    
    public static IEnumerable<(string, Type)> GetRoutes()
    {
        // Reflection does not guarantee declaration order, so callers should not rely on the order
        // of routes.
        return typeof(AppRoutes).GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public)
            .Select(f => ((string, Type))f.GetValue(null));
    }


    // Main
    public static readonly (string, Type) Root = ("root", typeof(MainScreen));
    /// <summary>
    /// The test page is returned by GetRoutes like every other field.
    /// </summary>
    public static readonly (string, Type) Test = ("test", typeof(TestPage));

    // Camera/Detection
    public static readonly (string, Type) HowToPhoto = ("howtophoto", typeof(ScreenHowToPhoto));
    public static readonly (string, Type) Camera = ("camera", typeof(ScreenCameraDetect));

    // Search
    public static readonly (string, Type) Search = ("lookup", typeof(ScreenSearch));

    // Items
    public static readonly (string, Type) Reboot = ("reboot", typeof(SplashPage));
    /// <summary>
    /// Each route name must be unique, because it is the key used to navigate to the page.
    /// </summary>
    public static readonly (string, Type) Details = ("details", typeof(ScreenItemDetails));
    public static readonly (string, Type) Profile = ("profile", typeof(ScreenUserProfile));
    public static readonly (string, Type) EditItem = ("edit", typeof(ScreenEditItem));

    // Onboarding
    public static readonly (string, Type) OnboardingQuestionnaire = ("onboardq", typeof(ScreenQuestionnaire));

    // Paywalls
    public static readonly (string, Type) PremiumWhy = ("whypremium", typeof(ScreenPremiumWhy));
    public static readonly (string, Type) MyPremium = ("mypremium", typeof(ScreenPremiumCenter));
    public static readonly (string, Type) PremiumCancel = ("premiumcancel", typeof(ScreenCancelSurvey));
    /// <summary>
    /// Paywall pages are reached by these names just like ordinary screens.
    /// </summary>
    public static readonly (string, Type) PaywallStart = ("paywallstart", typeof(ScreenPaywallStart));
    public static readonly (string, Type) PaywallMatchFound = ("paywallfound", typeof(ScreenPaywallMatchFound));
    public static readonly (string, Type) PaywallOffer = ("specialoffer", typeof(ScreenPaywallSpecialOffer));
    public static readonly (string, Type) PaywallOnCancel = ("offeroncancel", typeof(ScreenPaywallCancelSubscription));
    public static readonly (string, Type) PaywallOfferLimitedLifetime = ("lifetimediscount", typeof(ScreenPaywallLifetimeDiscountOffer));
}
