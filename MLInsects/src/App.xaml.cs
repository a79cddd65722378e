/*
 * Bootstraps the app and loads the remote data needed before purchases and analytics can work. The
 * constructor stores the injected services, picks the UI language from saved preferences, restores
 * the persisted user, and starts presentation at the startup route. Once the app context exists,
 * it fetches remote config, initializes Adapty with the user key, sets up Amplitude and the user
 * group, then marks RequiredDataLoaded and requests auth data. A failure shows an alert and
 * schedules another attempt, and guard flags stop overlapping loads. The class also handles
 * language switching, session analytics, sharing, and saving the user as JSON in preferences.
 */
using NorvoNia.Maui.Gestures;
using NorvoNia.Specials;
using RenleVik.ApiClient;
using MLInsects.Interfaces;
using MLInsects.Models;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using MLInsects.Resources.Strings;
using MLInsects.Services;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using MLInsects.Services.GoogleAnalytics;
using DrawnUi.Maui.Draw;
using MLInsects.ViewModels;
using AmplitudeSdk;

namespace MLInsects;

public partial class App
{
    /// <summary>
    /// Static so that static helpers like Shell and UI can reach it. It is set in the constructor,
    /// so it is null until an App instance exists.
    /// </summary>
    public static Singletons Singletons { get; set; }

    public App(
        IServiceProvider services,
        Singletons singletons)
    {
        // Assigned before InitializeComponent and Bootstrap because Bootstrap reads Preferences
        // and Presentation through it.
        Singletons = singletons;
        Services = services;

        //это чтобы можно было потом заново запускать инициализацию, например если интернет задержался 
        SkiaImageManager.Instance.CanReload += OnCanReload;
        // Remote loading starts only when this event fires, not here in the constructor.
        Super.OnMauiAppCreated += OnAppContextAvailable;

        InitializeComponent();
        // Runs after InitializeComponent and restores User, whose Key LoadAdapty later needs.
        Bootstrap();
    }

    private void OnAppContextAvailable()
    {
        // Fire-and-forget: LoadRequiredDataAsync catches its own exceptions and schedules its own
        // retry.
        _ = LoadRequiredDataAsync().ConfigureAwait(false);
    }

    private void OnCanReload(object sender, EventArgs eventArgs)
    {
        // Reload notifications are ignored once OnAdaptyLoaded has set the flag.
        if (!RequiredDataLoaded)
            _ = LoadRequiredDataAsync().ConfigureAwait(false);
    }

    /// <summary>
    /// Results come back in the order the tasks were passed; if any task faults, awaiting rethrows
    /// the first exception.
    /// </summary>
    public static async Task<IEnumerable<TRet>> RunMultipleTasksAsync<TRet>(params Task<TRet>[] tasks)
    {
        return await Task.WhenAll(tasks);
    }

    /// <summary>
    /// Set while LoadRequiredDataAsync runs, so a second trigger (app-created event, image reload,
    /// retry) returns instead of starting another load.
    /// </summary>
    private bool _adaptyLoading;
    /// <summary>
    /// Becomes true only after Adapty, Amplitude and the user group all succeed.
    /// </summary>
    public static bool RequiredDataLoaded = false;
    /// <summary>
    /// Written by LoadAuthData on success, and reassigned by OnAdaptyLoaded, which stores null when
    /// the request fails.
    /// </summary>
    public static AuthResponceDto AuthData;

    public HttpClient GetHttpClient()
    {
        // Uses the named client registered under Constants.ApiClientName, so its configuration
        // comes from that registration.
        var factory = Services.GetService<IHttpClientFactory>();
        return factory.CreateClient(Constants.ApiClientName);
    }

    /// <summary>
    /// Returns AuthData, or null on failure. A caller that arrives while a request is in flight
    /// polls every 30 ms until the flag clears, then gets whatever AuthData holds, which may be an
    /// older value if that request failed.
    /// </summary>
    public async Task<AuthResponceDto> LoadAuthData()
    {
        if (loadingAuth)
        {
            while (loadingAuth)
            {
                await Task.Delay(30); //wait already happening
            }

            return AuthData;
        }

        try
        {
            loadingAuth = true;
            var state = Connectivity.Current.NetworkAccess;
            // Only Internet and ConstrainedInternet count as online; any other state is logged and
            // the method returns null without a network call.
            if (state != Microsoft.Maui.Networking.NetworkAccess.Internet
                && state != Microsoft.Maui.Networking.NetworkAccess.ConstrainedInternet)
                throw new Exception("Connectivity");

            var httpClient = GetHttpClient();
            var result = await httpClient.Hello();
            if (!result.Success)
                throw new Exception(result.Errors.First());

            AuthData = result.Data;
            return AuthData;
        }
        catch (Exception e)
        {
            Super.Log(e, "LoadAuthData");
        }
        finally
        {
            // Cleared on success and failure alike so waiting callers stop polling.
            loadingAuth = false;
        }

        return null;
    }

    private bool loadingAuth = false;
    private bool _initializedAdapty = false;

    /// <summary>
    /// Order: remote config, then Adapty, then the analytics group. Config comes first because
    /// LoadAdapty reads paywalls from the same AnalyticsService. LoadConfig's result is ignored, so
    /// a failed fetch still proceeds with whatever Paywalls already holds.
    /// </summary>
    private async Task LoadRequiredDataAsync()
    {
        if (_adaptyLoading)
        {
            return;
        }

        var showRetry = false;
        try
        {
            _adaptyLoading = true;


            await LoadConfig();

            if (await LoadAdapty())
            {
                var cfg = Singletons.Analytics as AnalyticsService;

                // An empty group becomes "default" before it is sent, so Amplitude and Adapty
                // receive the same value.
                if (string.IsNullOrEmpty(cfg.Group))
                    cfg.Group = "default";

                // Amplitude gets the persisted user key, the same key passed to Adapty.
                Amplitude.Instance.Initialize(Constants.AmplitudePublicKey, Instance.User.Key);
                Amplitude.Instance.SetUserProperties(new Dictionary<string, object>
                {
                    { "group", cfg.Group }
                });

                if (!await Singletons.AdaptyManager.SetUserGroup(cfg.Group))
                    throw new ApplicationException("Setting user group failed");

                OnAdaptyLoaded();
                // Returning here skips the retry block, since showRetry is still false.
                return;
            }

            // Reached when LoadAdapty returns false; it follows the same retry path as any other
            // failure.
            throw new ApplicationException("Adapty registration failed");
        }
        catch (Exception exception)
        {
            Super.Log(exception, "LoadRequiredDataAsync");
            showRetry = true; //if we failed to load adapty data for paywall we must retry
        }
        finally
        {
            // Must be cleared before the retry runs, or the delayed call would hit the guard and
            // return.
            _adaptyLoading = false;
        }

        if (showRetry)
        {
            showRetry = false;
            // After 2 seconds, the alert is shown on the main thread and the load restarts after
            // it is awaited. This repeats until a load succeeds.
            Tasks.StartDelayed(TimeSpan.FromSeconds(2), () =>
            {
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    await UI.Alert(ResStrings.Error, ResStrings.FailConnectRequired);

                    await LoadRequiredDataAsync().ConfigureAwait(false);
                });
            });
        }
    }

    private void OnAdaptyLoaded()
    {
        // Set before auth is requested, so reload triggers stop even if the auth call later fails.
        RequiredDataLoaded = true;

        // Auth loading is started after a 10 ms delay and is not awaited.
        Tasks.StartDelayedAsync(TimeSpan.FromMilliseconds(10), async () => { AuthData = await LoadAuthData(); });
    }


    public class EnabledLanguage
    {
        public string Code { get; set; }
        public string Display { get; set; }
    }

    /// <summary>
    /// Also called by ChangeLanguage to rebuild after a switch. Culture is set first so resource
    /// strings resolve, then the user is reloaded, then presentation starts at the root route.
    /// </summary>
    public void Bootstrap()
    {
        SetupCulture(
            new[]
            {
                new EnabledLanguage
                {
                    // The first entry is the fallback when neither a saved language nor the device
                    // language matches.
                    Code = "en", Display = "English"
                },
                new EnabledLanguage
                {
                    Code = "es", Display = "Español"
                },
                new EnabledLanguage
                {
                    Code = "fr", Display = "Français"
                },
                new EnabledLanguage
                {
                    Code = "de", Display = "Deutsch"
                },
                new EnabledLanguage
                {
                    Code = "ru", Display = "Русский"
                },
            }, null);

        // Replaces the in-memory User with the copy in preferences each time.
        LoadUser();

        Singletons.Presentation.Initialize(AppRoutes.GetStartupRoute());
    }

    private async Task<bool> LoadConfig()
    {
        // Returns false without fetching unless the analytics service implements
        // IFirebaseConfigService.
        if (Singletons.Analytics is IFirebaseConfigService googleAnalytics)
        {
            try
            {
                await googleAnalytics.FetchAndActivateConfig();
                return true;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }

        return false;
    }

    private async Task<bool> LoadAdapty()
    {
        // Once Adapty data has loaded, later retries go straight to the Amplitude and user group
        // steps.
        if (_initializedAdapty)
        {
            return true; //already loaded
        }

        bool ok = false;

        try
        {
            var config = Singletons.Analytics as AnalyticsService;

            if (!await Singletons.AdaptyManager.Initialize(Instance.User.Key))
                throw new ApplicationException("Failed to initialize Adapty");

            // Paywalls come from the remote config fetched by LoadConfig on the same service.
            if (config.Paywalls == null)
                throw new ApplicationException("Adapty paywalls are NULL");

            // Loads data for the current language and every value in Paywalls. The flag is set
            // only on success, so a failure repeats the full initialization next time.
            ok = await Singletons.AdaptyManager.LoadData(
                SelectedLang, config.Paywalls.Select(x => x.Value), false);

            _initializedAdapty = ok;
        }
        catch (Exception e)
        {
            Super.Log(e, "LoadAdapty");
        }

        return ok;
    }

    public static AppShell Shell
    {
        get { return App.Singletons.Presentation.Shell; }
    }

    public static App Instance
    {
        // Null if the current application is not this App type.
        get { return Application.Current as App; }
    }

    public static NorvoNia.Maui.Infrastructure.Interfaces.IUIAssistant UI
    {
        get { return App.Singletons.UI; }
    }

    public IServiceProvider Services { get; }

    protected override void OnSleep()
    {
        base.OnSleep();
        // OnStart and OnResume both log session_start, so each resume after sleep opens a new
        // session.
        Singletons.Analytics.Log(AnalyticEvents.session_end, null);
    }

    protected override void OnStart()
    {
        base.OnStart();
        Singletons.Analytics.Log(AnalyticEvents.session_start, null);
    }

    protected override void OnResume()
    {
        base.OnResume();
        Singletons.Analytics.Log(AnalyticEvents.session_start, null);
    }

    protected override Window CreateWindow(IActivationState activationState)
    {
        var window = base.CreateWindow(activationState);

        Super.SetNavigationBarColor(Color.Parse("#E2E7F6"),
            Color.Parse("#E2E7F6"), false);

        return window;
    }

    /// <summary>
    /// Example: "en" yields the en-US specific culture. The code is saved under "Lang" so
    /// SetupCulture picks it on the next launch.
    /// </summary>
    public void SetLocale(string lang)
    {
        ResStrings.Culture = CultureInfo.CreateSpecificCulture(lang);
        Thread.CurrentThread.CurrentCulture = ResStrings.Culture;
        Thread.CurrentThread.CurrentUICulture = ResStrings.Culture;

        SelectedLang = lang;

        Singletons.Preferences.Set("Lang", lang);
    }

    /// <summary>
    /// Setup current Culture saved in settings or compare with supported langs
    /// </summary>
    /// <param name="allowed"></param>
    /// <param name="defaultLanguage"></param>
    public void SetupCulture(IEnumerable<EnabledLanguage> allowed, string defaultLanguage)
    {
        EnabledLanguages = allowed;
        // A saved value wins over detection. Bootstrap passes a null default, so a first launch
        // falls through to device detection.
        var savedLanguage = Singletons.Preferences.Get<string>("Lang", defaultLanguage);

        if (string.IsNullOrEmpty(savedLanguage))
        {
            // Example: a pt-BR device gives "pt", which is not enabled, so "en" is chosen; de-AT
            // gives "de", which is kept.
            var current = Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.ToLower();
            if (allowed.All(a => a.Code != current))
                current = allowed.First().Code;

            savedLanguage = current;
        }

        SetLocale(savedLanguage);
    }

    public static string SelectedLang { get; protected set; }
    public static IEnumerable<EnabledLanguage> EnabledLanguages;

    public async void ChangeLanguage(string language)
    {
        // Returns when the "ChangeLanguage" key is reported as locked, so a quick repeat does not
        // rebuild twice.
        if (TouchEffect.CheckLockAndSet("ChangeLanguage", 3000))
            return;

        // Redraws are disabled and one final update is issued; after 50 ms, SetLocale and
        // Bootstrap run on the main thread.
        Shell.Canvas.DisableUpdates();
        Shell.Canvas.Update();

        await Task.Delay(50);

        //wait until other ui events occur
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            SetLocale(language);
            Bootstrap();
        });
    }

    public async Task SelectLanguage()
    {
        var actions = new List<NorvoNia.Maui.Infrastructure.Models.SelectableAction>();
        foreach (var enabledLanguage in EnabledLanguages)
        {
            var culture = CultureInfo.CreateSpecificCulture(enabledLanguage.Code);

            actions.Add(new NorvoNia.Maui.Infrastructure.Models.SelectableAction()
            {
                Id = enabledLanguage.Code,
                Title = enabledLanguage.Display.ToTitleCase(" ", false),
                Action = () => { ChangeLanguage(enabledLanguage.Code); }
            });
        }

        // Cancelling gives a result that is not an action, so the null-conditional invoke does
        // nothing.
        var result = await App.Singletons.UI.PresentSelection(actions, ResStrings.Language, null);

        var action = result as NorvoNia.Maui.Infrastructure.Models.SelectableAction;
        action?.Action?.Invoke();
    }


    public static async Task ShareApp()
    {
        Singletons.Analytics.Log(AnalyticEvents.share_app, null);

        var request = new ShareTextRequest
        {
            Uri = Constants.UrlShareApp,
            Title = MauiProgram.Name,
        };

        await Share.RequestAsync(request);
    }

    public AppUser User { get; set; }

    public void SyncUser(string token)
    {
        User.Token = token;
        // The token is persisted immediately along with the rest of User.
        SaveUser();
    }

    private object _lockSaveUser = new object();

    public void SaveUser()
    {
        lock (_lockSaveUser)
        {
            // The lock shared with LoadUser stops a save and a load from overlapping.
            Singletons.Preferences.Set("User", JsonConvert.SerializeObject(User));
        }
    }

    public void LoadUser()
    {
        lock (_lockSaveUser)
        {
            // A missing or empty value creates a fresh AppUser. Either way, presentation is then
            // told to refresh the user.
            var user = Singletons.Preferences.Get("User", string.Empty);
            if (!string.IsNullOrEmpty(user))
            {
                User = JsonConvert.DeserializeObject<AppUser>(user);
            }
            else
            {
                User = new();
            }
        }

        Singletons.Presentation.UpdateUser();
    }
}
