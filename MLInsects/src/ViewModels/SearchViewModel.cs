/*
 * Backs a search screen: the lowercased search text goes to the server through a named HttpClient,
 * and the returned insects are mapped to InsectItem and loaded into ItemsSearch on the main
 * thread. A search requested while another runs cancels the running call's token and queues a
 * re-run. The finally block of each search then drains that queue on a worker thread under a
 * semaphore. A navigation query can supply an ICommand, and item selection forwards the selected
 * item to it.
 */
using System.Net.Http;
using System.Windows.Input;
using NorvoNia.Maui.Infrastructure;
using NorvoNia.Specials;
using DrawnUi.Maui;
using DrawnUi.Maui.Infrastructure.Models;
using MapsterMapper;
using RenleVik.ApiClient;
using MLInsects.Mapping;
using MLInsects.Models;

namespace MLInsects.ViewModels;

public class SearchViewModel : ProjectViewModel, IQueryAttributable, IWithEntry
{
    /// <summary>
    /// Set only from the "command" query attribute; while null, item selection does nothing.
    /// </summary>
    private ICommand _callback;

    public void ApplyQueryAttributes(IDictionary<string, object> query)
    {
        if (query != null)
        {
            query.TryGetValue("command", out object callback);
            if (callback != null)
            {
                // A value that isn't an ICommand yields null here, clearing any earlier callback.
                _callback = callback as ICommand;
            }
        }
    }

    private readonly IHttpClientFactory _http;
    private readonly IMapper _mapper;
    private bool _SearchBusy;
    private int _SearchTotal;
    private bool _processingDelayedSearch;

    protected HttpClient GetHttpClient()
    {
        return _http.CreateClient(Constants.ApiClientName);
    }

    public Command CommandItemSelected
    {
        get
        {
            return new Command(async (context) =>
            {
                // Base-class guard keyed by this command's name with 900; when it returns true the
                // selection is ignored.
                if (CheckLockAndSet("CommandItemSelected", 900))
                    return;

                if (_callback != null)
                {
                    _callback.Execute(context);
                    return;
                }
            });
        }
    }

    private string _Search = "";

    public string Search
    {
        get { return _Search; }
        set
        {
            if (_Search != value)
            {
                _Search = value;
                OnPropertyChanged(nameof(Search));
            }
        }
    }

    public bool SearchBusy
    {
        get { return _SearchBusy; }
        set
        {
            if (_SearchBusy != value)
            {
                _SearchBusy = value;
                OnPropertyChanged(nameof(SearchBusy));
            }
        }
    }

    public int SearchTotal
    {
        get { return _SearchTotal; }
        set
        {
            if (_SearchTotal != value)
            {
                _SearchTotal = value;
                OnPropertyChanged(nameof(SearchTotal));
            }
        }
    }

    /// <summary>
    /// Replaced after every cancel, so the queued re-run gets a token that is not already
    /// cancelled.
    /// </summary>
    private CancellationTokenSource cancelSearch = new();
    private readonly LimitedQueue<Action> _stackDelayedSearch = new(1);
    protected SemaphoreSlim semaphoreProcessDelayedSearch = new(1);

    public ICommand CommandSearch
    {
        get
        {
            return new Command(async (context) =>
            {
                // The deferred action calls CommandSearch again, and by the time it runs the
                // cancelled search's finally has set SearchBusy to false.
                if (SearchBusy)
                {
                    //just cancel previous operation
                    cancelSearch?.Cancel();
                    cancelSearch = new();
                    
                    _stackDelayedSearch.Push(()=>
                    {
                        CommandSearch.Execute(null);
                    });
                    return;
                }

                try
                {
                    SearchBusy = true;

                    if (Search == null)
                        Search = "";

                    // The query is sent lowercased; for example, "Beetle" goes out as "beetle".
                    var search = Search ?? "";
                    search = search.ToLower();

                    // Empty text clears results without calling the server, and the finally still
                    // resets SearchBusy and drains queued searches.
                    if (string.IsNullOrEmpty(search))
                    {
                        SearchTotal = 0;

                        MainThread.BeginInvokeOnMainThread(async () =>
                        {
                            ItemsSearch.Clear();
                        });
                        return;
                    }

                    //server side search
                    var http = GetHttpClient();

                    var result = await http.Search(search, cancelSearch.Token);

                    if (!result.Success)
                    {
                        // Throwing routes a failed response into the catch, which leaves the
                        // previous results in place.
                        throw new Exception(result.Errors.First());
                    }

                    var items = await _mapper.ProjectToListAsync<InsectDto, InsectItem>(result.Data.Insects);

                    SearchTotal = items.Count;

                    // ItemsSearch is changed on the main thread, so SearchTotal can be updated
                    // before the list itself is.
                    MainThread.BeginInvokeOnMainThread(async () =>
                    {
                        ItemsSearch.Clear();
                        ItemsSearch.AddRange(items);
                    });

                }
                catch (Exception e)
                {
                    //e.g. cancelled

                }
                finally
                {
                    SearchBusy = false;

                    // The flag stops a second drain from starting while one is active.
                    if (!_processingDelayedSearch)
                    {
                        _processingDelayedSearch = true;

                        await Task.Run(async () =>
                        {
                            await ProcessDelayedSearchStack();
                        }).ConfigureAwait(false);
                    }
                }
            });
        }
    }

    public async Task ProcessDelayedSearchStack()
    {
        // The semaphore lets only one drain run at a time, and the flag is set here too for
        // callers that invoke this method directly.
        await semaphoreProcessDelayedSearch.WaitAsync();

        _processingDelayedSearch = true;

        try
        {
            var action = _stackDelayedSearch.Pop();

            // The loop ends when Pop yields null, and each action re-runs CommandSearch.
            while (action != null)
            {
                try
                {
                    action.Invoke();
                    action = _stackDelayedSearch.Pop();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                }
            }
        }
        finally
        {
            // The flag is cleared before the release, so the next finished search can start a new
            // drain.
            _processingDelayedSearch = false;

            semaphoreProcessDelayedSearch.Release();
        }
    }

    public ObservableRangeCollection<InsectItem> ItemsSearch { get; } = new();

    public SearchViewModel(IHttpClientFactory http, IMapper mapper, NavigationViewModel navModel) : base(navModel)
    {
        _mapper = mapper;
        _http = http;
    }

    public bool ShouldAutoFocus()
    {
        // The entry auto-focuses only when there are no results, for example on first open or
        // after the search is cleared.
        return ItemsSearch.Count == 0;
    }
}
