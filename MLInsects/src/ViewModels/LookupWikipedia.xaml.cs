/*
 * Holds two view models: an empty SimpleViewModel that only hands its navigation model to the base
 * class, and a detail view model for a saved collection item. The detail model exposes commands
 * for the item. One emails the captured photo through an Android send intent. Others open it in a
 * gallery popup, open the edit screen or prompt for a name. The last re-identifies the item by
 * picking an insect from a lookup screen. Every command getter builds a new Command, and each
 * action first calls CheckLockAndSet with its own name and stops if that returns true.
 * Re-identifying loads insect details from the local cache or over HTTP, maps them to a
 * CollectionItem, saves it through ModifyCollectionItem and copies the result into Item.
 */
using System.Windows.Input;
using NorvoNia.Specials;
using DrawnUi.Maui.Infrastructure;
using MapsterMapper;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Storage;
using RenleVik.ApiClient;
using RenleVik.Storage;
using RenleVik.Storage.Enums;
using RenleVik.Storage.Models;
using MLInsects.Interfaces;
using MLInsects.Mapping;
using MLInsects.Models;
using MLInsects.Resources.Strings;
using MLInsects.Services;
using MLInsects.Services.GoogleAnalytics;
using MLInsects.Views.Controls;
using Newtonsoft.Json;
using Platform = Microsoft.Maui.MauiAppCompatActivity;

namespace MLInsects.ViewModels;

public class SimpleViewModel : ProjectViewModel
{
    public SimpleViewModel(NavigationViewModel navModel) : base(navModel)
    {

    }
}

public class CollectionItemDetailsViewModel : ItemDetailsViewModel, IItemDetailsViewModel
{
    /// <summary>
    /// Item must be a CollectionItem, because the `as` cast gives null otherwise and reading
    /// OriginalBanner then throws. CommandOpenCaptured uses this value as the only gallery entry.
    /// </summary>
    public string RecognizedFilename
    {
        get { return (this.Item as CollectionItem).OriginalBanner; }
    }

    /// <summary>
    /// Uses Android types (Java.IO.File, Intent, FileProvider) directly, so this command only works
    /// when running on Android.
    /// </summary>
    public ICommand CommandAskExpert
    {
        get
        {
            return new Command(
                (context) =>
                {
                    if (CheckLockAndSet(nameof(CommandAskExpert))) return;

                    try
                    {
                        // Any exception in this block, including the missing-file one below, goes
                        // to the catch, which logs it and shows its message as a toast.
                        var localfile = new Java.IO.File((this.Item as CollectionItem).LocalFilename);
                        if (!localfile.Exists())
                        {
                            throw new Exception("File does not exist:" + localfile.AbsolutePath);
                        }

                        string[] recipients = { Constants.EmailExpert };
                        string subject = "Bugs ID: Feedback";
                        // The body template is filled with the current user's key and the item id,
                        // in that order, so the message identifies both.
                        string body = string.Format(Constants.EmailExpertBody, App.Instance.User.Key,
                            this.Item.Id);

                        var act = Platform.CurrentActivity;
                        var email = new Android.Content.Intent(Android.Content.Intent.ActionSend);
                        email.SetType("image/jpeg");
                        // FileProvider turns the local path into a content URI that another app
                        // can open. The authority string, package name plus ".provider", must
                        // match a provider registered for the app, or this call throws.
                        var uri = AndroidX.Core.Content.FileProvider.GetUriForFile(
                            act,
                            act.PackageName + ".provider",
                            localfile);
                        email.PutExtra(Android.Content.Intent.ExtraStream, uri);
                        email.PutExtra(Android.Content.Intent.ExtraEmail, recipients);
                        email.PutExtra(Android.Content.Intent.ExtraSubject, subject);
                        email.PutExtra(Android.Content.Intent.ExtraText, body);
                        // Without this flag the receiving mail app could not read the attached
                        // content URI.
                        email.AddFlags(Android.Content.ActivityFlags.GrantReadUriPermission);

                        Android.Content.Intent chooser = Android.Content.Intent.CreateChooser(email, ResStrings.SendEmailChooser);

                        // Verify the intent will resolve to at least one activity
                        if (email.ResolveActivity(act.PackageManager) != null)
                        {
                            act.StartActivity(chooser);
                        }
                    }
                    catch (Exception e)
                    {
                        Console.WriteLine(e);
                        App.Shell.ShowToast(e.Message);
                    }
                });
        }
    }

    public ICommand CommandOpenCaptured
    {
        get
        {
            return new Command(
                async (context) =>
                {
                    if (CheckLockAndSet(nameof(CommandOpenCaptured))) return;

                    // The popup setup runs on a thread-pool task, and ConfigureAwait(false) means
                    // the command does not resume on the calling context afterwards.
                    await Task.Run(async () =>
                    {
                        var vm = App.Instance.Services.GetService<GalleryViewModel>();
                        vm.GalleryItems = new List<string>() { RecognizedFilename, };
                        // The gallery view model comes from the service container, and this
                        // callback disposes it when the popup closes.
                        vm.OnClose = () =>
                        {
                            vm.Dispose();
                        };
                        var popup = new PopupGallerySlider(vm);
                        await App.Shell.OpenPopupAsync(popup, true, true, true, Colors.Black);
                    }).ConfigureAwait(false);
                });
        }
    }

    /// <summary>
    /// Both flags are constant true, so bindings on them always show the edit and ask-expert
    /// actions.
    /// </summary>
    public bool CanEdit => true;
    public bool CanAskExpert => true;

    public ICommand CommandEditItem
    {
        get
        {
            return new Command(
                async (context) =>
                {
                    // Returns early if the edit screen is already the topmost modal, so repeated
                    // taps cannot stack a second copy.
                    if (CheckLockAndSet(nameof(CommandEditItem))) return;

                    if (App.Shell.HasTopmostModalBindingContext<EditCollectionItemViewModel>())
                        return;
                    var dict = new Dictionary<string, object>();
                    dict.Add("navigatedFrom", AnalyticsSourceScreen.insect_page.ToString());
                    // The item passed on is the command parameter, not this.Item. A parameter that
                    // is not a CollectionItem is stored as null.
                    dict.Add("item", (context as CollectionItem));
                    await App.Shell.PushModalAsync(AppRoutes.EditItem.Item1, true, true, true, dict);
                });
        }
    }

    public Command CommandSuggestName
    {
        get
        {
            return new Command(
                async (context) =>
                {
                    if (CheckLockAndSet(nameof(CommandSuggestName))) return;

                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        // Runs on the main thread because the prompt is UI. Cancelling or entering
                        // only whitespace leaves the modal open.
                        var result = await Application.Current.MainPage.DisplayPromptAsync(ResStrings.new_nam, null,
                            ResStrings.BtnOk, ResStrings.BtnCancel);
                        if (!string.IsNullOrWhiteSpace(result))
                        {
                            CommandCloseModal.Execute(null);
                            App.Shell.ShowToast(ResStrings.ThankYou);
                        }
                    });
                });
        }
    }

    public Command CommandSearchAndSelect
    {
        get
        {
            return new Command(
                async (context) =>
                {
                    if (CheckLockAndSet(nameof(CommandSearchAndSelect))) return;

                    // Closes the current modal without animation, then waits 50 ms before opening
                    // the "lookup" modal.
                    await App.Shell.PopModalAsync(false);
                    await Task.Delay(50);

                    await App.Shell.PushModalAsync("lookup", false, true, true, new Dictionary<string, object>()
                    {
                        {
                            "command", new Command(async (a) =>
                            {
                                var item = a as InsectItem;
                                if (item != null)
                                {
                                    MainThread.BeginInvokeOnMainThread(async () =>
                                    {
                                        // The update only proceeds if the user confirms the
                                        // identification with the chosen insect's title.
                                        if (await App.UI.Prompt(MauiProgram.Name,
                                                string.Format(ResStrings.ConfirmIdentifyAs, item.Title)))
                                        {
                                            CommandCloseModal.Execute(null);
                                            // The modal is closed first, and the reload-and-save
                                            // work starts 50 ms later.
                                            Tasks.StartDelayed(TimeSpan.FromMilliseconds(50), async () =>
                                            {
                                                var id = item.Id;
                                                var existing = this.Item as CollectionItem;
                                                try
                                                {
                                                    CollectionItem updated = null;
                                                    var localDatabase = App.Instance.Services.GetService<LocalDatabase>();
                                                    var mapper = App.Instance.Services.GetService<IMapper>();
                                                    // The cache key joins the selected language, "item"
                                                    // and the insect id. For example, language "en" and
                                                    // id 42 give "enitem42". The later write uses the
                                                    // same format, so a fetched entry can be found here
                                                    // next time.
                                                    var key = $"{App.SelectedLang}item{id}";

                                                    // Only cache rows of type Insect are searched, and
                                                    // the first row with a matching key is used.
                                                    var cached = await localDatabase.Cache
                                                        .Where(x => x.Type == CacheType.Insect)
                                                        .FirstOrDefaultAsync(x => x.Key == key);
                                                    if (cached != null)
                                                    {
                                                        var dto = JsonConvert.DeserializeObject<InsectFullDto>(cached.Value);
                                                        updated = await mapper.MapAsync<CollectionItem>(dto);
                                                    }

                                                    // On a cache miss the details are fetched over HTTP.
                                                    // A failed result throws its first error, which the
                                                    // catch turns into a generic error toast.
                                                    if (updated == null)
                                                    {
                                                        var result = await GetHttpClient().GetDetails(id);
                                                        if (!result.Success)
                                                        {
                                                            throw new Exception(result.Errors.First());
                                                        }

                                                        updated = await mapper.MapAsync<CollectionItem>(result.Data.Insect);

                                                        // Writing to the cache is scheduled one second later
                                                        // and separately from the save below. That task
                                                        // saves and disposes the database context, so the
                                                        // context is not disposed here on this path.
                                                        Tasks.StartDelayed(TimeSpan.FromSeconds(1), async () =>
                                                        {
                                                            var cacheKey = $"{App.SelectedLang}item{id}";
                                                            localDatabase.Cache.Add(new CachedJson()
                                                            {
                                                                Type = CacheType.Insect,
                                                                Key = cacheKey,
                                                                Value = JsonConvert.SerializeObject(result.Data.Insect)
                                                            });
                                                            await localDatabase.SaveChangesAsync();
                                                            localDatabase.Dispose();
                                                        });
                                                    }
                                                    else
                                                    {
                                                        // On a cache hit the context is no longer needed and
                                                        // is disposed right away.
                                                        localDatabase.Dispose();
                                                    }

                                                    // DetectionUid is the only value copied from the
                                                    // current item into the newly mapped one before
                                                    // saving.
                                                    updated.DetectionUid = existing.DetectionUid;

                                                    // A null result from ModifyCollectionItem is treated
                                                    // as failure and shows the generic error toast.
                                                    var saved = await ModifyCollectionItem(updated, mapper);
                                                    if (saved != null)
                                                    {
                                                        // Saved values are copied onto the existing Item
                                                        // object rather than replacing it. Raising the Item
                                                        // change afterwards lets bindings pick up the new
                                                        // values.
                                                        Reflection.MapProperties(saved, this.Item);
                                                        OnPropertyChanged(nameof(Item));
                                                    }
                                                    else
                                                    {
                                                        throw new Exception(ResStrings.Error);
                                                    }
                                                }
                                                catch (Exception e)
                                                {
                                                    Console.WriteLine(e);
                                                    App.Shell.ShowToast(ResStrings.Error);
                                                }
                                            });
                                        }
                                    });
                                }
                            })
                        },
                    });
                });
        }
    }

    public CollectionItemDetailsViewModel(NavigationViewModel navModel) : base(navModel)
    {
    }
}
