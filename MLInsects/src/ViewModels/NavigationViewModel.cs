/*
 * Backs the app's navigation chrome as a bindable view model. It creates and replaces the
 * AppShell, tracks bar, tab, safe-inset and keyboard heights, and exposes the flags and commands
 * that the shell's bars bind to. Initialize must run before anything that reaches Shell: it
 * installs the shell as the main page, hooks shell and inset events, and on the root route shows
 * the start paywall once premium status is known. Inset, rotation and keyboard changes flow
 * through UpdateControls and the Keyboard setter into derived padding properties, and each setter
 * raises change notices for the properties that read it. Premium and offer state come from
 * App.Instance.User and App.Singletons.AdaptyManager through UpdateUser and SetupUponPremium,
 * which also start or stop the offer countdown.
 */
using Microsoft.Maui.Controls.Shapes;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Mapster;
using NorvoNia.Specials;
using MLInsects.Services;
using MLInsects.Resources.Strings;
using MLInsects.Models;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Storage;
using MLInsects.Services.GoogleAnalytics;

namespace MLInsects.ViewModels;


/// <summary>
/// Implements IHandleGoBack so that Initialize can register this instance as the shell's back
/// handler through OnShellGoBack.
/// </summary>
public class NavigationViewModel : BaseViewModel, DrawnUi.Maui.Controls.SkiaShell.IHandleGoBack
{
    /// <summary>
    /// Set only by UpdateUser from AdaptyManager.HasPremium. SetupUponPremium branches on it, so it
    /// must be current before that method runs.
    /// </summary>
    bool _hasPremium;
    public bool HasPremium
    {
        get => _hasPremium;
        set
        {
            if (_hasPremium != value)
            {
                _hasPremium = value;
                OnPropertyChanged();
            }
        }
    }

    bool _CanCancelPremium;
    public bool CanCancelPremium
    {
        get => _CanCancelPremium;
        set
        {
            if (_CanCancelPremium != value)
            {
                _CanCancelPremium = value;
                OnPropertyChanged();
            }
        }
    }


    bool _HasCancelOffer;
    public bool HasCancelOffer
    {
        get => _HasCancelOffer;
        set
        {
            if (_HasCancelOffer != value)
            {
                _HasCancelOffer = value;
                OnPropertyChanged();
            }
        }
    }

    bool _HasTimerOffer;
    public bool HasTimerOffer
    {
        get => _HasTimerOffer;
        set
        {
            if (_HasTimerOffer != value)
            {
                _HasTimerOffer = value;
                OnPropertyChanged();
            }
        }
    }

    bool _HasLifeTimeOffer;
    public bool HasLifeTimeOffer
    {
        get => _HasLifeTimeOffer;
        set
        {
            if (_HasLifeTimeOffer != value)
            {
                _HasLifeTimeOffer = value;
                OnPropertyChanged();
            }
        }
    }


    string _SpecialOfferDescription;
    public string SpecialOfferDescription
    {
        get => _SpecialOfferDescription;
        set
        {
            if (_SpecialOfferDescription != value)
            {
                _SpecialOfferDescription = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Countdown for the timed special offer, started and stopped only through StartOfferTimer and
    /// StoptOfferTimer. It is created once and never replaced, so bindings to it stay valid.
    /// </summary>
    public SpecialOfferCounter TimerOffer { get; } = new();

    /// <summary>
    /// Reads App.Instance.User on every access rather than caching it. UpdateUser raises a change
    /// notice for this property so that bound views re-read it.
    /// </summary>
    public AppUser User
    {
        get { return App.Instance.User; }
    }

    /// <summary>
    /// The offer runs for one hour from SpecialOfferStarted (compared against UtcNow). For example,
    /// a start 40 minutes ago leaves 20 minutes, so this returns false, while a start 70 minutes
    /// ago gives -10 minutes and returns true. With no start recorded, the offer counts as not
    /// expired.
    /// </summary>
    public bool SpecialOfferExpired
    {
        get
        {
            if (App.Instance.User.SpecialOfferStarted.HasValue)
            {
                var start = App.Instance.User.SpecialOfferStarted.Value;
                var diff = (TimeSpan.FromHours(1) - (DateTime.UtcNow - start));

                if (diff.TotalMinutes > 0)
                {
                    return false;
                }

                return true;
            }
            return false;
        }
    }

    /// <summary>
    /// Recomputes the offer flags for the current HasPremium value, so UpdateUser sets HasPremium
    /// first. In the non-premium path, HasCancelOffer is left as it was. Only the premium branch
    /// and the failure branch copy it from the user.
    /// </summary>
    public void SetupUponPremium()
    {
        CanCancelPremium = App.Singletons.AdaptyManager.CanCancelPremium;

        if (!HasPremium)
        {
            try
            {
                bool offerRunning = false;
                // Starts at TimeSpan.MaxValue but is only passed to StartOfferTimer when the offer
                // is running, in which case it has already been replaced by the remaining time.
                var dura = TimeSpan.MaxValue;
                HasLifeTimeOffer = App.Instance.User.HasLifeTimeOffer;
                
                if (App.Instance.User.SpecialOfferStarted.HasValue)
                {
                    var start = App.Instance.User.SpecialOfferStarted.Value;
                    // Remaining time in the one-hour window. A start 15 minutes ago gives 45
                    // minutes, which becomes the countdown's starting value.
                    dura = (TimeSpan.FromHours(1) - (DateTime.UtcNow - start));

                    if (dura.TotalMinutes > 0)
                    {
                        offerRunning = true;
                    }
                }

                // The timer offer shows only while the hour has not run out and AdaptyManager has
                // offer data to describe it.
                HasTimerOffer = offerRunning && App.Singletons.AdaptyManager.SpecialOfferData != null;

                if (HasTimerOffer)
                {
                    if (App.Singletons.AdaptyManager.SpecialOfferData != null)
                    {
                        // Fills the localized notification text with the discount taken from the
                        // offer data.
                        SpecialOfferDescription = string.Format(ResStrings.SpecialOfferNotification,
                            App.Singletons.AdaptyManager.SpecialOfferData.Discount);
                    }
                    else
                    {
                        SpecialOfferDescription = string.Format(ResStrings.SpecialOfferNotification, "-??%");
                    }

                    StartOfferTimer(dura);
                }
                else
                {
                    StoptOfferTimer();
                }
            }
            catch (Exception e)
            {
                // Any failure while reading offer state falls back to the same state as the
                // premium branch: no lifetime offer, no timer offer, and a stopped countdown.
                DrawnUi.Maui.Draw.Super.Log(e, "SetupUponPremium");
                HasLifeTimeOffer = false;
                HasTimerOffer = false;
                HasCancelOffer = App.Instance.User.HasCancelOffer;
                StoptOfferTimer();
            }
        }
        else
        {
            HasLifeTimeOffer = false;
            HasTimerOffer = false;
            HasCancelOffer = App.Instance.User.HasCancelOffer;
            StoptOfferTimer();
        }
    }

    /// <summary>
    /// Does its work on the main thread because it sets bound properties and broadcasts a "Changed"
    /// message for User. It can therefore be called from purchase or network callbacks.
    /// </summary>
    public void UpdateUser()
    {
        MainThread.BeginInvokeOnMainThread(() =>
        {
            HasPremium = App.Singletons.AdaptyManager.HasPremium;
            SetupUponPremium();
            OnPropertyChanged(nameof(User));
            App.Singletons.Messager.All(nameof(User), "Changed");
        });
    }

    /// <summary>
    /// Restarts the countdown from the given remaining time.
    /// </summary>
    public void StartOfferTimer(TimeSpan from)
    {
        TimerOffer?.Start(null, from);
    }

    public void StoptOfferTimer()
    {
        TimerOffer?.Stop();
    }

    /// <summary>
    /// The drawer currently shown by PushModal. It is replaced on each push and cleared by
    /// CloseModal.
    /// </summary>
    public DrawnUi.Maui.Controls.SkiaDrawer Modal { get; protected set; }

    /// <summary>
    /// Only asks the drawer to close and drops the reference. OnModalTransitionChanged disposes the
    /// drawer once its closing transition ends.
    /// </summary>
    public void CloseModal()
    {
        Modal?.Close();
        Modal = null;
    }

    /// <summary>
    /// Shows content in a full-size bottom drawer above the shell's root layout. Any drawer already
    /// shown is asked to close first, and it disposes itself after closing. useGestures decides
    /// whether the user can drag the drawer. Shell must already be set by Initialize, because the
    /// drawer is attached to Shell.RootLayout.
    /// </summary>
    public async Task PushModal(DrawnUi.Maui.Draw.SkiaLayout content, bool useGestures)
    {
        if (Modal != null)
        {
            Modal.Close();
        }

        var added = new DrawnUi.Maui.Controls.SkiaDrawer()
        {
            Tag = "Modal",
            Bounces = true,
            RespondsToGestures = useGestures,
            ZIndex = 9999,
            HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill,
            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Fill,
            BackgroundColor = Colors.Gainsboro,
            Direction = DrawnUi.Maui.Controls.DrawerDirection.FromBottom,
            HeaderSize = 0,
            Content = content
        };

        // The drawer is opened only once its viewport is ready. Setting IsOpen earlier would
        // animate a drawer with no size.
        added.OnViewportReady += OnModalViewportReady;

        added.OnTransitionChanged += OnModalTransitionChanged;

        // Attaching to RootLayout with ZIndex 9999 draws the drawer above the pages. Modal is
        // assigned only after this succeeds.
        added.SetParent(Shell.RootLayout);
        Modal = added;
    }

    /// <summary>
    /// Static, so the drawer holds no reference to this view model. It detaches itself on first
    /// use, which makes the open happen only once per drawer.
    /// </summary>
    static void OnModalViewportReady(object sender, EventArgs args)
    {
        if (sender is DrawnUi.Maui.Controls.SkiaDrawer instance)
        {
            instance.OnViewportReady -= OnModalViewportReady;
            Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() =>
            {
                instance.IsOpen = true;
            });
        }
    }

    /// <summary>
    /// Fires at both the start and the end of each transition. Only the end of a transition that
    /// leaves the drawer closed unhooks the handler and disposes the drawer, so a drawer that just
    /// finished opening is kept.
    /// </summary>
    static void OnModalTransitionChanged(object sender, bool inTransition)
    {
        if (!inTransition)
        {
            if (sender is DrawnUi.Maui.Controls.SkiaDrawer instance && !instance.IsOpen)
            {
                instance.OnTransitionChanged -= OnModalTransitionChanged;
                instance.Dispose();
            }
        }
    }

    /// <summary>
    /// Detaches everything SubscribeToEvents attached. Called on disposal and before each
    /// resubscribe so that no handler is attached twice.
    /// </summary>
    protected void UnsubscribeFromEvents()
    {
        DrawnUi.Maui.Draw.Super.InsetsChanged -= NeedUpdateInsets;

        UnsubscribeFromShell();
    }

    /// <summary>
    /// Does nothing while Shell is null. It detaches from whichever shell Shell refers to at the
    /// time of the call.
    /// </summary>
    public void UnsubscribeFromShell()
    {
        if (Shell != null)
        {
            Shell.Canvas.FocusedItemChanged -= OnFocusedItemChanged;
            Shell.OnRotation -= OnRotation;
            Shell.TabReselected -= OnTabReselected;
        }
    }

    public void SubscribeToShell()
    {
        if (Shell != null)
        {
            Shell.Canvas.FocusedItemChanged += OnFocusedItemChanged;
            Shell.OnRotation += OnRotation;
            Shell.TabReselected += OnTabReselected;
        }
    }

    public override void OnDisposing()
    {
        UnsubscribeFromEvents();
    }

    /// <summary>
    /// Keyboard height, with negative input clamped to 0. Every property that reads this value gets
    /// its own change notice here, because they are computed properties with no setter of their
    /// own.
    /// </summary>
    public double Keyboard
    {
        get { return _Keyboard; }
        set
        {
            if (_Keyboard != value)
            {
                if (value < 0)
                    value = 0;
                _Keyboard = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(BottomSafeInsetsOrKeyboardWIthTabs));
                OnPropertyChanged(nameof(BottomSafeInsetsOrKeyboard));
                OnPropertyChanged(nameof(PaddingBottomTabsAndSafeInsets));
                OnPropertyChanged(nameof(KeyboardOffset));
            }
        }
    }

    /// <summary>
    /// Bottom space for content over the tabs. An open keyboard takes priority over fullscreen.
    /// Example: tabs 50 give an under-padding of 66; with keyboard 300, PaddingBottom 36 and inset
    /// 34, KeyboardOffset is 300 - (36 + 50) = 214, so the result is 66 + 214 + 34 = 314. Without a
    /// keyboard and outside fullscreen, the result is 66 + 36 = 102.
    /// </summary>
    public double BottomSafeInsetsOrKeyboardWIthTabs
    {
        get
        {
            double value = BottomTabsUnderPadding;

            if (Keyboard > 0)
                return value + KeyboardOffset + DrawnUi.Maui.Draw.Super.Screen.BottomInset;

            if (IsFullscreen)
                return 0;

            return value + PaddingBottom;
        }
    }

    /// <summary>
    /// Same priority order as the tab variant but without the tabs: keyboard offset, then 0 in
    /// fullscreen, then the bottom safe padding.
    /// </summary>
    public double BottomSafeInsetsOrKeyboard
    {
        get
        {
            if (Keyboard > 0)
                return KeyboardOffset;
            if (IsFullscreen)
                return 0;
            return PaddingBottom;
        }
    }

    /// <summary>
    /// Works as a nesting counter for hide requests. Only the number of queued entries is read,
    /// never the GUID values.
    /// </summary>
    Queue<string> queueHideDicoBtn = new();

    /// <summary>
    /// Each call must be paired with one UnhideDicoBtn call. The button stays hidden while any hide
    /// request is still outstanding.
    /// </summary>
    public void HideDicoBtn()
    {
        queueHideDicoBtn.Enqueue(Guid.NewGuid().ToString());
        OnPropertyChanged(nameof(DicoBtnVisible));
    }

    public void UnhideDicoBtn()
    {
        try
        {
            // An extra unhide on an empty queue throws InvalidOperationException. It is swallowed
            // here, so the count never drops below zero.
            queueHideDicoBtn.Dequeue();
        }
        catch (Exception ignored)
        {
        }

        OnPropertyChanged(nameof(DicoBtnVisible));
    }

    /// <summary>
    /// True only when every HideDicoBtn call has been matched by an UnhideDicoBtn call.
    /// </summary>
    public bool DicoBtnVisible
    {
        get
        {
            return queueHideDicoBtn.Count == 0;
        }
    }

    /// <summary>
    /// This is used when focusing on some entry control for the view to scroll up selected item for better UX
    /// </summary>
    public VisualElement FocusedElement
    {
        // Set by OnFocusedItemChanged, and cleared to null when focus leaves an item.
        get { return (VisualElement)GetValue(FocusedElementProperty); }
        set { SetValue(FocusedElementProperty, value); }
    }

    private const string nameFocusedElement = nameof(FocusedElement);

    /// <summary>
    /// OneWayToSource pushes the focused element out to the bound target instead of reading it from
    /// the binding.
    /// </summary>
    public static readonly BindableProperty FocusedElementProperty =
        BindableProperty.Create(nameFocusedElement, typeof(VisualElement), typeof(NavigationViewModel),
            default(VisualElement),
            BindingMode.OneWayToSource);

    /// <summary>
    /// Setting this also raises a change notice for DicoBtnOffsetY, so bindings on that name
    /// re-read their value.
    /// </summary>
    public double DicoBtnMoveY
    {
        get => _DicoBtnMoveY;
        set
        {
            if (_DicoBtnMoveY != value)
            {
                _DicoBtnMoveY = value;
                OnPropertyChanged();
                OnPropertyChanged("DicoBtnOffsetY");
            }
        }
    }

    double _Keyboard;
    double _DicoBtnMoveY;

    /// <summary>
    /// Copies per-category totals from the tree by node Id. A missing "chat", "system" or "profile"
    /// node counts as 0. The profile total is then added into the system count, so system 3 and
    /// profile 2 leave NotificationsSystem at 5 and NotificationsProfile at 2. The tree must not be
    /// null, because FirstOrDefault is called on it directly.
    /// </summary>
    private async void OnNotificationsReceived(object sender, List<NorvoNia.Maui.Infrastructure.Models.Tree> tree)
    {
        var node = tree.FirstOrDefault((x) => x.Id == "chat");
        if (node != null)
        {
            NotificationsChat = node.Total;
        }
        else
        {
            NotificationsChat = 0;
        }

        node = tree.FirstOrDefault((x) => x.Id == "system");
        if (node != null)
        {
            NotificationsSystem = node.Total;
        }
        else
        {
            NotificationsSystem = 0;
        }

        node = tree.FirstOrDefault((x) => x.Id == "profile");
        if (node != null)
        {
            NotificationsProfile = node.Total;
        }
        else
        {
            NotificationsProfile = 0;
        }

        NotificationsSystem += NotificationsProfile;

        // The raw tree is stored last, after all the counts have been derived from it.
        Notifications = tree;
    }

    
    /// <summary>
    /// Becomes true through the delayed callback scheduled by SubscribeToEvents, about 10 ms after
    /// subscribing.
    /// </summary>
    private bool StartupFinished { get; set; }

    public void PopToRoot()
    {
        Shell.NavigationLayout.PopTabToRoot();
    }

    /// <summary>
    /// Reselecting the tab that is already active pops that tab's stack back to its root page.
    /// </summary>
    private void OnTabReselected(object sender, NorvoNia.Maui.Navigation.IndexArgs e)
    {
        PopToRoot();
    }

    /// <summary>
    /// The property names are held in constants so that the bindable property registrations below
    /// use the same names as the CLR properties.
    /// </summary>
    private const string nameNoBell = nameof(NoBell);
    private const string nameNoFilter = nameof(NoFilter);

    int _NotificationsProfile;
    public int NotificationsProfile
    {
        get => _NotificationsProfile;
        set
        {
            if (_NotificationsProfile != value)
            {
                _NotificationsProfile = value;
                OnPropertyChanged();
            }
        }
    }

    int _NotificationsChat;
    public int NotificationsChat
    {
        get => _NotificationsChat;
        set
        {
            if (_NotificationsChat != value)
            {
                _NotificationsChat = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Includes the profile total, because OnNotificationsReceived adds NotificationsProfile to it.
    /// </summary>
    int _NotificationsSystem;
    public int NotificationsSystem
    {
        get => _NotificationsSystem;
        set
        {
            if (_NotificationsSystem != value)
            {
                _NotificationsSystem = value;
                OnPropertyChanged();
            }
        }
    }
    public ICommand CommandNotifications
    {
        get
        {
            return new Command(
                async (context) => { return; }
            );
        }
    }

    public List<NorvoNia.Maui.Infrastructure.Models.Tree> Notifications
    {
        get => (List<NorvoNia.Maui.Infrastructure.Models.Tree>)GetValue(NotificationsProperty);
        set => SetValue(NotificationsProperty, value);
    }
    public static readonly BindableProperty NotificationsProperty =
        BindableProperty.Create(nameof(Notifications), typeof(List<NorvoNia.Maui.Infrastructure.Models.Tree>), typeof(NavigationViewModel),
            new List<NorvoNia.Maui.Infrastructure.Models.Tree>(),
            BindingMode.OneWay);
    private const string nameGoBackCheckDenied = nameof(GoBackCheckDenied);

    /// <summary>
    /// When true, the navbar and tab back commands do nothing. CommandSmartGoBack and CommandGoBack
    /// do not check this flag.
    /// </summary>
    public bool GoBackCheckDenied
    {
        get => (bool)GetValue(GoBackCheckDeniedProperty);
        set => SetValue(GoBackCheckDeniedProperty, value);
    }
    public static readonly BindableProperty GoBackCheckDeniedProperty =
        BindableProperty.Create(nameof(GoBackCheckDenied), typeof(bool), typeof(NavigationViewModel), false,
            BindingMode.OneWay);

    /// <summary>
    /// Sets IsPresented on the main thread. If the main page is not a FlyoutPage, the exception is
    /// raised inside the posted callback on the main thread, not thrown to the caller.
    /// </summary>
    public void ShowMenu(bool open = true)
    {
        MainThread.BeginInvokeOnMainThread(async () =>
        {
            var page = Microsoft.Maui.Controls.Application.Current.MainPage;
            if (page is Microsoft.Maui.Controls.FlyoutPage masterPage)
            {
                masterPage.IsPresented = open;
            }
            else
            {
                throw new Exception("NavigationRoot is not MasterDetail");
            }
        });
    }


    /// <summary>
    /// Each read of this getter, and of the other command getters here, builds a new Command
    /// instance. The menu does not open while NoMenu is set.
    /// </summary>
    public ICommand CommandNavbarMenu
    {
        get
        {
            return new Command(
                async (context) =>
                {
                    if (NoMenu) return;
                    ShowMenu(true);
                }
            );
        }
    }

    public ICommand CommandSmartGoBack
    {
        get
        {
            return new Command(
                async (context) =>
                {
                    GoBack();
                }
            );
        }
    }

    public ICommand CommandNavbarGoBack
    {
        get
        {
            return new Command(
                async (context) =>
                {
                    if (GoBackCheckDenied)
                        return;

                    GoBack();
                }
            );
        }
    }

    /// <summary>
    /// Instead of navigating back, this opens the offer paywall and reports the "less" action for
    /// analytics.
    /// </summary>
    public ICommand CommandTabGoBack
    {
        get
        {
            return new Command(
                async (context) =>
                {
                    if (GoBackCheckDenied)
                        return;

                    OpenOffers(AnalyticsActionItem.less);
                }
            );
        }
    }

    public ICommand CommandNavbarFilter
    {
        get
        {
            return new Command(
                async (context) =>
                {
                    if (NoMenu) return;
                }
            );
        }
    }
    private const string nameCommandOnSearch = nameof(CommandOnSearch);

    public ICommand CommandOnSearch
    {
        get => (ICommand)GetValue(CommandOnSearchProperty);
        set => SetValue(CommandOnSearchProperty, value);
    }

    public ICommand CommandSearch
    {
        get
        {
            return new Command(
                async (context) =>
                {

                }
            );
        }
    }

    public static readonly BindableProperty CommandOnSearchProperty =
        BindableProperty.Create(nameof(CommandOnSearch), typeof(ICommand), typeof(NavigationViewModel),
            default(ICommand),
            BindingMode.OneWay);

    private NorvoNia.Maui.Navigation.DeviceRotation _orientationRotation;
    public NorvoNia.Maui.Navigation.DeviceRotation Orientation
    {
        get => _orientationRotation;
        set
        {
            if (_orientationRotation != value)
            {
                _orientationRotation = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Total top space for the status bar and navbar. Both height setters raise a change notice for
    /// this property.
    /// </summary>
    public double NavBarPadding
    {
        get
        {
            return StatusBarHeightRequest + NavBarHeightRequest;
        }
    }

    /// <summary>
    /// Stores the new orientation before UpdateControls, because the status-bar calculation reads
    /// it to decide on the bottom padding.
    /// </summary>
    private void OnRotation(object sender, NorvoNia.Maui.Navigation.RotationEventArgs e)
    {
        Orientation = e.Orientation;
        UpdateControls();
    }

    /// <summary>
    /// Marks every known key as false without removing it. The loop walks a snapshot of the keys
    /// while writing to the dictionary. The Building and RequestedDocument tables below follow the
    /// same pattern.
    /// </summary>
    public void InvalidateRequestsData()
    {
        foreach (var key in TrackRequestsData.Keys.ToArray())
        {
            SetRequestsDataState(key, false);
        }
    }

    public void SetRequestsDataState(string key, bool state)
    {
        TrackRequestsData[key] = state;
    }

    /// <summary>
    /// An unknown key returns false, so a key that was never set reads the same as one that was
    /// invalidated.
    /// </summary>
    public bool GetRequestsDataState(string key)
    {
        if (TrackRequestsData.TryGetValue(key, out bool state))
        {
            return state;
        }

        return false;
    }

    /// <summary>
    /// Maps a string key to a loaded flag for request data. Callers set each flag after loading,
    /// and InvalidateRequestsData resets all of them to force a reload.
    /// </summary>
    public Dictionary<string, bool> TrackRequestsData = new();

    public void InvalidateBuildingData()
    {
        foreach (var key in TrackBuildingData.Keys.ToArray())
        {
            SetBuildingDataState(key, false);
        }
    }

    public void SetBuildingDataState(string key, bool state)
    {
        TrackBuildingData[key] = state;
    }

    public bool GetBuildingDataState(string key)
    {
        if (TrackBuildingData.TryGetValue(key, out bool state))
        {
            return state;
        }

        return false;
    }

    public Dictionary<string, bool> TrackBuildingData = new();

    public void InvalidateRequestedDocumentData()
    {
        foreach (var key in TrackRequestedDocumentData.Keys.ToArray())
        {
            SetRequestedDocumentDataState(key, false);
        }
    }

    public void SetRequestedDocumentDataState(string key, bool state)
    {
        TrackRequestedDocumentData[key] = state;
    }

    public bool GetRequestedDocumentDataState(string key)
    {
        if (TrackRequestedDocumentData.TryGetValue(key, out bool state))
        {
            return state;
        }

        return false;
    }

    public Dictionary<string, bool> TrackRequestedDocumentData = new();


    /// <summary>
    /// Recomputes every bar height from the current insets, orientation and HideNavigation. The
    /// status-bar step runs first because CalculateStatusBar also updates PaddingBottom. Example:
    /// status 24 and nav 56 give TopPaddingHeightRequest 80 and a top margin of 80, and the clipped
    /// navbar gives 110 + 24 = 134.
    /// </summary>
    public void UpdateControls()
    {
        StatusBarHeightRequest = CalculateStatusBar(Orientation);
        NavBarHeightRequest = CalculateNavBar(Orientation);
        ClippedNavBarHeightRequest = CalculateClippedNavBar(Orientation);
        TopPaddingHeightRequest = NavBarHeightRequest + StatusBarHeightRequest;
        PaddingClippedHeightRequest = ClippedNavBarHeightRequest + StatusBarHeightRequest;
        // Reads the tab height from the drawing library's global settings.
        BottomTabsHeightRequest = DrawnUi.Maui.Draw.Super.BottomTabsHeight;

        // Adds a fixed 16 below the tab bar height. With tabs of 50 this gives 66.
        BottomTabsUnderPadding = BottomTabsHeightRequest + 16;


        NavAndTabsMargin =
            new Thickness(0, TopPaddingHeightRequest, 0, 0);

        // DicoBtnOffsetY has no setter here, so it is re-notified manually after the heights
        // change.
        OnPropertyChanged("DicoBtnOffsetY");
    }

    double _StatusOpacity;
    public double StatusOpacity
    {
        get => _StatusOpacity;
        set
        {
            if (_StatusOpacity != value)
            {
                _StatusOpacity = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Subscribes and lays out at construction. Shell has not been assigned yet, so only the inset
    /// hook takes effect until Initialize calls SubscribeToEvents again.
    /// </summary>
    public NavigationViewModel(IServiceProvider services)
    {
        _services = services;

        SubscribeToEvents();
        UpdateControls();
    }


    bool _IsFullscreen;
    /// <summary>
    /// Switching fullscreen changes what several getters return without changing their stored
    /// values, so RaiseProps notifies those dependents.
    /// </summary>
    public bool IsFullscreen
    {
        get => _IsFullscreen;
        set
        {
            if (_IsFullscreen != value)
            {
                _IsFullscreen = value;
                OnPropertyChanged();
                RaiseProps();
            }
        }
    }

    public void RaiseProps()
    {
        OnPropertyChanged(nameof(BottomTabsHeightRequest));
        OnPropertyChanged(nameof(BottomTabsUnderPadding));
        OnPropertyChanged(nameof(PaddingBottom));
        OnPropertyChanged(nameof(PaddingBottomTabsAndSafeInsets));
        OnPropertyChanged(nameof(BottomSafeInsetsOrKeyboard));
    }

    double _BottomTabsHeightRequest;
    /// <summary>
    /// for tab items, synced with BottomTabs
    /// </summary>
    public double BottomTabsHeightRequest
    {
        get
        {
            if (IsFullscreen)
                return 0;

            return _BottomTabsHeightRequest;
        }
        set
        {
            if (_BottomTabsHeightRequest != value)
            {
                _BottomTabsHeightRequest = value;
                OnPropertyChanged();
            }
        }
    }

    double _BottomTabsUnderPadding;
    /// <summary>
    /// for tab items, synced with BottomTabs
    /// </summary>
    public double BottomTabsUnderPadding
    {
        get
        {
            if (IsFullscreen)
                return 0;

            return _BottomTabsUnderPadding;
        }
        set
        {
            if (_BottomTabsUnderPadding != value)
            {
                _BottomTabsUnderPadding = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(PaddingBottomTabsAndSafeInsets));
                OnPropertyChanged(nameof(KeyboardOffset));
            }
        }
    }

    double _PaddingBottom;
    /// <summary>
    /// Bottom safe-area padding, written by CalculateStatusBar outside landscape. Reports 0 in
    /// fullscreen.
    /// </summary>
    public double PaddingBottom
    {
        get
        {
            if (IsFullscreen)
                return 0;

            return _PaddingBottom;
        }
        set
        {
            if (_PaddingBottom != value)
            {
                _PaddingBottom = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(PaddingBottomTabsAndSafeInsets));
                OnPropertyChanged(nameof(BottomSafeInsetsOrKeyboard));
                OnPropertyChanged(nameof(KeyboardOffset));
            }
        }
    }
    /// <summary>
    /// Keyboard height minus the space the bottom padding and tabs already cover, and 0 when no
    /// keyboard is shown. With keyboard 300, padding 36 and tabs 50 the offset is 214. A keyboard
    /// shorter than 86 would give a negative offset, such as -26 for a keyboard of 60.
    /// </summary>
    public double KeyboardOffset
    {
        get
        {
            double val = 0;
            if (Keyboard > 0)
            {
                val = Keyboard;
                val -= PaddingBottom + BottomTabsHeightRequest;
            }
            return val;
        }
    }

    /// <summary>
    /// With a keyboard, this is the keyboard offset plus the under-tab padding: 214 + 66 = 280 in
    /// the running example. Otherwise it is 0 in fullscreen, or 36 + 66 = 102.
    /// </summary>
    public double PaddingBottomTabsAndSafeInsets
    {
        get
        {
            if (Keyboard > 0)
                return KeyboardOffset + BottomTabsUnderPadding;
            if (IsFullscreen)
                return 0;
            return PaddingBottom + BottomTabsUnderPadding;
        }
    }

    double _topPaddingHeightRequest;
    /// <summary>
    /// Statusbar + NavBar heights, also can be used for bottomtabs bottom margin. 
    /// </summary>
    public double TopPaddingHeightRequest
    {
        get => _topPaddingHeightRequest;
        set
        {
            if (_topPaddingHeightRequest != value)
            {
                _topPaddingHeightRequest = value;
                OnPropertyChanged();
            }
        }
    }

    double _PaddingClippedHeightRequest;
    public double PaddingClippedHeightRequest
    {
        get => _PaddingClippedHeightRequest;
        set
        {
            if (_PaddingClippedHeightRequest != value)
            {
                _PaddingClippedHeightRequest = value;
                OnPropertyChanged();
            }
        }
    }

    double _StatusBarHeightRequest;
    /// <summary>
    /// Statusbar height we can display content behind with our theme color
    /// </summary>
    public double StatusBarHeightRequest
    {
        get => _StatusBarHeightRequest;
        set
        {
            if (_StatusBarHeightRequest != value)
            {
                _StatusBarHeightRequest = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(NavBarPadding));
            }
        }
    }

    double _NavBarHeightRequest;
    /// <summary>
    /// NavBar height except statusbar
    /// </summary>
    public double NavBarHeightRequest
    {
        get => _NavBarHeightRequest;
        set
        {
            if (_NavBarHeightRequest != value)
            {
                _NavBarHeightRequest = value;
                OnPropertyChanged();
                OnPropertyChanged(nameof(NavBarPadding));
            }
        }
    }

    double _ClippedNavBarHeightRequest;
    /// <summary>
    /// NavBar clipped height
    /// </summary>
    public double ClippedNavBarHeightRequest
    {
        get => _ClippedNavBarHeightRequest;
        set
        {
            if (_ClippedNavBarHeightRequest != value)
            {
                _ClippedNavBarHeightRequest = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// The Orientation parameter shadows the property, and neither this method nor
    /// CalculateClippedNavBar reads it. Both return 0 while HideNavigation is set. Changing
    /// HideNavigation does not by itself trigger UpdateControls.
    /// </summary>
    public double CalculateNavBar(NorvoNia.Maui.Navigation.DeviceRotation Orientation)
    {
        if (HideNavigation)
            return 0;

        return DrawnUi.Maui.Draw.Super.NavBarHeight;
    }

    Thickness _NavAndTabsMargin;
    public Thickness NavAndTabsMargin
    {
        get => _NavAndTabsMargin;
        set
        {
            if (_NavAndTabsMargin != value)
            {
                _NavAndTabsMargin = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// The clipped navbar has a fixed height of 110 unless navigation is hidden.
    /// </summary>
    public double CalculateClippedNavBar(NorvoNia.Maui.Navigation.DeviceRotation Orientation)
    {
        if (HideNavigation)
            return 0;

        return 110;
    }

    /// <summary>
    /// Always returns the status bar height. As a side effect, outside landscape it sets
    /// PaddingBottom to the bottom inset plus 2 (inset 34 gives 36), or to 0 when there is no
    /// inset. In landscape, PaddingBottom keeps its previous value.
    /// </summary>
    protected double CalculateStatusBar(NorvoNia.Maui.Navigation.DeviceRotation Orientation)
    {
        var value = DrawnUi.Maui.Draw.Super.StatusBarHeight;

        if (Orientation != NorvoNia.Maui.Navigation.DeviceRotation.Landscape)
        {
            if (DrawnUi.Maui.Draw.Super.Screen.BottomInset > 0)
            {
                PaddingBottom = DrawnUi.Maui.Draw.Super.Screen.BottomInset + 2;
                return value;
            }
            else
            {
                PaddingBottom = 0;
            }
        }

        return value;
    }

    /// <summary>
    /// Unsubscribes first so that repeated calls, from the constructor and from each Initialize,
    /// leave exactly one InsetsChanged handler and one set of shell handlers.
    /// </summary>
    private void SubscribeToEvents()
    {
        UnsubscribeFromEvents();

        DrawnUi.Maui.Draw.Super.InsetsChanged += NeedUpdateInsets;

        SubscribeToShell();

        UpdateControls();

        // Runs once after about 10 ms to mark startup as finished.
        Tasks.StartTimerAsync(TimeSpan.FromMilliseconds(10),
            async () =>
            {
                StartupFinished = true;
                return false;
            }
        );
    }

    private void OnFocusedItemChanged(object sender, DrawnUi.Maui.Views.DrawnView.FocusedItemChangedArgs e)
    {
        if (e.IsFocused)
        {
            FocusedElement = e.Item;
            return;
        }

        FocusedElement = null;
    }

    /// <summary>
    /// Any inset change, such as a rotation or a system bar change, re-runs the full layout
    /// calculation.
    /// </summary>
    private void NeedUpdateInsets(object sender, EventArgs e)
    {
        UpdateControls();
    }

    /// <summary>
    /// Asks the shell to go back with animation. Does nothing before Initialize has set Shell.
    /// </summary>
    public async Task GoBack()
    {
        Shell?.GoBack(true);
    }

    /// <summary>
    /// MAUI raises this for bindable properties too. Any change to NoMenu, whether to true or
    /// false, sets both NoBell and NoFilter to true.
    /// </summary>
    protected override void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        base.OnPropertyChanged(propertyName);

        if (propertyName == nameof(NoMenu))
        {
            NoBell = true;
            NoFilter = true;
        }
    }

    bool _ShowGoBack;
    public bool ShowGoBack
    {
        get => _ShowGoBack;
        set
        {
            if (_ShowGoBack != value)
            {
                _ShowGoBack = value;
                OnPropertyChanged();
            }
        }
    }

    bool _CanGoBack = true;
    public bool CanGoBack
    {
        get => _CanGoBack;
        set
        {
            if (_CanGoBack != value)
            {
                _CanGoBack = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// Registered as the shell's back handler in Initialize. It always returns false, whatever
    /// animate is.
    /// </summary>
    public bool OnShellGoBack(bool animate)
    {
        return false;
    }

    /// <summary>
    /// Wraps GoBack with the base class's async command helper. Unlike the navbar command, it does
    /// not check GoBackCheckDenied.
    /// </summary>
    public ICommand CommandGoBack
    {
        get
        {
            return CreateAsyncCommand(GoBack);
        }
    }

    public void SetDrawerMenuIcon()
    {
        DrawerIconSource = "menu.svg";
    }

    string _DrawerIconSource;
    public string DrawerIconSource
    {
        get => _DrawerIconSource;
        set
        {
            if (_DrawerIconSource != value)
            {
                _DrawerIconSource = value;
                OnPropertyChanged();
            }
        }
    }

 

    /// <summary>
    /// Replaces any previous shell. The new shell becomes the main page and the back handler,
    /// events are resubscribed, and the old shell is disposed only after the new one is in place.
    /// Shell.Initialize runs at the end without waiting for the background paywall task.
    /// </summary>
    public void Initialize(string startupRoute)
    {
        var old = Shell;

        Shell = new AppShell();

        Microsoft.Maui.Controls.Application.Current.MainPage = Shell;
        DrawnUi.Maui.Controls.SkiaShell.OnShellGoBack = this;

        SubscribeToEvents();

        old?.Dispose();

        if (startupRoute == AppRoutes.Root.Item1)
        {
            // On first launch, drawing is paused until required data has loaded. A background task
            // polls every 100 ms, then notifies AdaptyManager, resumes drawing and shows the start
            // paywall to users without premium.
            if (old == null)
            {
                Shell.Canvas.DisableUpdates();

                Task.Run(async () =>
                {
                    while (!App.RequiredDataLoaded)
                    {
                        await Task.Delay(100);
                    }

                    App.Singletons.AdaptyManager.OnDataLoaded();
                    App.Shell.Canvas.EnableUpdates();

                    if (!App.Singletons.AdaptyManager.HasPremium)
                    {
                        await Shell.PushModalAsync(AppRoutes.PaywallStart.Item1, animated:false, useGestures:false, useSystemModal:true,
                            new Dictionary<string, object>()
                            {
                                { "navigatedFrom", AnalyticsSourceScreen.main.ToString() }
                            });
                    }
                }).ConfigureAwait(false);
            }
            else
            {
                // On re-initialization, data is already available, so AdaptyManager is notified
                // and drawing resumes immediately. Only the paywall push runs in the background.
                App.Singletons.AdaptyManager.OnDataLoaded();

                Shell.Canvas.EnableUpdates();

                Task.Run(async () =>
                {
                    if (!App.Singletons.AdaptyManager.HasPremium)
                    {
                        await Shell.PushModalAsync(AppRoutes.PaywallStart.Item1, animated: false, useGestures: false, useSystemModal: true,
                            new Dictionary<string, object>()
                            {
                                { "navigatedFrom", MLInsects.Services.GoogleAnalytics.AnalyticsSourceScreen.main.ToString() }
                            });
                    }

                    App.Shell.Canvas.EnableUpdates();
                }).ConfigureAwait(false);
            }
        }
        else
        {
            // Routes other than the root never pause drawing, so updates are enabled straight
            // away.
            Shell.Canvas.EnableUpdates();
        }

        Shell.Initialize(startupRoute);
    }


    public static readonly BindableProperty HasSearchProperty =
        BindableProperty.Create(nameof(HasSearch), typeof(bool), typeof(NavigationViewModel), false,
                        BindingMode.OneWay);

    public bool HasSearch
    {
        get => (bool)GetValue(HasSearchProperty);
        set => SetValue(HasSearchProperty, value);
    }

    public static readonly BindableProperty ShowLogoProperty =
                   BindableProperty.Create(nameof(ShowLogo), typeof(bool), typeof(NavigationViewModel), false,
                       BindingMode.OneWay);

    public bool ShowLogo
    {
        get => (bool)GetValue(ShowLogoProperty);
        set => SetValue(ShowLogoProperty, value);
    }

    public static readonly BindableProperty HideNavigationProperty =
                   BindableProperty.Create(nameof(HideNavigation), typeof(bool), typeof(NavigationViewModel), false,
                       BindingMode.OneWay);

    /// <summary>
    /// Read by CalculateNavBar and CalculateClippedNavBar. It takes effect on the next
    /// UpdateControls.
    /// </summary>
    public bool HideNavigation
    {
        get => (bool)GetValue(HideNavigationProperty);
        set => SetValue(HideNavigationProperty, value);
    }

    public static readonly BindableProperty NoMenuProperty =
               BindableProperty.Create(nameof(NoMenu), typeof(bool), typeof(NavigationViewModel), false,
                   BindingMode.OneWay);

    public bool NoMenu
    {
        get => (bool)GetValue(NoMenuProperty);
        set => SetValue(NoMenuProperty, value);
    }

    public static readonly BindableProperty HasNewNotificationsProperty =
              BindableProperty.Create(nameof(HasNewNotifications), typeof(bool), typeof(NavigationViewModel), false,
                  BindingMode.OneWay);

    public bool HasNewNotifications
    {
        get => (bool)GetValue(HasNewNotificationsProperty);
        set => SetValue(HasNewNotificationsProperty, value);
    }

    public static readonly BindableProperty NewNotificationsCountProperty =
                BindableProperty.Create(nameof(NewNotificationsCount), typeof(int), typeof(NavigationViewModel), 0,
                    BindingMode.OneWay);

    public int NewNotificationsCount
    {
        get => (int)GetValue(NewNotificationsCountProperty);
        set => SetValue(NewNotificationsCountProperty, value);
    }

    public static readonly BindableProperty VisiblePageProperty =
             BindableProperty.Create(nameof(VisiblePage), typeof(string), typeof(NavigationViewModel),
                 null,
                 BindingMode.OneWay);

    public string VisiblePage
    {
        get => (string)GetValue(VisiblePageProperty);
        set => SetValue(VisiblePageProperty, value);
    }

    public static readonly BindableProperty NoBellProperty =
          BindableProperty.Create(nameNoBell, typeof(bool), typeof(NavigationViewModel), false,
              BindingMode.OneWay);

    public bool NoBell
    {
        get => (bool)GetValue(NoBellProperty);
        set => SetValue(NoBellProperty, value);
    }

    public static readonly BindableProperty NoFilterProperty =
     BindableProperty.Create(nameNoFilter, typeof(bool), typeof(NavigationViewModel), false,
         BindingMode.OneWay);

    public bool NoFilter
    {
        get => (bool)GetValue(NoFilterProperty);
        set => SetValue(NoFilterProperty, value);
    }

    public string Build => MauiProgram.Build;

    /// <summary>
    /// Last write time, in local time, of the assembly file on disk. It is read from the file
    /// system on every access.
    /// </summary>
    public DateTime BuildTime => File.GetLastWriteTime(typeof(NavigationViewModel).Assembly.Location);

    /// <summary>
    /// Opens the special offer, reporting which action led there.
    /// </summary>
    public void OpenOffers(AnalyticsActionItem from)
    {
        Shell?.PushModalAsync(AppRoutes.PaywallOffer.Item1, true, true, true,
            new Dictionary<string, object> { { "navigatedFrom", from.ToString() } });
    }

    public string BuildDesc
    {
        get
        {
            // Combines the build string with BuildTime in the current culture's general short date
            // and time pattern.
            return $"Сборка {Build} от {BuildTime.ToString("g")}";
        }
    }

    public AppShell Shell
    { get; set; }

    private readonly IServiceProvider _services;
}
