/*
 * Runs identification for the camera screen. A capture or a picked file yields image bytes.
 * DetectAsync saves them to a temporary file, previews them, runs the detector on a worker thread,
 * and turns each result into an item through LoadResult, which tries a language-keyed cache, then
 * the server, then the local taxonomy. _locked and _detecting together gate CanDetect, and each
 * command also takes a short tap lock. The results live in RecognizedItems and
 * DetectionResultIndex, which the carousel, save, gallery and correction commands read back.
 */
using System.Windows.Input;
using DrawnUi.Maui.Camera;
using DrawnUi.Maui.Draw;
using MapsterMapper;
using Microsoft.EntityFrameworkCore;
using MLInsects.Mapping;
using MLInsects.Models;
using MLInsects.Resources.Strings;
using MLInsects.Views;
using MLInsects.Views.Popups;
using Newtonsoft.Json;
using NorvoNia.Specials;
using RenleVik.ApiClient;
using RenleVik.SDK.Interfaces;
using RenleVik.SDK.Models;
using RenleVik.Storage;
using RenleVik.Storage.Enums;
using RenleVik.Storage.Models;
using SkiaSharp;

namespace MLInsects.ViewModels;

/// <summary>
/// Identification from the camera screen: takes a photo (camera or file), runs the detector, loads
/// each result's details and shows them (results carousel for premium users, the match-found
/// paywall for others), or the detection-failed popup.
/// </summary>
public class RecognitionViewModel : ProjectViewModel
{
    /// <summary>
    /// The detector crops the centre of the photo to this share of its shorter side.
    /// </summary>
    public const float CropRatio = 1f;

    readonly IInsectDetector _detector;
    readonly AppAdaptyManager _adapty;
    readonly IMapper _mapper;
    /// <summary>
    /// Starts locked, so no photo can be taken until the camera screen calls UnlockDetection.
    /// </summary>
    bool _locked = true;
    /// <summary>
    /// Stays true for the whole of DetectAsync, including the result screens or popups it awaits at
    /// the end.
    /// </summary>
    bool _detecting;
    /// <summary>
    /// Temporary file of the last photo identified. Saving a result uses it for the find's photo,
    /// and CommandOpenCaptured shows it.
    /// </summary>
    string _capturedFile;

    public RecognitionViewModel(NavigationViewModel navModel, IInsectDetector detector, AppAdaptyManager adapty, IMapper mapper)
        : base(navModel)
    {
        _detector = detector;
        _adapty = adapty;
        _mapper = mapper;
        _status = ResStrings.HintFocus;
    }

    #region STATE

    string _status;
    public string Status
    {
        get => _status;
        set
        {
            if (_status != value)
            {
                _status = value;
                OnPropertyChanged();
            }
        }
    }

    bool _isFlashOn;
    public bool IsFlashOn
    {
        get => _isFlashOn;
        set
        {
            if (_isFlashOn != value)
            {
                _isFlashOn = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// A photo can be taken: the camera screen is on top and no detection runs.
    /// </summary>
    public bool CanDetect => !_locked && !_detecting;

    int _showDots;
    /// <summary>
    /// Precision of the last identification, 0..4 (species = 4).
    /// </summary>
    public int ShowDots
    {
        get => _showDots;
        set
        {
            if (_showDots != value)
            {
                _showDots = value;
                OnPropertyChanged();
            }
        }
    }

    bool _showResume;
    /// <summary>
    /// The camera is off and can be resumed.
    /// </summary>
    public bool ShowResume
    {
        get => _showResume;
        set
        {
            if (_showResume != value)
            {
                _showResume = value;
                OnPropertyChanged();
            }
        }
    }

    LoadedImageSource _displayPreview;
    /// <summary>
    /// The photo the last identification used.
    /// </summary>
    public LoadedImageSource DisplayPreview
    {
        get => _displayPreview;
        set
        {
            if (_displayPreview != value)
            {
                // The old image is disposed only after the change notice. This object therefore
                // owns every preview assigned to it, so a source must not be shared elsewhere.
                var old = _displayPreview;
                _displayPreview = value;
                OnPropertyChanged();
                old?.Dispose();
            }
        }
    }

    IList<CollectionItem> _recognizedItems = new List<CollectionItem>();
    /// <summary>
    /// The identified insects, most probable first.
    /// </summary>
    public IList<CollectionItem> RecognizedItems
    {
        get => _recognizedItems;
        set
        {
            // Null becomes an empty list, so SelectedResult and CanShowDetectionButtons never see
            // null. The setter raises a change on every assignment, even of the same list, and
            // refreshes the count.
            _recognizedItems = value ?? new List<CollectionItem>();
            OnPropertyChanged();
            ResultOptionsCount = _recognizedItems.Count;
            OnPropertyChanged(nameof(CanShowDetectionButtons));
        }
    }

    int _detectionResultIndex;
    /// <summary>
    /// The result shown in the carousel.
    /// </summary>
    public int DetectionResultIndex
    {
        get => _detectionResultIndex;
        set
        {
            if (_detectionResultIndex != value)
            {
                _detectionResultIndex = value;
                OnPropertyChanged();
                // IndexSource and DetectionResultIndex set each other, and the equality checks
                // stop the loop. Setting 2 here sets IndexSource to 2, whose setter sets this
                // property back to 2, which changes nothing.
                IndexSource = value;
            }
        }
    }

    int _indexSource;
    /// <summary>
    /// The result shown in the header carousel; follows DetectionResultIndex both ways.
    /// </summary>
    public int IndexSource
    {
        get => _indexSource;
        set
        {
            if (_indexSource != value)
            {
                _indexSource = value;
                OnPropertyChanged();
                DetectionResultIndex = value;
            }
        }
    }

    int _resultOptionsCount;
    public int ResultOptionsCount
    {
        get => _resultOptionsCount;
        set
        {
            if (_resultOptionsCount != value)
            {
                _resultOptionsCount = value;
                OnPropertyChanged();
            }
        }
    }

    public bool CanShowDetectionButtons => RecognizedItems.Count > 0;

    /// <summary>
    /// Null for an index out of range, such as -1 or any index into an empty list.
    /// </summary>
    CollectionItem SelectedResult =>
        DetectionResultIndex >= 0 && DetectionResultIndex < RecognizedItems.Count ? RecognizedItems[DetectionResultIndex] : null;

    #endregion

    #region LOCK

    /// <summary>
    /// No photo is taken while another screen is over the camera screen.
    /// </summary>
    public void LockDetection()
    {
        _locked = true;
        OnPropertyChanged(nameof(CanDetect));
    }

    public void UnlockDetection()
    {
        _locked = false;
        OnPropertyChanged(nameof(CanDetect));
    }

    #endregion

    #region COMMANDS

    public ICommand CommandSwitchFlash => new Command(() =>
    {
        IsFlashOn = !IsFlashOn;
    });

    public ICommand CommandCaptureStillPhoto => new Command(async () =>
    {
        // The tap lock is keyed by command name on the view model, so it still holds although each
        // read of the property builds a new Command. A second tap within 900 ms is ignored.
        if (!CanDetect || CheckLockAndSet(nameof(CommandCaptureStillPhoto), 900))
            return;

        var camera = App.Shell?.GetTopmostView()?.FindView<SkiaCamera>("Camera");
        if (camera == null || !camera.IsOn)
        {
            // Resume is offered only when a camera exists but is off.
            ShowResume = camera != null;
            return;
        }

        ShowResume = false;
        var captured = await CapturePhotoAsync(camera);
        // A failed or timed-out capture shows the failure popup.
        if (captured?.Image == null)
        {
            await ShowDetectionFailed();
            return;
        }

        // The frame is re-encoded as JPEG at quality 90. The encoded data is released only after
        // detection has finished.
        using var data = captured.Image.Encode(SKEncodedImageFormat.Jpeg, 90);
        await DetectAsync(data.ToArray());
    });

    public ICommand CommandPickAndDetect => new Command(async () =>
    {
        if (!CanDetect || CheckLockAndSet(nameof(CommandPickAndDetect), 900))
            return;

        // No file-type filter: FilePickerFileType has no portable image type; a file that is no
        // picture fails detection.
        var picked = await MainThread.InvokeOnMainThreadAsync(() => FilePicker.Default.PickAsync(new PickOptions
        {
            PickerTitle = ResStrings.PleaseChooseImage
        }));
        // A cancelled picker returns null, and nothing happens.
        if (picked == null)
            return;

        byte[] bytes;
        // A read failure is logged and treated as a failed detection.
        try
        {
            bytes = await File.ReadAllBytesAsync(picked.FullPath);
        }
        catch (Exception e)
        {
            Super.Log(e, nameof(CommandPickAndDetect));
            await ShowDetectionFailed();
            return;
        }
        await DetectAsync(bytes);
    });

    /// <summary>
    /// Saves the shown result to the collection; the parameter tells how many screens to close
    /// afterwards (default 1, the results).
    /// </summary>
    public ICommand CommandSaveDetectionResult => new Command(async (context) =>
    {
        if (CheckLockAndSet(nameof(CommandSaveDetectionResult), 900))
            return;

        var item = SelectedResult;
        if (item == null)
            return;

        // A parameter of "2" runs GoBack twice. A missing or non-numeric parameter gives 1, and
        // "0" or a negative number closes nothing.
        if (!int.TryParse(context?.ToString(), out var close))
            close = 1;

        // Builds a new CollectionItem by mapping the shown result over an empty one; the mapping
        // runs Init afterwards.
        var saved = await _mapper.CreateNewAsync(item, new CollectionItem());
        // The photo fields are set only when a photo was captured, and both get the same returned
        // path.
        if (!string.IsNullOrEmpty(_capturedFile))
        {
            var file = await CopyToAppDataDirectory(_capturedFile);
            saved.OriginalBanner = file;
            saved.LocalFilename = file;
        }
        // Each save gets a fresh id and equal created and updated times, so saving the same result
        // twice makes two finds.
        saved.DetectionUid = Guid.NewGuid().ToString("N");
        saved.CreatedAt = DateTimeOffset.UtcNow;
        saved.UpdatedAt = saved.CreatedAt;

        AddDetectionResultToCollection(saved);

        for (var i = 0; i < close; i++)
            App.Shell.GoBack(true);
    });

    public ICommand CommandOpenCaptured => new Command(async () =>
    {
        if (CheckLockAndSet(nameof(CommandOpenCaptured), 900) || string.IsNullOrEmpty(_capturedFile))
            return;

        await OpenGallery(new List<string> { _capturedFile }, 0);
    });

    public ICommand CommandOpenGallery => new Command(async (context) =>
    {
        if (CheckLockAndSet(nameof(CommandOpenGallery), 900))
            return;

        // A touch on a drawn cell arrives wrapped; the inner context is used as the picture key.
        if (context is SkiaTouchResultContext wrapper)
            context = wrapper.Context;

        var gallery = SelectedResult?.GallerySmall;
        if (gallery == null || gallery.Count == 0)
            return;

        // A missing or unknown picture gives IndexOf -1, so the gallery opens at the first image.
        await OpenGallery(gallery, Math.Max(0, gallery.IndexOf(context as string)));
    });

    /// <summary>
    /// Correct the shown result: the user picks the insect in the catalogue and it replaces it.
    /// </summary>
    public ICommand CommandSearchAndSelect => new Command(async () =>
    {
        if (CheckLockAndSet(nameof(CommandSearchAndSelect), 900))
            return;

        // The index is taken before the catalogue opens, so the replacement goes where the user
        // was.
        var index = DetectionResultIndex;
        await PickFromCatalogue(async item =>
        {
            // Null info leaves ShowCorrector off, so an insect the user picked is not offered
            // correction.
            var replaced = await LoadResult(item.Id, null);
            if (replaced == null)
                return;

            var list = RecognizedItems.ToList();
            // An index outside the list, such as -1 on an empty list, appends the item instead of
            // replacing one.
            if (index >= 0 && index < list.Count)
                list[index] = replaced;
            else
                list.Add(replaced);
            // A new list is assigned so the setter raises its change notices.
            RecognizedItems = list;
            DetectionResultIndex = list.IndexOf(replaced);
        });
    });

    /// <summary>
    /// From the failure popup: the user names the insect in the catalogue, and it is shown as the
    /// result of the photo.
    /// </summary>
    public ICommand CommandSelfSearchAndSelect => new Command(async () =>
    {
        if (CheckLockAndSet(nameof(CommandSelfSearchAndSelect), 900))
            return;

        // The failure popup closes before the catalogue opens.
        await App.Shell.ClosePopupAsync(false);
        await PickFromCatalogue(async item =>
        {
            var result = await LoadResult(item.Id, null);
            if (result == null)
                return;

            // The picked insect becomes the only result. ShowResults then runs, so a user without
            // premium still gets the paywall.
            RecognizedItems = new List<CollectionItem> { result };
            DetectionResultIndex = 0;
            await ShowResults();
        });
    });

    #endregion

    #region FLOW

    /// <summary>
    /// The camera's next photo: TakePicture raises CaptureSuccess or CaptureFailed.
    /// </summary>
    internal static async Task<CapturedImage> CapturePhotoAsync(SkiaCamera camera)
    {
        // Continuations run asynchronously, so the camera's event handler does not run the
        // awaiting code inline.
        var done = new TaskCompletionSource<CapturedImage>(TaskCreationOptions.RunContinuationsAsynchronously);
        void OnSuccess(object sender, CapturedImage image) => done.TrySetResult(image);
        // A failure yields null rather than an exception; callers treat null as a failed capture.
        void OnFailed(object sender, Exception e) => done.TrySetResult(null);

        camera.CaptureSuccess += OnSuccess;
        camera.CaptureFailed += OnFailed;
        try
        {
            await camera.TakePicture().ConfigureAwait(false);
            // Waits at most 10 seconds for either event. A timeout throws, is logged and gives
            // null.
            return await done.Task.WaitAsync(TimeSpan.FromSeconds(10)).ConfigureAwait(false);
        }
        catch (Exception e)
        {
            Super.Log(e, nameof(CapturePhotoAsync));
            return null;
        }
        finally
        {
            // The handlers are removed on every path, so they do not pile up on the camera across
            // captures.
            camera.CaptureSuccess -= OnSuccess;
            camera.CaptureFailed -= OnFailed;
        }
    }

    /// <summary>
    /// Identifies the insect on the photo (JPEG/PNG bytes) and shows the outcome.
    /// </summary>
    public async Task DetectAsync(byte[] imageBytes)
    {
        if (_detecting)
            return;

        _detecting = true;
        OnPropertyChanged(nameof(CanDetect));
        IsBusy = true;
        Status = ResStrings.IdentificationInProgress;
        // Precision resets to 0 so that a failure does not show the previous result's dots.
        ShowDots = 0;

        try
        {
            // The bytes are always saved with a jpg extension, including bytes from a picked file.
            _capturedFile = await SaveTmpFIle(imageBytes, "jpg");
            // Bytes that cannot be decoded give no preview, but detection still runs on them.
            var bitmap = SKBitmap.Decode(imageBytes);
            DisplayPreview = bitmap == null ? null : new LoadedImageSource(bitmap);

            // Runs on a worker thread because RunDetector blocks on model loading and detection.
            var detection = await Task.Run(() => RunDetector(imageBytes));

            var items = new List<CollectionItem>();
            if (detection?.Results != null)
            {
                // Results load one by one in detector order. A result that cannot be loaded
                // anywhere is skipped, so items can be shorter than Results.
                foreach (var result in detection.Results)
                {
                    var item = await LoadResult(result.Id, result);
                    if (item != null)
                        items.Add(item);
                }
            }

            if (items.Count == 0)
            {
                // The empty list is published so the previous results' buttons hide.
                RecognizedItems = items;
                await ShowDetectionFailed();
                return;
            }

            RecognizedItems = items;
            // The position is found in the detector's Results and then clamped to the range of
            // items. For example, -1 (not found) becomes 0, and 3 with two items becomes 1.
            var best = detection.Best == null ? 0 : detection.Results.FindIndex(x => x.Id == detection.Best.Id);
            DetectionResultIndex = Math.Clamp(best, 0, items.Count - 1);
            ShowDots = detection.Best?.Dots ?? 0;

            await ShowResults();
        }
        catch (Exception e)
        {
            Super.Log(e, nameof(DetectAsync));
            await ShowDetectionFailed();
        }
        finally
        {
            // Runs after success, failure and the awaited screens: it re-enables capture and
            // restores the hint.
            _detecting = false;
            IsBusy = false;
            Status = ResStrings.HintFocus;
            OnPropertyChanged(nameof(CanDetect));
        }
    }

    /// <summary>
    /// Runs the detector and returns what it reported; null when it failed.
    /// </summary>
    DetectionResult RunDetector(byte[] imageBytes)
    {
        // Blocks the worker thread on model loading. A false result throws, and DetectAsync logs
        // that and shows the failure popup.
        if (!_detector.LoadModelAsync().GetAwaiter().GetResult())
            throw new InvalidOperationException("The model is still loading");

        DetectionResult detected = null;
        Exception failed = null;
        // detected is read right after Detect returns, so only an event raised during that call
        // counts.
        void OnSuccess(object sender, DetectionResult result) => detected = result;
        void OnFailed(object sender, Exception e) => failed = e;

        _detector.ModelDetectingSuccess += OnSuccess;
        _detector.ModelDetectingFailed += OnFailed;
        try
        {
            _detector.Detect(imageBytes, CropRatio);
        }
        finally
        {
            _detector.ModelDetectingSuccess -= OnSuccess;
            _detector.ModelDetectingFailed -= OnFailed;
        }

        // A failure is only logged. The null result then leads to an empty item list and the
        // failure popup.
        if (failed != null)
            Super.Log(failed, nameof(RunDetector));

        return detected;
    }

    /// <summary>
    /// The insect's details as a result item: from the local cache, else from the server (then
    /// cached); a taxon the server doesn't know gets its name from the local taxonomy.
    /// </summary>
    async Task<CollectionItem> LoadResult(int id, ResultInfo info)
    {
        // The context taken from the services is disposed when this method ends.
        using var db = App.Instance.Services.GetService<LocalDatabase>();
        // The cache key joins the language and the id; language L with id 42 gives "Litem42", so
        // each language caches its own details.
        var key = $"{App.SelectedLang}item{id}";
        InsectFullDto dto = null;

        var cached = await db.Cache.Where(x => x.Type == CacheType.Item).FirstOrDefaultAsync(x => x.Key == key);
        if (cached != null)
            dto = JsonConvert.DeserializeObject<InsectFullDto>(cached.Value);

        if (dto == null)
        {
            try
            {
                var result = await GetHttpClient().GetDetails(id);
                // Only a successful answer that carries an insect is cached. Errors are logged and
                // fall through to the taxonomy.
                if (result.Success && result.Data?.Insect != null)
                {
                    dto = result.Data.Insect;
                    db.Cache.Add(new CachedJson { Type = CacheType.Item, Key = key, Value = JsonConvert.SerializeObject(dto) });
                    await db.SaveChangesAsync();
                }
            }
            catch (Exception e)
            {
                Super.Log(e, nameof(LoadResult));
            }
        }

        // Fallback: a minimal item from the taxonomy node, whose name fills both Name and
        // CommonName. An id unknown there too returns null, and the result is dropped.
        if (dto == null)
        {
            var node = await db.Nodes.FindAsync(id);
            if (node == null)
                return null;
            dto = new InsectFullDto { Id = node.Id, Name = node.Name, CommonName = node.Name, RankLevel = (long)node.RankLevel };
        }

        var item = await _mapper.MapAsync<CollectionItem>(dto);
        // Correction is offered only for detector results below 4 dots; items made without info
        // never get it.
        item.ShowCorrector = info != null && info.Dots < 4;
        return item;
    }

    /// <summary>
    /// Results for a premium user; the match-found paywall for others.
    /// </summary>
    async Task ShowResults()
    {
        if (_adapty.HasPremium)
            await OpenPageRecognitionResults();
        else
            await OpenPaywallMatchFound();
    }

    /// <summary>
    /// Opens the results carousel; only a premium user gets it.
    /// </summary>
    public async Task OpenPageRecognitionResults()
    {
        // Also does nothing when there are no results.
        if (!_adapty.HasPremium || RecognizedItems.Count == 0)
            return;

        // The carousel binds to this same view model, sharing the results and the index.
        await App.Shell.PushModalAsync(new ScreenCarouselDetected(this), true, true, true, null);
    }

    async Task ShowDetectionFailed()
    {
        // The popup's bindings resolve against this view model.
        await App.Shell.OpenPopupAsync(new PopupDetectionFailed { BindingContext = this }, true, true, true, null, null);
    }

    async Task OpenGallery(IList<string> items, int index)
    {
        var vm = App.Instance.Services.GetService<GalleryViewModel>();
        vm.GalleryItems = items;
        vm.SelectedGalleryIndex = index;
        // The gallery view model is handed its own disposal through OnClose.
        vm.OnClose = () => vm.Dispose();
        await App.Shell.OpenPopupAsync(new MLInsects.Views.Controls.PopupGallerySlider(vm), true, true, true, Colors.Black);
    }

    /// <summary>
    /// Opens the catalogue search; the picked insect goes to onPicked.
    /// </summary>
    async Task PickFromCatalogue(Func<InsectItem, Task> onPicked)
    {
        // The search screen receives a "command" parameter. Tapping an insect closes the search
        // and hands the item to onPicked.
        await App.Shell.PushModalAsync(AppRoutes.Search.Item1, true, true, true, new Dictionary<string, object>
        {
            {
                "command", new Command(async (context) =>
                {
                    // Other tap contexts are ignored, and the search stays open.
                    if (context is InsectItem item)
                    {
                        App.Shell.GoBack(true);
                        await onPicked(item);
                    }
                })
            }
        });
    }

    #endregion
}
