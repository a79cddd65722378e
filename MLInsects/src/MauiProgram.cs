/*
 * Builds the MAUI application. It registers fonts, DrawnUi rendering settings and Firebase, then
 * fills the service container with analytics, infrastructure services, screens and view models.
 * CreateMauiApp adds the analytics service, then AddInfrastructure, then AddUi, and only then
 * calls Build. Screens and most view models are transient, so each resolution gives a fresh
 * instance. Shared state such as messaging, preferences, navigation and recognition lives in
 * singletons. The class also exposes fixed flags and app identity values read from the platform.
 */
using MLInsects.Interfaces;
using MLInsects.Mapping;
using MLInsects.Models;
using MLInsects.Services;
using MLInsects.ViewModels;
using MLInsects.Views;
using MLInsects.Views.Content;
using MLInsects.Views.Paywalls;

using NorvoNia.Maui.Infrastructure.Interfaces;
using RenleVik.SDK.Interfaces;
using DrawnUi.Maui.Draw;
using RenleVik.ApiClient;
using RenleVik.Storage;
using MLInsects.Views.Onboarding;
using Microsoft.Maui.LifecycleEvents;
using DrawnUi.Maui.Infrastructure;
using DrawnUi.Maui.Infrastructure.Extensions;
using DrawnUi.Maui.Camera;
using MLInsects.Resources.Strings;
using MLInsects.Services.GoogleAnalytics;
using FontWeight = DrawnUi.Maui.Draw.FontWeight;

namespace MLInsects;
#pragma warning disable CA1416, CA1422
public static class MauiProgram
{
    private static void AddUi(IServiceCollection container)
    {
        // As a singleton, one SimpleViewModel instance is shared by every consumer for the app's
        // lifetime.
        container.AddSingleton<SimpleViewModel>();
        container.AddTransient<TestPage>();
        // . user
        container.AddTransient<ScreenHowToPhoto>();
        
        container.AddTransient<ScreenItemDetails>();
        container.AddTransient<ScreenUserProfile>();
        container.AddTransient<ScreenSearch>();
        container.AddTransient<ScreenCameraPhoto>();
        container.AddTransient<GalleryViewModel>();

        container.AddTransient<ScreenCameraDetect>();

        // .paywall
        container.AddTransient<ScreenPaywallStart>();
        container.AddTransient<ScreenPremiumWhy>();
        container.AddTransient<ScreenPaywallMatchFound>();
        container.AddTransient<ScreenPaywallSpecialOffer>();
        container.AddTransient<ScreenPaywallCancelSubscription>();
        container.AddTransient<ScreenPaywallLifetimeDiscountOffer>();
        // . OB
        container.AddTransient<ScreenQuestionnaire>();
        container.AddTransient<QuestionnaireViewModel>();

        container.AddTransient<ScreenEditItem>();
        container.AddTransient<PaywallBaseStartViewModel>();
        container.AddTransient<PaywallBaseMatchFoundViewModel>();
        container.AddTransient<PaywallBaseSpecialOfferViewModel>();
        container.AddTransient<PaywallBaseCancelSubscriptionViewModel>();
        container.AddTransient<PaywallBaseLifetimeDiscountOfferViewModel>();
        container.AddTransient<WhyPremiumBaseViewModel>();
        container.AddTransient<SearchViewModel>();
        container.AddTransient<TakePictureViewModel>();
        container.AddTransient<EditCollectionItemViewModel>();
        container.AddTransient<ItemDetailsViewModel>();
        // ItemDetailsViewModel can be resolved by its concrete type or by the interface. Both
        // registrations are transient, so each request gets its own instance.
        container.AddTransient<IItemDetailsViewModel, ItemDetailsViewModel>();
        container.AddTransient<CollectionItemDetailsViewModel>();
        container.AddTransient<EditUserProfileViewModel>();
        container.AddTransient<MainPageViewModel>();
    }

    private static void AddInfrastructure(IServiceCollection services)
    {
        services.AddMapping();

        services.AddSingleton<IInAppMessager, Messager>();
        services.AddSingleton<IAppPreferences, Services.Preferences>();
        services.AddSingleton<IUIAssistant, UIAssistant>();
        services.AddSingleton<Singletons>();
        services.AddSingleton<NavigationViewModel>();
        services.AddSingleton<AppAdaptyManager>();
        services.AddSingleton<RecognitionViewModel>();
        // Each resolution returns a new LocalDatabase on the same file. On first use, the bundled
        // database is first copied into app data. The lock keeps two concurrent resolutions from
        // both copying and writing the same file.
        services.AddTransient<LocalDatabase>((a)=>
        {
            lock (_lockDb)
            {
                var targetPath = Path.Combine(FileSystem.AppDataDirectory, "app.db3");

                // An existing file is kept as is, so the packaged copy is written only when the
                // file is absent.
                if (!File.Exists(targetPath))
                {
                    // The factory is synchronous, so the async package read is blocked on. The
                    // content is buffered and then written in one call.
                    using var fileStream = FileSystem.OpenAppPackageFileAsync("ML/app.db3").GetAwaiter().GetResult();
                    using var data = new MemoryStream();
                    fileStream.CopyTo(data);
                    File.WriteAllBytes(targetPath, data.ToArray());
                }

                return new LocalDatabase(targetPath);
            }
        });

        // The environment variable, when set, overrides the API base address. Otherwise the
        // built-in constant is used.
        services.AddApiClient(Environment.GetEnvironmentVariable("MLINSECTS_API_BASE") ?? Constants.UrlApiBase, Constants.ApiClientName);

        services.AddSingleton<IInsectDetector, InsectDetector>();

    }
    public static MauiApp CreateMauiApp()
    {
        Console.WriteLine($"Started build " + Build);
        // The DrawnUi desktop window starts at 380 by 700 and stays resizable. On mobile, DrawnUi
        // runs fullscreen.
        var builder = MauiApp.CreateBuilder()
            .UseMauiApp<App>()
            .ConfigureFonts((fonts) =>
            {
                #region FONTS
                // All upright weights share the alias FontText, and the weight picks which file is
                // used. Heavy maps to ExtraBold.
                fonts.AddFont("GilroyLight.ttf", "FontText", FontWeight.Light);
                fonts.AddFont("GilroyThin.ttf", "FontText", FontWeight.Thin);
                fonts.AddFont("GilroyRegular.ttf", "FontText", FontWeight.Regular);
                fonts.AddFont("GilroyMedium.ttf", "FontText", FontWeight.Medium);
                fonts.AddFont("GilroySemiBold.ttf", "FontText", FontWeight.SemiBold);
                fonts.AddFont("GilroyBold.ttf", "FontText", FontWeight.Bold);
                fonts.AddFont("GilroyHeavy.ttf", "FontText", FontWeight.ExtraBold);
                fonts.AddFont("GilroyBlack.ttf", "FontText", FontWeight.Black);

                // Italic files mirror the upright set under their own alias, FontTextItalic.
                fonts.AddFont("GilroyLightItalic.ttf", "FontTextItalic", FontWeight.Light);
                fonts.AddFont("GilroyThinItalic.ttf", "FontTextItalic", FontWeight.Thin);
                fonts.AddFont("GilroyRegularItalic.ttf", "FontTextItalic", FontWeight.Regular);
                fonts.AddFont("GilroyMediumItalic.ttf", "FontTextItalic", FontWeight.Medium);
                fonts.AddFont("GilroySemiBoldItalic.ttf", "FontTextItalic", FontWeight.SemiBold);
                fonts.AddFont("GilroyBoldItalic.ttf", "FontTextItalic", FontWeight.Bold);
                fonts.AddFont("GilroyHeavyItalic.ttf", "FontTextItalic", FontWeight.ExtraBold);
                fonts.AddFont("GilroyBlackItalic.ttf", "FontTextItalic", FontWeight.Black);


                #endregion

            })
            .UseDrawnUi(new UiSettings()
            {
                MobileIsFullscreen = true,
                UseDesktopKeyboard = false,
                DesktopWindow = new WindowParameters()
                {
                    Width = 380,
                    Height = 700,
                    IsFixedSize = false,

                }
            })
            .UseFirebase();

        builder.Services.AddSingleton<IInsectsAnalyticsService, AnalyticsService>();

        // Infrastructure is registered before the UI types that depend on it, though the container
        // resolves lazily either way.
        AddInfrastructure(builder.Services);

        AddUi(builder.Services);

        return builder.Build();
    }

    /// <summary>
    /// These flags are fixed values, not build-configuration switches.
    /// </summary>
    public static bool IsDebug => false;

    public static bool UseHardwareAcceleration => true;

    public static bool ShowDebugInfo => false;

    /// <summary>
    /// Read from DrawnUi on each access, so they reflect its current values rather than a snapshot.
    /// </summary>
    public static double NavBarHeight => DrawnUi.Maui.Draw.Super.NavBarHeight;

    public static double BottomTabHeight => DrawnUi.Maui.Draw.Super.BottomTabsHeight;


    public static string Name => AppInfo.Current.Name;
    /// <summary>
    /// Used in the startup log line and read from AppInfo on every access.
    /// </summary>
    public static string Build => AppInfo.Current.BuildString;
    public static string BundleId => AppInfo.Current.PackageName;
    public static string Version => AppInfo.Current.VersionString;

    /// <summary>
    /// Registers the Firebase analytics service. It also hooks the Android OnCreate lifecycle event
    /// so FirebaseApp is initialized with the activity being created.
    /// </summary>
    private static MauiAppBuilder UseFirebase(this MauiAppBuilder builder)
    {
        builder.Services.AddSingleton<IFirebaseAnalyticsService, FirebaseAnalyticsService>();

        builder.ConfigureLifecycleEvents(events =>
        {
            events.AddAndroid(android => android.OnCreate((activity, bundle) => Firebase.FirebaseApp.InitializeApp(activity)));
        });
        return builder;
    }

    /// <summary>
    /// Guards the database factory above and is shared by all of its calls.
    /// </summary>
    static object _lockDb = new();

}
