/*
 * Backs the main screen. Search text goes to the API client, and the mapped results fill
 * ItemsSearch. Auth data fills ItemsPopular and is cached in the local database under
 * "cacheRequired". The user's collection is copied into ItemsCollection, newest first. The rest of
 * the class holds the settings options, the steps of the subscription-cancel survey, and commands
 * that mostly push modal routes. List changes are posted to the main thread, while counters and
 * flags are set on whichever thread runs the method.
 */
using System.Dynamic;
using System.Linq;
using System.Net.Http.Json;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Windows.Input;
using NorvoNia.Specials;
using NorvoNia.Maui.Infrastructure.Interfaces;
using DrawnUi.Maui.Camera;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Navigation;
using JsonSerializer = System.Text.Json.JsonSerializer;
using MapsterMapper;
using MLInsects.Models;
using RenleVik.Storage;
using Android.Content;
using NorvoNia.Maui.Gestures;
using Android.Provider;
using Platform = Microsoft.Maui.MauiAppCompatActivity;
using MLInsects.Mapping;
using IResult = RenleVik.ApiClient.Interfaces.IResult;
using RenleVik.ApiClient;
using MLInsects.Services.GoogleAnalytics;

namespace MLInsects.ViewModels;


public class MainPageViewModel : ProjectViewModel, IWithEntry
{
    #region TEST

    /// <summary>
    /// True only while there are no search results, so the entry is focused when the list is empty.
    /// </summary>
    public bool ShouldAutoFocus()
    {
        return ItemsSearch.Count == 0;
    }

    private LoadedImageSource _displayPreview;

    public LoadedImageSource DisplayPreview
    {
        get { return _displayPreview; }
        set
        {
            if (_displayPreview != value)
            {
                _displayPreview = value;
                OnPropertyChanged();
            }
        }
    }

    public void InitTest()
    {
    }

    #endregion

    /// <summary>
    /// Recognition view model injected through the constructor and exposed as is.
    /// </summary>
    public readonly RecognitionViewModel Recognition;
    private readonly IHttpClientFactory _http;
    private readonly IMapper _mapper;
    private readonly IAppPreferences _prefs;
    private readonly AppAdaptyManager _adapty;
    private readonly LocalDatabase _db;

    /// <summary>
    /// Popular insects, filled by ApplyRequiredContent from the auth response or from the cached
    /// copy.
    /// </summary>
    public ObservableRangeCollection<InsectItem> ItemsPopular { get; } = new();
    /// <summary>
    /// The user's saved items, rebuilt by ReloadCollection.
    /// </summary>
    public ObservableRangeCollection<CollectionItem> ItemsCollection { get; } = new();
    /// <summary>
    /// Current search results, replaced as a whole on the main thread after each successful search.
    /// </summary>
    public ObservableRangeCollection<InsectItem> ItemsSearch { get; } = new();

    private string _Search;
    public string Search
    {
        get { return _Search; }
        set
        {
            if (_Search != value)
            {
                _Search = value;
                OnPropertyChanged();
            }
        }
    }

    private bool _SearchBusy;
    public bool SearchBusy
    {
        get { return _SearchBusy; }
        set
        {
            if (_SearchBusy != value)
            {
                _SearchBusy = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Count of the last search's results, set before the list itself is updated on the main
    /// thread.
    /// </summary>
    private int _SearchTotal;
    /// <summary>
    /// Created at the start of each search so a newer request can cancel the one in flight.
    /// </summary>
    private CancellationTokenSource cancelSearch;
    /// <summary>
    /// Set when a search is requested while another is running, so the running one repeats once it
    /// ends.
    /// </summary>
    private bool _delayedSearch;
    /// <summary>
    /// Keeps the rerun in the finally block from starting further reruns of its own while one is
    /// already being processed.
    /// </summary>
    private bool _processingDelayedSearch = false;
    protected SemaphoreSlim semaphoreProcessDelayedSearch = new(1);

    public int SearchTotal
    {
        get { return _SearchTotal; }
        set
        {
            if (_SearchTotal != value)
            {
                _SearchTotal = value;
                OnPropertyChanged();
            }
        }
    }
    
    /// <summary>
    /// Runs one search for the current Search text. Calls that arrive while busy do not queue up;
    /// they only cancel the running request and set the delayed flag. Example: the user types "a",
    /// and the search starts. They then type "ab", so the token is cancelled and the flag is set.
    /// The cancelled request's exception is swallowed, and finally clears SearchBusy, sees the flag
    /// and runs SearchTask again. That rerun reads the current text, "ab".
    /// </summary>
    private async Task SearchTask()
    {
        if (SearchBusy)
        {
            //cancel running since we have new text
            cancelSearch?.Cancel();
            _delayedSearch = true;
            return;
        }

        try
        {
            SearchBusy = true;

            cancelSearch = new();

            // Null is normalised through the property, so bindings also see an empty string rather
            // than null.
            if (Search == null)
                Search = "";
            var text = Search ?? "";
            text = text.ToLower();
            // An empty query clears the results and returns without a request; the finally block
            // still resets SearchBusy.
            if (String.IsNullOrEmpty(text))
            {
                SearchTotal = 0;
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    ItemsSearch.Clear();
                });
                return;
            }

            try
            {
                var response = await GetHttpClient().Search(text, cancelSearch.Token);

                // A failed response is turned into an exception carrying its first error. The
                // catch below swallows it, so the earlier results stay on screen.
                if (!response.Success)
                    throw new Exception(response.Errors.First());

                // Maps the returned InsectDto list to InsectItem before the count and list are
                // updated.
                var mapped = await _mapper.ProjectToListAsync<RenleVik.ApiClient.InsectDto, InsectItem>(response.Data.Insects);

                var insects = mapped.ToList();
                
                SearchTotal = insects.Count;
                
                MainThread.BeginInvokeOnMainThread(async () =>
                {
                    ItemsSearch.Clear();
                    ItemsSearch.AddRange(insects);
                });
            }
            catch (Exception e)
            {
                //all ok, cancellation
            }
            
        }
        finally
        {
            // Cleared first so the rerun below is not itself treated as an overlapping call.
            SearchBusy = false;

            // The rerun's own finally sees _processingDelayedSearch still true and does not rerun.
            // After the rerun returns, the flag is reset, and any request that arrived meanwhile
            // gets one more rerun here.
            if (!_processingDelayedSearch && _delayedSearch)
            {
                _delayedSearch = false;
                _processingDelayedSearch = true;

                //run search again
                await Task.Run(async () =>
                {
                        await SearchTask().ConfigureAwait(false);
                        _processingDelayedSearch = false;

                        if (_delayedSearch)
                            await Task.Run(async () =>
                            {
                                await SearchTask().ConfigureAwait(false);
                                _processingDelayedSearch = false;
                            }).ConfigureAwait(false);
                }).ConfigureAwait(false);
            }
        }
    }

    /// <summary>
    /// Each read of a command property below builds a new Command instance. The parameter is
    /// ignored; the search always uses the Search property.
    /// </summary>
    public ICommand CommandSearch => new Command(async (context) =>
    {

        await SearchTask();

    });


    private int _CollectionTotal;

    public int CollectionTotal
    {
        get { return _CollectionTotal; }
        set
        {
            if (_CollectionTotal != value)
            {
                _CollectionTotal = value;
                OnPropertyChanged();
            }
        }
    }


    private int _Columns = 1;

    public int Columns
    {
        get { return _Columns; }
        set
        {
            if (_Columns != value)
            {
                _Columns = value;
                OnPropertyChanged();
            }
        }
    }

    private bool _IsLoading;

    public bool IsLoading
    {
        get { return _IsLoading; }
        set
        {
            if (_IsLoading != value)
            {
                _IsLoading = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Copies App.Instance.User.Collection ordered by CreatedAt descending and updates
    /// CollectionTotal on the main thread. The returned task completes once the work is posted, not
    /// when it has run.
    /// </summary>
    public async Task ReloadCollection()
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            ItemsCollection.Clear();
            ItemsCollection.AddRange(App.Instance.User.Collection.OrderByDescending(x => x.CreatedAt).ToList());
            CollectionTotal = ItemsCollection.Count;

        });
    }

    /// <summary>
    /// Reloads only while CollectionTotal is 0, so an empty collection is re-read on every call and
    /// a filled one is kept.
    /// </summary>
    public void LoadCollectionIfNeeded()
    {
        if (CollectionTotal == 0)
            ReloadCollection().ConfigureAwait(false);
    }

    /// <summary>
    /// Reads the auth response cached by LoadRequiredContent under the same key and applies it when
    /// one is stored. With nothing stored it returns without touching ItemsPopular.
    /// </summary>
    private async Task LoadRequiredContentFromCacheUnsafe()
    {
        var fileValue = await _db.GetFileValueAsync<AuthResponceDto>("cacheRequired", null);
        if (fileValue != null)
        {
            ApplyRequiredContent(fileValue);
        }
    }

    /// <summary>
    /// Replaces the popular list with the mapped dto.Popular entries. Clearing and mapping both run
    /// inside the main-thread action.
    /// </summary>
    protected void ApplyRequiredContent(AuthResponceDto dto)
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            ItemsPopular.Clear();


            ItemsPopular.AddRange(
                await _mapper.ProjectToListAsync<RenleVik.ApiClient.InsectDto, InsectItem>(dto.Popular));
        });
    }

    private bool _HasLoadedData;

    /// <summary>
    /// True once eight hours have passed since TimeLoaded. Example: data loaded at 09:00 expires
    /// after 17:00. Before any successful load TimeLoaded is DateTime.MinValue, so it reads as
    /// expired.
    /// </summary>
    public bool DataExpired
    {
        get
        {
            return TimeLoaded.AddHours(8) < DateTime.Now;
        }

    }

    /// <summary>
    /// Fetches auth data, shows its popular items, stores it in the cache, and only then marks data
    /// as loaded and stamps TimeLoaded. Returns at once if IsBusy is already set, so overlapping
    /// calls from refresh commands are dropped rather than queued.
    /// </summary>
    public async Task LoadRequiredContent(bool reload)
    {
        if (IsBusy)
            return;

        IsBusy = true;

        AuthResponceDto dto = null;

        try
        {
            dto = await App.Instance.LoadAuthData();

            if (dto != null)
            {
                ApplyRequiredContent(dto);
                await _db
                    .AddOrUpdateFileValueAsync("cacheRequired", dto)
                    ;

                HasLoadedData = true;
                TimeLoaded = DateTime.Now;
            }
            else
            {
                throw
                    new ApplicationException("Reloading Auth data failed");
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            Super.Log(e, "LoadRequiredContent");
        }
        finally
        {
            // Always released so later refreshes are not blocked after a failure.
            IsBusy = false;
        }
    }


    /// <summary>
    /// Raised after the first successful load; CommandMyPremium and CommandBecomePremium do nothing
    /// while it is false.
    /// </summary>
    public bool HasLoadedData
    {
        get { return _HasLoadedData; }
        set
        {
            if (_HasLoadedData != value)
            {
                _HasLoadedData = value;
                OnPropertyChanged();
            }
        }
    }

    private int _SelectedIndex;

    public int SelectedIndex
    {
        get { return _SelectedIndex; }
        set
        {
            if (_SelectedIndex != value)
            {
                _SelectedIndex = value;
                OnPropertyChanged();
            }
        }
    }

    #region INIT

    /// <summary>
    /// Builds the settings options before anything reads SettingsFields. It also subscribes to
    /// SkiaImageManager.CanReload, which OnDisposing removes.
    /// </summary>
    public MainPageViewModel(NavigationViewModel navModel, AppAdaptyManager adapty,
        IMapper mapper, IAppPreferences prefs, LocalDatabase db, RecognitionViewModel recognition, IHttpClientFactory http)
        : base(navModel)
    {
        _mapper = mapper;
        _http = http;
        _prefs = prefs;
        _adapty = adapty;
        _db = db;
        Recognition = recognition;

        InitSettings();

        SkiaImageManager.Instance.CanReload += OnCanReload;

        //if user opened start modal - cancel option must have been already shown if he had opportunity

        if (App.Instance.User.SurveyOnCancelComplete)
        {
            //onboreding and survey options were passed so we can hide them already
            CancelStep = 3;
        }
    }

    /// <summary>
    /// Each CanReload event triggers a full content reload through CommandRefreshData;
    /// LoadRequiredContent's IsBusy check drops repeats that come while one is running.
    /// </summary>
    private void OnCanReload(object sender, EventArgs eventArgs)
    {
        CommandRefreshData.Execute(true);
    }

    /// <summary>
    /// Set only after a successful load; drives DataExpired.
    /// </summary>
    private DateTime TimeLoaded;

    #endregion

    #region DISPOSING

    /// <summary>
    /// Unsubscribes from the static image manager so it no longer calls into this instance, then
    /// disposes the database. A failing dispose is logged and not rethrown.
    /// </summary>
    public override void OnDisposing()
    {
        base.OnDisposing();


        SkiaImageManager.Instance.CanReload -= OnCanReload;


        try
        {
            _db?.Dispose();
        }
        catch (Exception e)
        {
            Super.Log(e, "OnDisposing");
        }
    }

    #endregion


    #region COMMANDS

    #region ED COMMANDS

    /// <summary>
    /// Opens the edit modal for the tapped item with the profile screen as the analytics source. A
    /// second tap on the same lock key returns early; context that is not a CollectionItem is
    /// passed as null.
    /// </summary>
    public ICommand CommandEditCollectionItem => new Command(async (context) =>
    {
        if (CheckLockAndSet("CommandEditCollectionItem", 900))
            return;

        await App.Shell.PushModalAsync(
            AppRoutes.EditItem.Item1, true,
            true,
            true,
            items: new Dictionary<string, object>
            {
                { "navigatedFrom", AnalyticsSourceScreen.profile.ToString() }, 
                {"item",  context as CollectionItem}
            });
    });

    public static void DeleteFile(string filename)
    {
    }

    /// <summary>
    /// Shared by every instance. Set to false when the check fails and to true once permission is
    /// granted.
    /// </summary>
    public static bool StoragePermissionsOk { get; set; }

    /// <summary>
    /// async void, so callers cannot await it or observe its exceptions. When storage write is
    /// already granted, onSuccess runs at once. Otherwise it requests permission on the main thread
    /// after a one-second timer. onSuccess runs only if that request is granted; a refusal calls
    /// nothing.
    /// </summary>
    public static async void CheckStoragePermissionsAsync(Action onSuccess = null)
    {
        var status = await Permissions.CheckStatusAsync<Permissions.StorageWrite>();

        if (status != PermissionStatus.Granted)
        {
            //trying again common method
            StoragePermissionsOk = false;
            _ = NorvoNia.Specials.Tasks.StartTimerAsync(TimeSpan.FromMilliseconds(1000),
                async () =>
                {
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        status = await Permissions.RequestAsync<Permissions.StorageWrite>();

                        if (status == PermissionStatus.Granted)
                        {
                            StoragePermissionsOk = true;
                            onSuccess?.Invoke();
                        }
                    });
                    return false;
                });

        }
        else
        {
            StoragePermissionsOk = true;
            onSuccess?.Invoke();
        }
    }

    #endregion

    /// <summary>
    /// Both camera commands share the "cam" lock key, so one blocks the other for the same period.
    /// They also return early while a recognition modal is already on top. Here the camera route is
    /// pushed only when SkiaCamera reports permission granted; a refusal logs the answer and shows
    /// a toast pointing to settings.
    /// </summary>
    public ICommand CommandOpenDetection => new Command(async (context) =>
    {
        if (CheckLockAndSet("cam", 3500) || App.Shell.HasTopmostModalBindingContext<RecognitionViewModel>())
            return;

        SkiaCamera.CheckPermissions(async (presented) =>
        {
            // presented tells whether the system dialog was shown, so the request event is logged
            // only when the user was actually asked.
            if (presented)
            {
                App.Singletons.Analytics.Log(AnalyticEvents.camera_permission_requested);
            }
            App.Singletons.Analytics.Log(AnalyticEvents.camera_permission, new Dictionary<string, string>() { { "accepted", true.ToString() } });
            await App.Shell.PushModalAsync("camera", false, true, true, null);
        }, (presented) =>
        {
            if (presented)
            {
                App.Singletons.Analytics.Log(AnalyticEvents.camera_permission_requested);
            }
            App.Singletons.Analytics.Log(AnalyticEvents.camera_permission, new Dictionary<string, string>() { { "accepted", false.ToString() } });
            App.Shell.ShowToast(MLInsects.Resources.Strings.ResStrings.enableCameraPermissionInSetting, 4000);
        });

        

    });

    /// <summary>
    /// Pushes the camera route without checking permission first, unlike CommandOpenDetection. The
    /// shown event is logged after the push completes.
    /// </summary>
    public ICommand CommandOpenDetectionCamera => new Command(async (context) =>
    {

        if (CheckLockAndSet("cam", 3500) || App.Shell.HasTopmostModalBindingContext<RecognitionViewModel>())
            return;

       await Task.Run(async () =>
       {
           await App.Shell.PushModalAsync("camera", false, true, true, null);
           App.Singletons.Analytics.Log(AnalyticEvents.camera_screen_shown);
       }).ConfigureAwait(false);

    });



    /// <summary>
    /// Returns the presentation to its root page when the current tab is tapped again.
    /// </summary>
    public ICommand CommandTabReselected => new Command(async (context) =>
    {
        Presentation.PopToRoot();
    });


    /// <summary>
    /// Asks for confirmation with the item title in the message before deleting. A context that is
    /// not a CollectionItem is ignored.
    /// </summary>
    public ICommand CommandDeleteCollectionItem => new Command(async (context) =>
    {
        var item = context as CollectionItem;
        if (item != null)
        {
            MainThread.BeginInvokeOnMainThread(async () =>
            {
                var confirm = await App.UI.Prompt(MLInsects.Resources.Strings.ResStrings.confirm_delete_titl,
                    string.Format(MLInsects.Resources.Strings.ResStrings.ConfirmDeleteItem, item.Title), null, null);

                if (confirm)
                {
                    await DeleteCollectionItem(item);
                }
            });

        }
    });

    private string _ItemDescription = "...";

    public string ItemDescription
    {
        get { return _ItemDescription; }
        set
        {
            if (_ItemDescription != value)
            {
                _ItemDescription = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Ignores its parameter; OnCanReload passes true, but this always calls
    /// LoadRequiredContent(true).
    /// </summary>
    public ICommand CommandRefreshData => new Command(async () =>
    {
        await LoadRequiredContent(true);
    });


    /// <summary>
    /// Forwards to CommandMyPremium, so it inherits that command's lock and its HasLoadedData
    /// requirement.
    /// </summary>
    public ICommand CommandSubscriptionSettings => new Command(async () =>
    {
        CommandMyPremium.Execute(null);
    });

    public ICommand CommandProfileSettings => new Command(async () =>
    {
        if (CheckLockAndSet("CommandProfileSettings", 900))
            return;

        await Task.Run(async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.Profile.Item1, true, true, true, new Dictionary<string, object>());
        }).ConfigureAwait(false);
    });

    public ICommand CommandMockPremiumSwitch => new Command(async () =>
    {
        if (CheckLockAndSet("CommandMockPremiumSwitch", 900))
            return;

        await Task.Run(async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.PaywallOfferLimitedLifetime.Item1, true, true, true, new Dictionary<string, object>());
        }).ConfigureAwait(false);
    });

    public ICommand CommandPaywallStart => new Command(async () =>
    {
        if (CheckLockAndSet("CommandPaywallStart", 900))
            return;

        await Task.Run( async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.PaywallStart.Item1, true, true, true, new Dictionary<string, object>()
            {
                {"navigatedFrom", AnalyticsSourceScreen.main.ToString()}
            });
        }).ConfigureAwait(false);
    });

    public ICommand CommandOnBoarding => new Command(async () =>
    {
        if (CheckLockAndSet("CommandOnBoarding", 900))
            return;

        await Task.Run(async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.OnboardingQuestionnaire.Item1, true, true, true, new Dictionary<string, object>()
            {
                {"navigatedFrom", AnalyticsSourceScreen.main.ToString()}
            });
        }).ConfigureAwait(false);
    });

    public ICommand CommandPaywallOfferLimited => new Command(async () =>
    {
        if (CheckLockAndSet("CommandPaywallOfferLimited", 900))
            return;

        await Task.Run(async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.PaywallOfferLimitedLifetime.Item1, true, true, true, new Dictionary<string, object>());
        }).ConfigureAwait(false);
    });

    public ICommand CommandPaywallMatchFound => new Command(async () =>
    {
        if (CheckLockAndSet("CommandPaywallMatchFound", 900))
            return;

        await Task.Run(async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.PaywallMatchFound.Item1, true, true, true, new Dictionary<string, object>());
        }).ConfigureAwait(false);
    });

    public ICommand CommandPaywalCancel => new Command(async () =>
    {
        if (CheckLockAndSet("CommandPaywalCancel", 900))
            return;

        await Task.Run(async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.PaywallOnCancel.Item1, true, true, true, new Dictionary<string, object>()
            {
                { "navigatedFrom", AnalyticsSourceScreen.premium_center.ToString() }
            });
        }).ConfigureAwait(false);
    });

    public ICommand CommandWhyPremium => new Command(async () =>
    {
        if (CheckLockAndSet("CommandWhyPremium", 900))
            return;

        await Task.Run(async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.PremiumWhy.Item1, true, true, true, new Dictionary<string, object>());
        }).ConfigureAwait(false);
    });

    /// <summary>
    /// Logs the open-manage event before the modal and the opened event only after the push
    /// completes.
    /// </summary>
    public ICommand CommandPaywallManage => new Command(async () =>
    {
        if (CheckLockAndSet("CommandPaywallManage", 900))
            return;

        App.Singletons.Analytics.Log(AnalyticEvents.cancel_subscription_open_manage_subscriptions);

        await Task.Run(async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.PremiumCancel.Item1, true, true, true, new Dictionary<string, object>());
            App.Singletons.Analytics.Log(AnalyticEvents.cancel_subscription_opened);
        }).ConfigureAwait(false);
    });

    /// <summary>
    /// Passes two locks: its own key here and CommandMyPremium's key inside the call. Both require
    /// HasLoadedData.
    /// </summary>
    public ICommand CommandBecomePremium => new Command(async () =>
    {
        if (CheckLockAndSet("CommandBecomePremium", 900) || !HasLoadedData)
            return;

        await Task.Run(async () =>
        {
            CommandMyPremium.Execute(null);
        }).ConfigureAwait(false);
    });

    public ICommand CommandMyPremium => new Command(async () =>
    {
        if (CheckLockAndSet("CommandMyPremium", 900) || !HasLoadedData)
            return;

        await Task.Run(async () =>
        {
            await App.Shell.PushModalAsync(AppRoutes.MyPremium.Item1, true, true, true, new Dictionary<string, object>());
        }).ConfigureAwait(false);

    });

    /// <summary>
    /// Language selection runs on the main thread because it presents UI.
    /// </summary>
    public ICommand CommandSelectLanguage => new Command(async () =>
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            await App.Instance.SelectLanguage();
        });
    });


    /// <summary>
    /// Builds an Android send intent with the support address, a fixed subject and a body carrying
    /// the user's key. A chooser is started only when some activity can handle the intent;
    /// otherwise nothing happens. Exceptions are shown to the user as a toast.
    /// </summary>
    public ICommand CommandHelp => new Command(async () =>
    {
        //open email app to write
        try
        {


            var email = Constants.EmailSupport;
            var subject = "Bugs ID: Feedback";
            var body = string.Format(Constants.EmailSupportBody, App.Instance.User.Key);

            var i = new Intent(Intent.ActionSend);
            i.SetType("image/jpeg");
            i.PutExtra(Intent.ExtraEmail, new[] { email });
            i.PutExtra(Intent.ExtraSubject, subject);
            i.PutExtra(Intent.ExtraText, body);
            var chooser = Intent.CreateChooser(i, MLInsects.Resources.Strings.ResStrings.SendEmailChooser);

            if (i.ResolveActivity(Platform.CurrentActivity.PackageManager) != null)
            {
                Platform.CurrentActivity.StartActivity(chooser);
            }
        }
        catch (Exception e)
        {
            Console.WriteLine(e);
            App.Shell.ShowToast(e.Message, 4000);
        }
    });

    public ICommand CommandShareApp => new Command(async () =>
    {
        await App.ShareApp();
    });

    /// <summary>
    /// Rows of the settings list, built once in InitSettings. Visibility changes come from each
    /// option's Update callback.
    /// </summary>
    public List<ActionOption> SettingsFields { get; set; }

    private void InitSettings()
    {
        SettingsFields = new()
        {
            new ActionOption()
            {
                Title = MLInsects.Resources.Strings.ResStrings.subscription_setting,
                SvgResource = "SvgPremium",
                Command = CommandSubscriptionSettings,
                Update = (context) =>
                {
                    if (context is ActionOption option)
                    {
                        // The subscription row shows only for premium users. The value is read
                        // when UpdateSettings runs, so that method must be called again after
                        // premium state changes.
                        option.IsVisible = Presentation.HasPremium;
                    }
                }
            },
            new ActionOption()
                {
                    Title = MLInsects.Resources.Strings.ResStrings.edit_profile_setting,
                    SvgResource = "SvgProfile",
                    Command = CommandProfileSettings
                },
                
            new ActionOption()
                {
                    Title = MLInsects.Resources.Strings.ResStrings.change_language_setting,
                    SvgResource = "SvgLang",
                    Command = CommandSelectLanguage
                },
                
                new ActionOption()
                {
                    Title = MLInsects.Resources.Strings.ResStrings.questions_and_answers_setting,
                    SvgResource = "SvgQuestion",
                    Command = CommandHelp
                },
                new ActionOption()
                {
                    Title = MLInsects.Resources.Strings.ResStrings.BtnShareFriends,
                    SvgResource = "SvgShare",
                    Command = CommandShareApp
                },
                
                new ActionOption()
                {
                    Title = MLInsects.Resources.Strings.ResStrings.privacy_policy_setting,
                    SvgResource = "SvgPrivacy",
                    Command = CommandPrivacy
                },
                new ActionOption()
                {
                    Title = MLInsects.Resources.Strings.ResStrings.terms_of_use_setting,
                    SvgResource = "SvgSystem",
                    Command = CommandTerms
                },
                new ActionOption()
                {
                    Title = MLInsects.Resources.Strings.ResStrings.SystemSettings,
                    SvgResource = "SvgCogs",
                    Command = new Command<object>(async (context) =>
                    {
                        // Opens this app's details page in system settings. NewTask is added
                        // because the activity is started from the application context rather than
                        // from an activity.
                        var intent = new Intent("android.settings.APPLICATION_DETAILS_SETTINGS", global::Android.Net.Uri.Parse("package:" + Platform.CurrentActivity.PackageName));
                        intent.AddFlags(ActivityFlags.NewTask);
                        global::Android.App.Application.Context.StartActivity(intent);
                    })
                }
        };
        UpdateSettings();
    }

    /// <summary>
    /// Runs each option's Update callback. It walks over a copied array, so callbacks can change
    /// SettingsFields without breaking the loop.
    /// </summary>
    public void UpdateSettings()
    {
        foreach (var option in SettingsFields.ToArray())
        {
            option.Update?.Invoke(option);
        }
    }

    /// <summary>
    /// Step of the cancel survey: 1 asks for a reason, 2 asks what to add, and 3 is past the
    /// survey.
    /// </summary>
    private int _CancelStep = 1;

    public int CancelStep
    {
        get { return _CancelStep; }
        set
        {
            if (_CancelStep != value)
            {
                _CancelStep = value;
                OnPropertyChanged();
            }
        }
    }

    private string _CancelText1;

    /// <summary>
    /// Also notifies CanContinueCancel1, so the continue button updates as the user types.
    /// </summary>
    public string CancelText1
    {
        get { return _CancelText1; }
        set
        {
            if (_CancelText1 != value)
            {
                _CancelText1 = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(CanContinueCancel1));
            }
        }
    }

    public bool CanContinueCancel1
    {
        get => !string.IsNullOrEmpty(CancelText1);
    }

    private string _CancelText2;

    /// <summary>
    /// Also notifies CanContinueCancel2, which depends on this text.
    /// </summary>
    public string CancelText2
    {
        get { return _CancelText2; }
        set
        {
            if (_CancelText2 != value)
            {
                _CancelText2 = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(CanContinueCancel2));
            }
        }
    }

    public bool CanContinueCancel2
    {
        get => !string.IsNullOrEmpty(CancelText2);
    }

    /// <summary>
    /// Logs the typed reason and moves the survey to step 2. It does not check CanContinueCancel1
    /// itself.
    /// </summary>
    public ICommand CommandContinueCancel1 => new Command(async (context) =>
    {
        App.Singletons.Analytics.Log(AnalyticEvents.cancel_subscription_reason,
            new Dictionary<string, string>()
            {
                { "reason", CancelText1 }
            });

        CancelStep = 2;
    });

    /// <summary>
    /// Logs that the cancel flow was closed before delegating to the shared close command.
    /// </summary>
    public ICommand CommandCloseModalCancel => new Command(async (context) =>
    {
        App.Singletons.Analytics.Log(AnalyticEvents.cancel_subscription_closed);
        CommandCloseModal.Execute(null);
    });

    /// <summary>
    /// Moves to step 3 and logs the answer. When a cancel offer is available, it replaces the modal
    /// stack with the cancel paywall and then calls ConsumeOnCancelLifeTimeOffer, after the push
    /// has completed.
    /// </summary>
    public ICommand CommandContinueCancel2 => new Command(async (context) =>
    {
        CancelStep = 3;
        App.Singletons.Analytics.Log(AnalyticEvents.cancel_subscription_what_to_add, new Dictionary<string, string>()
        {
            { "what_to_add", CancelText2 }
        });

        if (Presentation.HasCancelOffer)
        {
            await App.Shell.PushModalAsync(
            AppRoutes.PaywallOnCancel.Item1,
            animated: true,
            rootNavigation: false,
            clearStack: true,
            items: new Dictionary<string, object>
            {
                { "navigatedFrom", AnalyticsSourceScreen.premium_center.ToString() }
            });

            _adapty.ConsumeOnCancelLifeTimeOffer();
            App.Singletons.Analytics.Log(AnalyticEvents.cancel_subscription_open_special_offer);
        }
    });

    /// <summary>
    /// Opens the Android subscription-cancel instructions URL in a viewing app. Failures are only
    /// traced, so the user sees nothing when no app can open it.
    /// </summary>
    public ICommand CommandCancelInstructions => new Command(async (context) =>
    {
        App.Singletons.Analytics.Log(AnalyticEvents.cancel_subscription_open_android_instructions);
        try
        {
            var uri = global::Android.Net.Uri.Parse(Constants.UrlAndroidCancelSubscription);
            var intent = new Intent(Intent.ActionView, uri);
            Platform.CurrentActivity.StartActivity(intent);
        }
        catch (Exception ex)
        {
            System.Diagnostics.Trace.WriteLine(ex);
        }
    });


    #endregion
}
