/*
 * A view-model base class that gives screens their shared commands for moving around the app.
 * These cover paywall and premium routes, the privacy and terms browser, modal and popup closing,
 * and sharing. It also has static helpers that write bytes to a temp file in the cache and then
 * copy or move that file into app data. Collection edits change App.Instance.User.Collection in
 * place, save the user and refresh the presentation layer, in that order. The item-details flow
 * reads an InsectItem or InsectFullItem, tries a language-keyed local cache, and opens the details
 * screen. On a cache miss it schedules a delayed API fetch that fills the cache and updates the
 * already-shown view model. IsBusy, the lazily resolved HttpFactory and the constructor-supplied
 * Presentation are the state shared across these members.
 */
using NorvoNia.Maui.Infrastructure.Interfaces;
using NorvoNia.Specials;
using DrawnUi.Maui.Draw;
using MLInsects.Resources.Strings;
using System.Net.Http.Json;
using Microsoft.EntityFrameworkCore;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using MLInsects.Views.Popups;
using RenleVik.ApiClient;
using MLInsects.Interfaces;
using MLInsects.Mapping;
using MLInsects.Models;
using MLInsects.Services.GoogleAnalytics;
using Newtonsoft.Json;
using SkiaSharp;
using MLInsects.Views;

namespace MLInsects.ViewModels;

public class ProjectViewModel : BaseViewModel, IPorjectViewModel
{
    /// <summary>
    /// Backing field for Progress; it changes only through the setter, which raises a change
    /// notification.
    /// </summary>
    private double _Progress;
    private IHttpClientFactory _httpFactory;
    /// <summary>
    /// Backing field for ProgressSpeed, starting at 400 until CommandProgressStart overwrites it.
    /// </summary>
    private double _ProgressSpeed = 400;

    /// <summary>
    /// Every read of this property builds a new command object that wraps OpenPaywallMatchFound.
    /// </summary>
    public ICommand CommandOpenPaywallMatchFound => CreateAsyncCommand(OpenPaywallMatchFound);

    public ICommand CommandOpenPaywallWhyPremium => CreateAsyncCommand(async () =>
    {
        await OpenWhyPremium();
    });

    protected async Task OpenPaywallMatchFound()
    {
        // The route starts with // and nests the match-found paywall under the root and camera
        // route names, taken from Item1 of each AppRoutes entry.
        await App.Shell.GoToAsync($"//{AppRoutes.Root.Item1}/{AppRoutes.Camera.Item1}/{AppRoutes.PaywallMatchFound.Item1}",
            true);
    }

    protected async Task OpenWhyPremium()
    {
        await App.Shell.GoToAsync($"//{AppRoutes.Root.Item1}/{AppRoutes.Camera.Item1}/{AppRoutes.PremiumWhy.Item1}",
            true);
        // The analytics event is logged only after the navigation await returns, so a navigation
        // that throws logs nothing.
        App.Singletons.Analytics.Log(AnalyticEvents.premium_benifits_list_opened);
    }

    protected async Task OpenLifeTimeOffer()
    {
        await App.Shell.GoToAsync($"//{AppRoutes.Root.Item1}/{AppRoutes.Camera.Item1}/{AppRoutes.PaywallOfferLimitedLifetime.Item1}",
            true);
    }

    public ICommand CommandForDeveloper => CreateAsyncCommand(Developer);

    /// <summary>
    /// Pops the second-from-top modal rather than the top one, without animation. With three
    /// modals, Count - 2 = 1 picks the middle entry. With zero or one modal it does nothing.
    /// </summary>
    private async Task Developer()
    {
        if (App.Shell.NavigationStackModals.Count > 1)
        {
            var penultimateItem =
                App.Shell.NavigationStackModals.GetItemAtIndex(App.Shell.NavigationStackModals.Count - 2);

            await App.Shell.PopModalAsync(penultimateItem, false);
        }
    }

    public ICommand CommandPaywallOffer => new Command(async () =>
    {
        // When CheckLockAndSet returns true for this key and 900 ms, the command exits. Because
        // each property read builds a new Command, the string key is what ties repeated calls
        // together, not the instance.
        if (CheckLockAndSet("CommandPaywallOffer", forMs: 900)) return;

        await Task.Run(async () =>
        {
            // Pushes the offer paywall by route name with an empty parameter dictionary, from
            // inside Task.Run with ConfigureAwait(false).
            await App.Shell.PushModalAsync(AppRoutes.PaywallOffer.Item1, true, true, true,
                new Dictionary<string, object>());
        }).ConfigureAwait(false);
    });

    /// <summary>
    /// Writes the bytes to a new file under CacheDirectory/tmp and returns its full path. The
    /// extension is passed without a dot. For "jpg" the name is a 32-hex-digit dash-free Guid plus
    /// ".jpg".
    /// </summary>
    public static async Task<string> SaveTmpFIle(byte[] bytes, string extension)
    {
        var path = FileSystem.Current.CacheDirectory;
        {
            path = Path.Combine(path, "tmp");
            // Creates the tmp folder on first use so the FileStream below can open a file inside
            // it.
            if (!Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
        }
        var fileExtension = $".{extension}";
        string fullFilename = Path.Combine(path, Guid.NewGuid().ToString().Replace("-", string.Empty)) + fileExtension;
        // FileMode.CreateNew throws if a file with that name already exists, rather than
        // overwriting it.
        using (var file = new FileStream(fullFilename, FileMode.CreateNew))
        {
            await file.WriteAsync(bytes, 0, bytes.Length);
            await file.FlushAsync();
            file.Close();
            return fullFilename;
        }
    }

    /// <summary>
    /// Copies the file into AppDataDirectory under the same file name, overwriting any file already
    /// there, and returns the new path. The method contains no await, so it runs synchronously. Any
    /// exception, such as a missing source, gives null instead.
    /// </summary>
    public static async Task<string> CopyToAppDataDirectory(string fullFilename)
    {
        try
        {
            var localAppPath = FileSystem.Current.AppDataDirectory;

            if (!Directory.Exists(localAppPath))
            {
                Directory.CreateDirectory(localAppPath);
            }

            var name = Path.GetFileName(fullFilename);

            var targetPath = Path.Combine(localAppPath, name);

            File.Copy(fullFilename, targetPath, true);

            return targetPath;
        }
        catch (Exception)
        {
            return null;
        }
    }

    /// <summary>
    /// Like CopyToAppDataDirectory, but the source file is gone on success. File.Move without an
    /// overwrite flag throws when the target name already exists, and that case returns null here.
    /// </summary>
    public static async Task<string> MoveToAppDataDirectory(string fullFilename)
    {
        try
        {
            var localAppPath = FileSystem.Current.AppDataDirectory;

            if (!Directory.Exists(localAppPath))
            {
                Directory.CreateDirectory(localAppPath);
            }

            var name = Path.GetFileName(fullFilename);

            var targetPath = Path.Combine(localAppPath, name);

            File.Move(fullFilename, targetPath);

            return targetPath;
        }
        catch (Exception)
        {
            return null;
        }
    }


    public virtual void ProcessTapLink(string e)
    {
        if (e == "tap://privacy")
        {
            CommandPrivacy.Execute(null);
            return;
        }

        if (e == "tap://terms")
        {
            CommandTerms.Execute(null);
            return;
        }
    }


    public ICommand CommandLifetimeOffer => new Command(async () =>
    {
        // This uses a bare relative route, unlike OpenLifeTimeOffer, which builds the full
        // root/camera path to the same page.
        await App.Shell.GoToAsync($"{AppRoutes.PaywallOfferLimitedLifetime.Item1}", true);
    });

    public ICommand CommandPrivacy => new Command(async () =>
    {
        if (CheckLockAndSet("CommandPrivacy", forMs: 900)) return;

        await Task.Run(async () =>
        {
            // Opens the privacy URL in a ScreenBrowser pushed as a modal, with this view model
            // passed in and the localized title.
            var view = new ScreenBrowser(this, ResStrings.privacy_policy_setting, Constants.UrlPrivacy, true);

            await App.Shell.PushModalAsync(view);
        }).ConfigureAwait(false);
    });

    public ICommand CommandTerms => new Command(async () =>
    {
        if (CheckLockAndSet("CommandTerms", forMs: 900)) return;

        await Task.Run(async () =>
        {
            var view = new ScreenBrowser(this, ResStrings.terms_of_use_setting, Constants.UrlTerms, true);

            await App.Shell.PushModalAsync(view);
        }).ConfigureAwait(false);
    });

    public ICommand CommandShareUrl => new Command(async (context) =>
    {

        if (CheckLockAndSet("CommandShareUrl", forMs: 900)) return;

        // The command parameter must be non-null, because its ToString() becomes the shared Uri.
        var request = new ShareTextRequest { Uri = context.ToString(), Title = ResStrings.BtnShare };

        await Share.RequestAsync(request);

    }
    );

    /// <summary>
    /// Speed value published next to Progress; the setter raises PropertyChanged only when the
    /// value actually differs.
    /// </summary>
    public double ProgressSpeed
    {
        get { return _ProgressSpeed; }
        set
        {
            if (_ProgressSpeed != value)
            {
                _ProgressSpeed = value;
                OnPropertyChanged();
            }
        }
    }

    public double Progress
    {
        get
        {
            return _Progress;
        }
        set
        {
            if (_Progress != value)
            {
                _Progress = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Resets speed and progress to 0, waits 250 ms, then sets speed 1000 and progress 50. Speed is
    /// set before progress each time, so every progress change is published after the speed meant
    /// for it.
    /// </summary>
    public ICommand CommandProgressStart => new Command(async (context) =>
    {
        ProgressSpeed = 0;

        Progress = 0;

        await Task.Delay(250);

        ProgressSpeed = 1000;

        Progress = 50;
    }
    );

    public Command CommandTestPopup => new Command(async context =>
    {
        if (CheckLockAndSet("CommandTestPopup", forMs: 900))
            return;

        // The popup gets this view model as BindingContext, so it sees the Progress and
        // ProgressSpeed values that CommandProgressStart sets next.
        var popup = new PopupWaitDetect()
        {
            BindingContext = this
        };

        await App.Shell.OpenPopupAsync(popup, true, true, true, null, null);

        // Runs only after OpenPopupAsync returns, so the progress sequence starts once the popup
        // call has completed.
        CommandProgressStart?.Execute(null);
    }
    );

    /// <summary>
    /// CommandItemDetails assigns a delayed detail fetch to this property on the details view
    /// model.
    /// </summary>
    public Action ExecuteOnceWhenOnAppeared { get; set; }

    /// <summary>
    /// Appends the item, saves the user, refreshes the presentation, and shows a 4000 ms toast. No
    /// DetectionUid check is made here, so adding the same detection twice stores two entries.
    /// </summary>
    protected void AddDetectionResultToCollection(CollectionItem collectionItem)
    {
        App.Instance.User.Collection.Add(collectionItem);
        App.Instance.SaveUser();
        App.Singletons.Presentation.UpdateUser();

        App.Shell.ShowToast(ResStrings.AddedToCollection, 4000);
    }

    /// <summary>
    /// Finds the first entry with a matching DetectionUid and removes it. It builds a replacement
    /// with mapper.CreateNewAsync(collectionItem, exists) and appends that, so the edited item
    /// moves to the end of the list. If no match is found it returns null without saving.
    /// </summary>
    protected async Task<CollectionItem> ModifyCollectionItem(CollectionItem collectionItem, MapsterMapper.IMapper mapper)
    {
        var exists = App.Instance.User.Collection.FirstOrDefault(x => x.DetectionUid == collectionItem.DetectionUid);
        if (exists is not null)
        {
            App.Instance.User.Collection.Remove(exists);
            var ready = await mapper.CreateNewAsync(collectionItem, exists);

            App.Instance.User.Collection.Add(ready);
            App.Instance.SaveUser();
            App.Singletons.Presentation.UpdateUser();
            return ready;
        }

        return null;
    }

    /// <summary>
    /// Removes the first entry with a matching DetectionUid, saves, refreshes, and returns the
    /// removed instance. It returns null and saves nothing when there is no match.
    /// </summary>
    protected async Task<CollectionItem> DeleteCollectionItem(CollectionItem collectionItem)
    {
        var exists = App.Instance.User.Collection.FirstOrDefault(x => x.DetectionUid == collectionItem.DetectionUid);
        if (exists is not null)
        {
            App.Instance.User.Collection.Remove(exists);
            App.Instance.SaveUser();
            App.Singletons.Presentation.UpdateUser();
            return exists;
        }

        return null;
    }

    public ICommand CommandCopyUid => new Command(async () =>
    {
        // Raises a change for UserUid before copying so any bound display shows the current user
        // key.
        OnPropertyChanged(nameof(UserUid));
        // The clipboard write is queued onto the main thread and not awaited, so the toast below
        // can show before the copy finishes.
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            await Clipboard.Default.SetTextAsync(UserUid);
        });

        App.Shell.ShowToast(ResStrings.CopiedToClipboard, 4000);
    });

    /// <summary>
    /// Reads the key live from App.Instance.User on every get; there is no cached copy.
    /// </summary>
    public string UserUid => App.Instance.User.Key;

    public ICommand CommandOpenSettings => new Command(async () =>
    {
        await App.Shell.GoToAsync("settings", true);
    });

    public ICommand CommandOpenSearch => new Command(async () =>
    {
        await App.Shell.GoToAsync("search", true);
    });

    public ICommand CommandCloseModal => new Command(async () =>
    {
        // The null-conditional makes this a no-op when App.Shell is null.
        App.Shell?.GoBack(true);
    });

    public ICommand CommandClosePopup => new Command(async () =>
    {
        await App.Shell.ClosePopupAsync(true);
    });

    public ICommand CommandClosePage => new Command(async () =>
    {
        // Closes through the Presentation shell passed to the constructor, whereas most other
        // commands use App.Shell.
        await Presentation.Shell.PopAsync(true);
    });

    /// <summary>
    /// Set once in the constructor and used by the commands that push or pop through
    /// Presentation.Shell.
    /// </summary>
    public NavigationViewModel Presentation { get; }

    public ProjectViewModel(NavigationViewModel navModel)
    {
        Presentation = navModel;
    }
    public Command CommandHowToPhoto => new Command(async context =>
    {
        if (CheckLockAndSet("CommandHowToPhoto", forMs: 900)) return;

        await Task.Run(async () =>
        {
            // Opens the how-to-photo route as a modal, and the instruction_shown event is logged
            // after that push completes.
            await App.Shell.PushModalAsync(AppRoutes.HowToPhoto.Item1);
        }).ConfigureAwait(false);

        App.Singletons.Analytics.Log(AnalyticEvents.instruction_shown);
    });


    public Command CommandSelectFromCatalogue => new Command(async callback =>
    {
        if (CheckLockAndSet("CommandSelectFromCatalogue", forMs: 900))
            return;

        await Task.Run(async () =>
        {
            // Despite the command name, this pushes a ScreenHowToPhoto modal through the
            // Presentation shell.
            var view = new ScreenHowToPhoto();

            await Presentation.Shell.PushModalAsync(view);
        }).ConfigureAwait(false);
    });

    public Command CommandTest => new Command(async context =>
    {
        if (CheckLockAndSet("CommandTest", forMs: 900))
            return;

        // Stores the Newtonsoft JSON of the command parameter in app preferences under the key
        // "Json", replacing any earlier value.
        Super.Services.GetService<IAppPreferences>()
            .Set("Json", JsonConvert.SerializeObject(context));

        {
            {
                // A full-size red SkiaLayout pushed as a modal page.
                var xaml = new SkiaLayout()
                {
                    HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill,
                    VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill,
                    BackgroundColor = Colors.Red
                };

                await Presentation.Shell.PushModalAsync(xaml);
            }
        }
    });

    #region ITEMS




    /// <summary>
    /// Resolves IHttpClientFactory from the app services on first use and reuses it afterwards. If
    /// the lookup returns null, the next access tries again.
    /// </summary>
    protected IHttpClientFactory HttpFactory
    {
        get
        {
            if (_httpFactory is null)
            {
                _httpFactory = App.Instance.Services.GetService<IHttpClientFactory>();
            }
            return _httpFactory;
        }
    }

    protected HttpClient GetHttpClient()
    {
        // Each call asks the factory for a client configured under Constants.ApiClientName.
        return HttpFactory.CreateClient(Constants.ApiClientName);
    }

    public async Task GetItemFullDetails(int id)
    {
    }

    public Command CommandItemDetails => new Command(async context =>
    {
        if (CheckLockAndSet("CommandItemDetails", forMs: 900))
            return;

        // Exits while a details load is running or when the topmost modal already has an
        // IItemDetailsViewModel as its binding context.
        if (IsBusy || App.Shell.HasTopmostModalBindingContext<IItemDetailsViewModel>())
            return;

        await Task.Run(async () =>
        {
            // IsBusy is set inside the background task and cleared in the finally block below, so
            // it covers the whole load, including the modal push.
            IsBusy = true;
            await Task.Delay(10);

            try
            {
                BaseViewModel.Assert(context is not null, "context is null");

                // The context may be an InsectItem or an InsectFullItem; only one of item and
                // fullItem is non-null after this.
                InsectItem item = context as InsectItem;

                InsectFullItem fullItem = null;
                if (item is null)
                {
                    fullItem = context as InsectFullItem;
                    BaseViewModel.Assert(fullItem is not null, "fullItem and item are both null");
                }
                InsectFullItem itemFull = null;

                var localdatabase = App.Instance.Services.GetService<RenleVik.Storage.LocalDatabase>();
                BaseViewModel.Assert(localdatabase is not null, "localDatabase is null");

                var _mapper = App.Instance.Services.GetService<global::MapsterMapper.IMapper>();
                BaseViewModel.Assert(_mapper is not null, "_mapper is null");


                // The cache key is the selected language, then "item", then the id. For example,
                // "en" and id 42 give "enitem42". An id of 0 or below leaves the key empty and
                // skips the cache.
                var key = string.Empty;
                if (item is not null && item.Id > 0)
                {
                    key = $"{App.SelectedLang}item{item.Id}";
                }
                else if (fullItem is not null && fullItem.Id > 0)
                {
                    key = $"{App.SelectedLang}item{fullItem.Id}";
                }

                if (!string.IsNullOrEmpty(key))
                {
                    var existing = await localdatabase.Cache.Where(x => x.Type == RenleVik.Storage.Enums.CacheType.Item)
                                                        .FirstOrDefaultAsync(x => x.Key == key);

                    if (existing is not null)
                    {
                        try
                        {
                            // A cached entry that fails to deserialize or map is only logged, so
                            // itemFull stays null and the network path below is used.
                            var jsonDeserialized = JsonConvert.DeserializeObject<RenleVik.ApiClient.InsectFullDto>(existing.Value);
                            itemFull = await _mapper.MapAsync<InsectFullItem>(jsonDeserialized);
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine(ex);
                        }
                    }
                }

                IItemDetailsViewModel viewModel = null;
                // Collection entries get CollectionItemDetailsViewModel; every other context gets
                // ItemDetailsViewModel.
                if (context is CollectionItem)
                {
                    viewModel = App.Instance.Services.GetService<CollectionItemDetailsViewModel>();
                }
                else
                {
                    viewModel = App.Instance.Services.GetService<ItemDetailsViewModel>();
                }
                BaseViewModel.Assert(viewModel is not null, "viewModel is null");

                if (itemFull is null)
                {
                    // The id comes from whichever of item or fullItem is present, so that the
                    // delayed fetch knows what to request.
                    var id = 0;
                    if (item is null)
                    {
                        id = fullItem.Id;
                    }
                    else
                    {
                        id = item.Id;
                    }

                    if (context is CollectionItem || item is null)
                    {
                        itemFull = fullItem;
                    }
                    else
                    {
                        itemFull = await _mapper.MapAsync<InsectFullItem>(item);
                    }

                    // On a cache miss the screen first opens with the data already at hand. When
                    // the view model runs this callback, a fetch starts after a 1-second delay. It
                    // writes the returned insect JSON to the cache under the same key format and
                    // pushes the mapped result into the view model.
                    viewModel.ExecuteOnceWhenOnAppeared = async () =>
                    {
                        Tasks.StartDelayedAsync(TimeSpan.FromSeconds(1), async () =>
                        {
                            try
                            {
                                var result = await GetHttpClient().GetDetails(id);
                                if (result.Success)
                                {
                                    var insect = await _mapper.MapAsync<InsectFullItem>(result.Data.Insect);

                                    //save to localdb
                                    var key = $"{App.SelectedLang}item{id}";

                                    localdatabase.Cache.Add(new RenleVik.Storage.Models.CachedJson()
                                    {
                                        Type = RenleVik.Storage.Enums.CacheType.Item,
                                        Key = key,
                                        Value = JsonConvert.SerializeObject(result.Data.Insect),
                                    });
                                    await localdatabase.SaveChangesAsync();

                                    viewModel.UpdateItem(insect);

                                    localdatabase.Dispose();
                                }
                            }
                            catch (Exception e)
                            {
                                Console.WriteLine(e);
                                // Fetch failures are shown as a 4000 ms toast that includes the
                                // exception text; the details screen stays open with the data it
                                // already had.
                                App.Shell.ShowToast($"{ResStrings.Error}: {e}", 4000);
                            }
                        });
                    };
                }
                else
                {
                    // On a cache hit no fetch is scheduled, so the database is disposed right
                    // away.
                    localdatabase.Dispose();
                }

                if (context is CollectionItem fromCollection)
                {
                    //update inner subitem with all details
                    var updated = await _mapper.CreateNewAsync(itemFull, fromCollection);
                    viewModel.UpdateItem(updated);

                    var view = new ScreenItemDetails(viewModel);

                    await Presentation.Shell.PushModalAsync(view);
                }
                else
                {
                    viewModel.UpdateItem(itemFull);

                    var view = new ScreenItemDetails(viewModel);

                    // Non-collection details are pushed with the animation flag set to false.
                    await Presentation.Shell.PushModalAsync(view, false);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                // Any failure in the load is logged and toasted, and the finally block still
                // clears IsBusy.
                App.Shell.ShowToast($"{ResStrings.Error}: {e}", 4000);
            }
            finally
            {
                IsBusy = false;
            }
        }).ConfigureAwait(false);
    });
    public Command CommandItemDetailsSearch => new Command(async context =>
    {
        if (CheckLockAndSet("CommandItemDetailsSearch", forMs: 900))
            return;

        // Logs insect_page_shown with "from" set to database, then hands off to
        // CommandItemDetails, which checks its own lock key as well.
        App.Singletons.Analytics.Log(AnalyticEvents.insect_page_shown, new()
        {
            { "from", AnalyticsSourceScreen.database.ToString()}
        });

        CommandItemDetails.Execute(context);
    });
    public Command CommandItemDetailsPopular => new Command(async context =>
    {
        if (CheckLockAndSet("CommandItemDetailsPopular", forMs: 900))
            return;

        // Same hand-off as the search variant, but the analytics source is popular.
        App.Singletons.Analytics.Log(AnalyticEvents.insect_page_shown, new()
        {
            { "from", AnalyticsSourceScreen.popular.ToString()}
        });

        CommandItemDetails.Execute(context);
    });
    public Command CommandItemDetailsCollection => new Command(async context =>
    {
        if (CheckLockAndSet("CommandItemDetailsCollection", forMs: 900))
            return;

        // Same hand-off again, with the analytics source recorded as profile.
        App.Singletons.Analytics.Log(AnalyticEvents.insect_page_shown, new()
        {
            { "from", AnalyticsSourceScreen.profile.ToString()}
        });

        CommandItemDetails.Execute(context);
    });
    #endregion
}
