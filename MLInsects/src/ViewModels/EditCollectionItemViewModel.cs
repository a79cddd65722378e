/*
 * Lets the user change which insect a collection item is identified as. The user can either type a
 * suggested name or pick an insect from a lookup modal. ApplyQueryAttributes reads the item and
 * the navigation source from navigation parameters and logs an analytics event. After the user
 * picks an insect and confirms, its full data is loaded from the local description cache, or from
 * the HTTP client on a miss. The data is mapped to a CollectionItem, keeps the previous
 * DetectionUid, is saved through ModifyCollectionItem, and its properties are copied onto the
 * bound Item. A freshly fetched result is written to the cache one second later.
 */
using Microsoft.EntityFrameworkCore;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using NorvoNia.Specials;
using MapsterMapper;
using RenleVik.Storage;
using RenleVik.ApiClient;
using MLInsects.Interfaces;
using MLInsects.Models;
using MLInsects.Mapping;
using MLInsects.Resources.Strings;

namespace MLInsects.ViewModels
{
    /// <summary>
    /// Item has to be set through navigation before the search flow runs, because that flow reads
    /// this.Item to carry its DetectionUid over to the new identification.
    /// </summary>
    public class EditCollectionItemViewModel : ProjectViewModel, IQueryAttributable
    {
        CollectionItem _item;

        public void ApplyQueryAttributes(IDictionary<string, object> query)
        {
            // A null dictionary leaves both NavigatedFrom and Item as they were.
            if (query != null)
            {
                // TryGetValue leaves from null when the key is missing, so the analytics event is
                // logged only when a navigatedFrom value is passed; its string form becomes the
                // event's from parameter.
                query.TryGetValue("navigatedFrom", out var from);
                if (from != null)
                {
                    NavigatedFrom = from.ToString();

                    App.Singletons.Analytics.Log(Services.GoogleAnalytics.AnalyticEvents.edit_indetification_shown, 
                        new Dictionary<string, string>()
                        {
                            {"from", NavigatedFrom}
                        });
                }

                // A non-null value that is not a CollectionItem becomes null through the as cast,
                // so Item is cleared rather than left unchanged.
                query.TryGetValue("item", out var result);
                if (result != null)
                    Item = result as CollectionItem;
            }
        }

        public CollectionItem Item
        {
            get => _item;
            set
            {
                // Assigning the same or an equal item raises no PropertyChanged.
                if (Equals(value, _item)) return;
                _item = value;
                OnPropertyChanged(nameof(Item));
            }
        }

        /// <summary>
        /// Starts as an empty string, so it is not null before navigation supplies a source.
        /// </summary>
        public string NavigatedFrom { get; set; } = string.Empty;

        /// <summary>
        /// A new Command is built on every get. The typed name is only checked for being non-blank;
        /// the command then closes the modal and shows a thank-you toast.
        /// </summary>
        public Command CommandSuggestName
        {
            get
            {
                return new Command(async (context) =>
                {
                    // Does nothing when CheckLockAndSet returns true for this command's key.
                    if (CheckLockAndSet("CommandSuggestName", 900)) return;

                    // DisplayPromptAsync shows UI, so the prompt is started on the main thread.
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        var name = await Application.Current.MainPage.DisplayPromptAsync(ResStrings.new_nam, null, ResStrings.BtnOk, ResStrings.BtnCancel, null);
                        // Cancelling gives null and blank input gives whitespace; both leave the
                        // modal open and show no toast.
                        if (!string.IsNullOrWhiteSpace(name))
                        {
                            CommandCloseModal.Execute(null);
                            App.Shell.ShowToast(ResStrings.ThankYou, 4000);
                        }
                    });
                });
            }
        }

        /// <summary>
        /// Closes the current modal, waits 150 ms, then opens the lookup modal and passes it a
        /// callback command in the command parameter.
        /// </summary>
        public Command CommandSearchAndSelect
        {
            get
            {
                return new Command(async (context) =>
                {
                    if (CheckLockAndSet("CommandSearchAndSelect", 3000))
                        return;

                    await App.Shell.PopModalAsync();
                    // The short pause separates popping the current modal from pushing the lookup
                    // modal.
                    await Task.Delay(150);
                    await App.Shell.PushModalAsync("lookup", false, true, true, new System.Collections.Generic.Dictionary<string, object>()
                    {
                        {
                            "command",
                            new Command(async (a) =>
                            {
                                // Any other parameter, null included, makes the callback do
                                // nothing.
                                var item = a as InsectItem;
                                if (item != null)
                                {
                                    MainThread.BeginInvokeOnMainThread(async () =>
                                    {
                                        // CommandCloseModal runs before the confirmation prompt,
                                        // so it runs whether or not the user confirms.
                                        CommandCloseModal.Execute(null);

                                        var confirmed =
                                            await App.UI.Prompt(MauiProgram.Name,
                                                string.Format(ResStrings.ConfirmIdentifyAs, item.Title), null);
                                        if (confirmed)
                                        {
                                            // Loading and saving run in a task started after 50
                                            // ms. Any exception inside it reaches the catch at the
                                            // end, which logs it and shows an error toast.
                                            NorvoNia.Specials.Tasks.StartDelayed(TimeSpan.FromMilliseconds(50), async () =>
                                            {
                                                try
                                                {
                                                    var id = item.Id;
                                                    // The cache key joins the language, the literal item
                                                    // and the id; for example, language en and id 42
                                                    // give enitem42.
                                                    var key = $"{App.SelectedLang}item{id}";
                                                    // Captured before any await, so the DetectionUid
                                                    // comes from the item as it was when the user
                                                    // confirmed.
                                                    var prev = this.Item;

                                                    // On a cache hit the database context is disposed
                                                    // straight away; after a fetch it is disposed inside
                                                    // the delayed cache write.
                                                    var localDatabase =
                                                        ServiceProviderServiceExtensions.GetService<LocalDatabase>(App
                                                            .Instance.Services);

                                                    var mapper =
                                                        ServiceProviderServiceExtensions.GetService<IMapper>(App
                                                            .Instance.Services);

                                                    CollectionItem mapped = null;

                                                    // Looks for a Description-type cache row with this
                                                    // key; FirstOrDefaultAsync returns null when there
                                                    // is none.
                                                    var existing = await localDatabase.Cache.Where(x =>
                                                            x.Type == RenleVik.Storage.Enums.CacheType.Description &&
                                                            x.Key == key)
                                                        .FirstOrDefaultAsync();
                                                    if (existing != null)
                                                    {
                                                        // The cached value is deserialized as an
                                                        // InsectFullDto and mapped to a CollectionItem.
                                                        var dto = JsonConvert.DeserializeObject<RenleVik.ApiClient.InsectFullDto>(existing.Value);

                                                        mapped =
                                                            await mapper
                                                                .MapAsync<CollectionItem>(
                                                                    dto);
                                                    }

                                                    // Reached on a cache miss, or when mapping the
                                                    // cached DTO produced null.
                                                    if (mapped == null)
                                                    {
                                                        var loaded =
                                                            await GetHttpClient()
                                                                .GetDetails(id);

                                                        // An unsuccessful response throws with the first of
                                                        // its errors, which ends in the catch below.
                                                        if (!loaded.Success)
                                                        {
                                                            throw new Exception(loaded.Errors.First());
                                                        }

                                                        mapped = await mapper
                                                            .MapAsync<CollectionItem>(loaded.Data.Insect);

                                                        // The cache write is delayed by one second and not
                                                        // awaited, so the item update below does not wait
                                                        // for the database save; the key is built again the
                                                        // same way.
                                                        NorvoNia.Specials.Tasks.StartDelayed(TimeSpan.FromSeconds(1),
                                                                    async () =>
                                                                    {
                                                                        var json =
                                                                            JsonConvert.SerializeObject(
                                                                                loaded.Data.Insect);

                                                                        localDatabase
                                                                            .Cache.Add(new
                                                                                RenleVik.Storage.Models.CachedJson()
                                                                            {
                                                                                Type = RenleVik.Storage.Enums.CacheType
                                                                                    .Description,
                                                                                Key = $"{App.SelectedLang}item{id}",
                                                                                Value = json
                                                                            });
                                                                        await localDatabase
                                                                            .SaveChangesAsync();
                                                                        localDatabase
                                                                            .Dispose();
                                                                    });
                                                    }
                                                    else localDatabase.Dispose();

                                                    // The newly mapped item takes the previous item's
                                                    // DetectionUid, which keeps the link to the original
                                                    // detection.
                                                    mapped.DetectionUid = prev.DetectionUid;

                                                    // ModifyCollectionItem returns the saved item, or
                                                    // null; null is turned into an error.
                                                    var modified = await ModifyCollectionItem(mapped, mapper);
                                                    if (modified != null)
                                                    {
                                                        // Copies the values into the existing Item instance
                                                        // instead of replacing it, so every holder of that
                                                        // object sees them. PropertyChanged is then raised
                                                        // by hand, because the setter is not used.
                                                        Reflection.MapProperties(modified, this.Item);
                                                        OnPropertyChanged(nameof(Item));
                                                    }
                                                    else
                                                    {
                                                        throw new Exception(ResStrings.Error);
                                                    }
                                                }
                                                catch (Exception ex)
                                                {
                                                    // Failures from the cache, the network, mapping or
                                                    // saving are written to the console and shown as a
                                                    // generic error toast.
                                                    System.Console.WriteLine(ex);
                                                    App.Shell.ShowToast(ResStrings.Error, 4000);
                                                }
                                            });
                                        }
                                    });
                                }
                            })
                        }
                    });
                });
            }
        }

        public EditCollectionItemViewModel(NavigationViewModel navModel) : base(navModel)
        {
        }

    }
}
