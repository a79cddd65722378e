/*
 * Keeps several child views and shows the one at SelectedIndex, either by toggling visibility or,
 * in Carousel mode, by sliding the old and new views sideways. Update lays out every child for the
 * current index. AnimateToSelectedView runs the slide on the main thread and ends by calling
 * Update, and both record the shown view and its index for the next slide. Adding or removing
 * children, or changing Animation or ManualBusy, marks the grid busy until a timer clears it, and
 * the busy state sets the drawn opacity. Lazy views load when first shown, and appearing
 * notifications wait for the first size change.
 */
using System.ComponentModel;
using System.Linq.Dynamic.Core;
using NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;
using NorvoNia.Maui.Infrastructure.Models;
using NorvoNia.Maui.Navigation;
using DrawnUi.Maui.Infrastructure;
using DrawnUi.Maui.Models;
using Microsoft.Maui.Controls.Shapes;

namespace NorvoNia.Maui.Infrastructure.Controls
{
    public class GridSwitchable : Grid, IDisposable
    {
        /// <summary>
        /// Used only when AnimationEasing is null: f(x) = (x-1)²((c+1)(x-1)+c)+1 with c =
        /// _sideCoeff (0.55). It gives f(0)=0 and f(1)=1 and passes the target before settling,
        /// e.g. f(0.5)≈0.944 and f(0.8)≈1.0096, so a sliding view overshoots slightly and comes
        /// back.
        /// </summary>
        private readonly Easing _easing = new Easing((x) => (x - 1) * (x - 1) * ((_sideCoeff + 1) * (x - 1) + _sideCoeff) + 1);

        /// <summary>
        /// Subscribes to size changes before the first Update, because carousel offsets are
        /// multiples of Width and must be recomputed on resize.
        /// </summary>
        public GridSwitchable()
        {
            SizeChanged += OnResized;
            Update();
        }

        /// <summary>
        /// Backing field of IsBusy, set through UpdateBusyTimer and cleared by OnTimer.
        /// </summary>
        private bool _IsBusy;

        /// <summary>
        /// When IsBusy or ManualBusy is set, the drawn base opacity jumps to IsBusyOpacity at once;
        /// otherwise it fades back to the Opacity property over AnimationSpeed ms. BusyChanged is
        /// raised on every call, not only on a change, and Update calls this each time it runs.
        /// </summary>
        public void UpdateStyle()
        {
            if (IsBusy || ManualBusy)
            {
                base.Opacity = IsBusyOpacity;

                BusyChanged?.Invoke(this, true);
            }
            else
            {
                // The fade is started without awaiting it; if starting it throws, the opacity is
                // set directly instead.
                try
                {
                    this.FadeTo(Opacity, (uint)AnimationSpeed);
                }
                catch (Exception e)
                {
                    base.Opacity = Opacity;
                }

                BusyChanged?.Invoke(this, false);
            }
        }

        /// <summary>
        /// Passed to AnimateToSelectedView as canAnimate when SelectedIndex changes in Carousel
        /// mode; false makes the slide take zero time.
        /// </summary>
        public bool Animate
        {
            get => (bool)GetValue(AnimateProperty);
            set => SetValue(AnimateProperty, value);
        }
        /// <summary>
        /// True while the slide dispatched by AnimateToSelectedView runs; while set, further slides
        /// are retried after one second.
        /// </summary>
        public bool IsAnimating
        {
            get => (bool)GetValue(IsAnimatingProperty);
            set => SetValue(IsAnimatingProperty, value);
        }
        public double LeftPan
        {
            get => (double)GetValue(LeftPanProperty);
            set => SetValue(LeftPanProperty, value);
        }
        public double RightPan
        {
            get => (double)GetValue(RightPanProperty);
            set => SetValue(RightPanProperty, value);
        }

        /// <summary>
        /// Only a real change restyles and notifies, so repeated true values from UpdateBusyTimer
        /// do nothing after the first.
        /// </summary>
        public bool IsBusy
        {
            get { return _IsBusy; }
            set
            {
                if (_IsBusy != value)
                {
                    _IsBusy = value;
                    UpdateStyle();

                    OnPropertyChanged();
                }
            }
        }


        private const string nameLeftPan = "LeftPan";
        private const string nameRightPan = "RightPan";

        /// <summary>
        /// IsBusy changed
        /// </summary>
        public event EventHandler<bool> BusyChanged;

        /// <summary>
        /// Makes Dispose act only once.
        /// </summary>
        protected bool disposed;

        /// <summary>
        /// Re-lays children out first so carousel offsets use the new Width, then marks the grid
        /// rendered and rebuilds the clip.
        /// </summary>
        void OnResized(object sender, EventArgs e)
        {
            Update();
            OnSizeChanged(sender, e);
		}

        /// <summary>
        /// Only detaches the resize handler; a second call returns at once.
        /// </summary>
        public void Dispose()
        {
            if (disposed)
                return;

            disposed = true;

            SizeChanged -= OnResized;
        }

        protected override void OnChildAdded(Element view)
        {
            // Children.Count - 1 is the last position, where an appended child sits. Each added
            // child marks the grid busy and restarts the busy delay, then Update places the new
            // child beside or behind the selection.
            var index = this.Children.Count - 1;

            UpdateBusyTimer(index);

            base.OnChildAdded(view);

            SetBindings();
            Update();
        }

        protected override void OnChildRemoved(Element child, int oldLogicalIndex)
        {
            // Removal also marks the grid busy and re-lays out; Update clamps SelectedIndex if it
            // now points past the last child.
            UpdateBusyTimer(oldLogicalIndex);

            base.OnChildRemoved(child, oldLogicalIndex);

            Update();
        }

        /// <summary>
        /// True only for the direct neighbours of SelectedIndex, with no wrap-around: with
        /// SelectedIndex 2, indices 1 and 3 are near but 0 is not, and even with Loop the last
        /// child is not near index 0.
        /// </summary>
        public bool IsNearSelected(int index)
        {
            if ((index == SelectedIndex + 1) || (index == SelectedIndex - 1)) return true;
            return false;
        }

        public void SelectIndex()
        {
            // lastIndex is set only by Update, so this skips work when the index has not changed
            // since the last full layout. Carousel mode hands off to the slide; other modes keep
            // only the selected child visible.
            if (lastIndex == SelectedIndex || Children == null || Children.Count < 1) return;

            var i = -1;
            if (Animation == GridSwitchableAnimation.Carousel)
            {
                AnimateToSelectedView(Animate);
            }
            else
            {
                foreach (View view in Children)
                {
                    i++;
                    if (i == SelectedIndex)
                    {
                        view.IsVisible = true;
                    }
                    else
                    {
                        view.IsVisible = false;
                    }
                }
            }
        }

        public void UpdateControls(DeviceRotation orientation)
        {
        }

        /// <summary>
        /// Raised with true before and false after a lazy view loads in ShowView.
        /// </summary>
        public event EventHandler<bool> IsLazyLoading;
        /// <summary>
        /// Raised with the loaded content once a lazy view has finished loading.
        /// </summary>
        public event EventHandler<View> LoadedLazyView;

        /// <summary>
        /// Loads the child first when it is an ILazyView not yet loaded, then shows it at rest and
        /// makes it ActiveView. Being async void, callers such as Update do not wait for it, so the
        /// visibility and ActiveView changes can land after the short delays.
        /// </summary>
        async void ShowView(View view, bool animate)
        {
            var lazyView = view as ILazyView;
            if (lazyView != null && !lazyView.IsLazyLoaded)
            {
                IsLazyLoading?.Invoke(this, true);
                // Each 10 ms delay returns control to the caller before the next step runs.
                await Task.Delay(10);
                lazyView.LoadView();

                IsLazyLoading?.Invoke(this, false);
                await Task.Delay(10);
                this.LoadedLazyView?.Invoke(this, lazyView.Content);
            }

            // Appearing is sent only once the grid has been sized; before that, OnSizeChanged
            // sends it to ActiveView on the first resize.
            if (IsRendered)
            {
                SendOnAppearing(view);
            }
            view.IsVisible = true;
            view.TranslationX = 0;
            view.TranslationY = 0;
            view.Opacity = 1.0;
            
            // For a lazy view, ActiveView becomes the loaded content rather than the wrapper, so
            // later appearing notifications target the content.
            if (lazyView != null)
                view = lazyView.Content;

            ActiveView = view;
        }

        /// <summary>
        /// While IsRendered is still false, sends the appearing notification that ShowView held
        /// back, then marks the grid rendered and fits the clip to the new size.
        /// </summary>
        void OnSizeChanged(object sender, EventArgs e)
        {
            if (!IsRendered && ActiveView != null)
            {
                SendOnAppearing(ActiveView);
            }
            IsRendered = true;

            ClipMe();
        }

        private bool _IsRendered;

        public bool IsRendered
        {
            get { return _IsRendered; }
            set
            {
                if (_IsRendered != value)
                {
                    _IsRendered = value;
                    this.OnPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A RoundRectangleGeometry in ClipWith gives only its corner radius, applied over a
        /// 0,0,Width,Height rectangle; any other geometry or null clears Clip. With a zero width or
        /// height the existing clip is kept.
        /// </summary>
        private void ClipMe()
        {
            if (Width > 0 && Height > 0)
            {
                var clip = ClipWith as RoundRectangleGeometry;
                if (clip != null)
                {
                    Clip = new RoundRectangleGeometry(clip.CornerRadius, new Rect(0, 0, Width, Height));
                }
                else Clip = null;
            }
        }

        public static readonly BindableProperty AnimateProperty = BindableProperty.Create(
            nameof(Animate),
            typeof(bool),
            typeof(GridSwitchable),
            defaultValue: true,
            defaultBindingMode: BindingMode.OneWayToSource);


        public static readonly BindableProperty IsAnimatingProperty = BindableProperty.Create(
            nameof(IsAnimating),
            typeof(bool),
            typeof(GridSwitchable),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWayToSource);

        public static readonly BindableProperty LeftPanProperty = BindableProperty.Create(
            nameof(LeftPan),
            typeof(double),
            typeof(GridSwitchable),
            defaultValue: ((double)0),
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty RightPanProperty = BindableProperty.Create(
            nameof(RightPan),
            typeof(double),
            typeof(GridSwitchable),
            defaultValue: ((double)0),
            defaultBindingMode: BindingMode.OneWay);


        /// <summary>
        /// No change callback, so a new ClipWith value is applied at the next size change through
        /// ClipMe.
        /// </summary>
        public static readonly BindableProperty ClipWithProperty = BindableProperty.Create(propertyName: nameof(ClipWith),
            returnType: typeof(Geometry), declaringType: typeof(GridSwitchable), defaultValue: null, defaultBindingMode: BindingMode.OneWay);

        public Geometry ClipWith
        {
            get { return (Geometry)GetValue(ClipWithProperty); }
            set
            {
                SetValue(ClipWithProperty, value);
            }
        }

        /// <summary>
        /// Overshoot coefficient read by _easing each time it is evaluated; a larger value
        /// overshoots further.
        /// </summary>
        private static readonly double _sideCoeff = 0.55;

        /// <summary>
        /// Only ILazyTab views are notified; others are ignored.
        /// </summary>
        public void SendOnAppearing(View view)
        {
            if (view is ILazyTab lazyTab)
            {
                lazyTab.OnViewAppearing();
            }
        }

        /// <summary>
        /// Moves to the selected view with a zero-duration slide.
        /// </summary>
        void ResetSlide()
        {
            AnimateToSelectedView(false);
        }

        /// <summary>
        /// Retries AnimateToSelectedView after the given seconds with the given canAnimate flag.
        /// The timer is created on first use; later calls call Restart on the same timer with the
        /// latest flag rather than creating another.
        /// </summary>
        protected void LauchTimerOnLock(int seconds, bool args)
        {
            if (TimerUpdateLocked == null)
            {
                TimerUpdateLocked = new RestartingTimer<bool>(TimeSpan.FromSeconds(seconds), (bool passed) =>
                {
                    AnimateToSelectedView(passed);
                });

                TimerUpdateLocked.Start(args);
            }
            else TimerUpdateLocked.Restart(args);
        }

        /// <summary>
        /// Guards the synchronous part of AnimateToSelectedView against re-entry. It is released as
        /// soon as the slide is dispatched, after which IsAnimating takes over.
        /// </summary>
        private bool _lockUpdate;

        private bool retryUpdateAfterError = true;

        public View PreviousVisibleView { get; set; }
        /// <summary>
        /// Most recently shown child, or a lazy view's loaded content; the first resize sends it
        /// the appearing notification.
        /// </summary>
        public View ActiveView { get; set; }
        /// <summary>
        /// -1 means no view has been shown yet, which makes AnimateToSelectedView skip the slide
        /// and just record the new view.
        /// </summary>
        protected int PreviousVisibleViewIndex = -1;

        /// <summary>
        /// If a slide is running or the method is re-entered, it retries in one second. A slide
        /// runs only when the previous view is still visible and has a valid, different index;
        /// otherwise the new view is just recorded and Update places it. A SelectedIndex past the
        /// last child throws inside the try and is only logged.
        /// </summary>
        private void AnimateToSelectedView(bool canAnimate = true)
        {
            if (SelectedIndex < 0)
                return;

            if (IsAnimating || _lockUpdate)
            {
                LauchTimerOnLock(1, canAnimate);
                return;
            }

            _lockUpdate = true;

#pragma warning disable CS8600, CS8602
            try
            {
                var newVisibleView = Children[SelectedIndex] as View;
                bool shown = false;

                // Set before dispatching so the block at the end does not also record the new view
                // and run Update, which would reposition children before the slide starts.
                var animationIsGonnaStart = false;

                View previousVisibleView = PreviousVisibleView;
                if (previousVisibleView != newVisibleView)
                {
                    if (previousVisibleView != null && previousVisibleView.IsVisible && (PreviousVisibleViewIndex != SelectedIndex) && (PreviousVisibleViewIndex > -1))
                    {
                        if (!IsAnimating)
                        {
                            animationIsGonnaStart = true;

                            // IsAnimating is set inside the dispatched work. Its finally block
                            // records the new view and index, runs Update and clears IsAnimating
                            // whether the slide succeeds or fails.
                            MainThread.BeginInvokeOnMainThread(async () =>
                            {
                                try
                                {
                                    IsAnimating = true;

                                    newVisibleView.IsVisible = true;
                                    shown = true;

                                    double translateTo = this.Width;

                                    var easing = this._easing;
                                    if (this.AnimationEasing != null)
                                        easing = this.AnimationEasing;

                                    uint speed = (uint)AnimationSpeed;
                                    // With canAnimate false the slide still runs, but with zero
                                    // duration, so the views jump into place.
                                    if (!canAnimate)
                                        speed = 0;

                                    // translateTo is where the new view starts, and its negation
                                    // is where the old view ends. Moving to a higher index, the
                                    // new view enters from +Width. With Loop, going from the first
                                    // to the last child counts as moving back and last to first as
                                    // forward: with 3 children, 0 to 2 gives -Width.
                                    if (SelectedIndex > PreviousVisibleViewIndex)
                                    {
                                        if (Loop && PreviousVisibleViewIndex == 0 && SelectedIndex == Children.Count - 1)
                                            translateTo = -this.Width;
                                        else
                                            translateTo = this.Width;
                                    }
                                    else
                                    {
                                        if (Loop && PreviousVisibleViewIndex == Children.Count - 1 && SelectedIndex == 0)
                                            translateTo = this.Width;
                                        else
                                            translateTo = -this.Width;
                                    }


                                    // Without Loop the direction follows index order alone, with
                                    // no wrap cases.
                                    if (!Loop)
                                    {
                                        if (SelectedIndex > PreviousVisibleViewIndex)
                                        {
                                            translateTo = this.Width;
                                        }
                                        else
                                        {
                                            translateTo = -this.Width;
                                        }
                                    }



                                    // Places the new view off-screen instantly and makes both
                                    // views fully opaque before the two moves start together.
                                    await newVisibleView.TranslateTo(translateTo, 0, 0);
                                    await newVisibleView.FadeTo(1, 0);
                                    await previousVisibleView.FadeTo(1, 0);


                                    // Both views move by the same distance with the same easing
                                    // and duration, so they stay edge to edge throughout.
                                    var t1 = previousVisibleView.TranslateTo(-translateTo, 0, speed, easing);
                                    var t2 = newVisibleView.TranslateTo(0, 0, speed, easing);

                                    await Task.WhenAll(t1, t2);

                                    newVisibleView.TranslationX = 0;
                                    newVisibleView.TranslationY = 0;

                                    ActiveView = newVisibleView;

                                    ActiveView.IsVisible = true;
                                }
                                catch (Exception e)
                                {
                                    Console.WriteLine(e);
                                }
                                finally
                                {
                                    newVisibleView.TranslationX = 0;
                                    newVisibleView.TranslationY = 0;
                                    PreviousVisibleViewIndex = SelectedIndex;
                                    PreviousVisibleView = newVisibleView;

                                    // Update re-lays out all children for the final index, putting
                                    // neighbours at ±Width and hiding the rest.
                                    Update();

                                    IsAnimating = false;
                                }
                            });
                        }
                    }

                    // No slide was dispatched: record the new view directly and lay out at once.
                    if (!animationIsGonnaStart)
                    {
                        PreviousVisibleView = newVisibleView;
                        PreviousVisibleViewIndex = SelectedIndex;

                        Update();
                        IsAnimating = false;
                    }
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
            finally
            {
                _lockUpdate = false;
            }
#pragma warning restore CS8600, CS8602
        }

        /// <summary>
        /// Created by the first blocked call to AnimateToSelectedView and reused afterwards.
        /// </summary>
        protected RestartingTimer<bool>? TimerUpdateLocked;

        /// <summary>
        /// Drives OnTimer, which clears IsBusy. It is created once with the IsBusyDelay of that
        /// moment, so later changes to IsBusyDelay do not affect it.
        /// </summary>
        protected RestartingTimer<int> TimerVisibleCellIndexChanged;

        private void OnTimer(int index)
        {
            IsBusy = false;
        }

        /// <summary>
        /// Marks the grid busy at once and starts or restarts the timer that clears it. With the
        /// default 1500 ms delay and IsBusyOpacity of 1, the grid reports busy for about 1.5 s but
        /// looks unchanged unless IsBusyOpacity is lowered.
        /// </summary>
        protected void UpdateBusyTimer(int index)
        {
            IsBusy = true;

            if (TimerVisibleCellIndexChanged == null)
            {
                TimerVisibleCellIndexChanged = new RestartingTimer<int>(TimeSpan.FromMilliseconds(IsBusyDelay), OnTimer);
                TimerVisibleCellIndexChanged.Start(index);
            }
            else TimerVisibleCellIndexChanged.Restart(index);
        }

        /// <summary>
        /// Starts at -1 so the first SelectIndex call never skips.
        /// </summary>
        protected int lastIndex = -1;

        /// <summary>
        /// Layout only runs with two or more children, so a single child keeps whatever visibility
        /// it has. Exceptions are logged, not rethrown.
        /// </summary>
        public void Update()
        {
            try
            {
                UpdateStyle();

                if (Children == null)
                    return;

                if (Children.Count > 1)
                {
                    // Clamps an index left past the end after removals. Setting SelectedIndex
                    // fires OnSelectedIndexChanged, so this re-enters either the slide or Update.
                    if (SelectedIndex > Children.Count - 1)
                    {
                        SelectedIndex = Children.Count - 1;
                    }

                    var i = -1;

                    // Children before the selection wait at -Width and those after it at +Width,
                    // visible only when adjacent. With 4 children and SelectedIndex 1, child 0 is
                    // at -Width and visible, child 2 is at +Width and visible, and child 3 is at
                    // +Width and hidden.
                    if (Animation == GridSwitchableAnimation.Carousel)
                    {
                        foreach (View view in Children)
                        {
                            i++;

                            if (i == SelectedIndex)
                            {
                                view.IsVisible = true;
                                view.TranslationX = 0;
                                // ShowView runs on every Update, including resizes, but loads a
                                // lazy view only once.
                                ShowView(view, true);
                            }
                            else
                            {
                                if (i < SelectedIndex)
                                {
                                    view.TranslationX = -this.Width;
                                }
                                else
                                {
                                    view.TranslationX = this.Width;
                                }

                                view.IsVisible = IsNearSelected(i);
                            }
                        }
                    }
                    else
                    {
                        foreach (View view in Children)
                        {
                            i++;

                            if (i == SelectedIndex)
                            {
                                view.IsVisible = true;
                                ShowView(view, true);
                            }
                            else
                            {
                                view.IsVisible = false;
                            }
                        }
                    }

                    // A negative SelectedIndex falls back to child 0, so PreviousVisibleViewIndex
                    // never stays negative after a layout with two or more children.
                    int previousVisibleIndex = 0;
                    if (SelectedIndex > 0)
                        previousVisibleIndex = SelectedIndex;
                    PreviousVisibleView = Children[previousVisibleIndex] as View;
                    PreviousVisibleViewIndex = previousVisibleIndex;
                }

                lastIndex = SelectedIndex;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
            }
        }


        void SetBindings()
        {
        }


        public IList<INotifyPropertyChanged> ChildrenContext
        {
            get { return (IList<INotifyPropertyChanged>)GetValue(ChildrenContextProperty); }
            set { SetValue(ChildrenContextProperty, value); }
        }

        public static readonly BindableProperty ChildrenContextProperty =
            BindableProperty.Create(propertyName: "ChildrenContext",
                returnType: typeof(IList<INotifyPropertyChanged>), declaringType: typeof(GridSwitchable), defaultValue: null,
                defaultBindingMode: BindingMode.OneWay, propertyChanged: (bindable, value, newValue) => {
                    var self = bindable as GridSwitchable;
                    if (self != null)
                        self.SetBindings();
                });


        /// <summary>
        /// Opacity drawn while busy; the default of 1 leaves the look unchanged.
        /// </summary>
        public double IsBusyOpacity
        {
            get { return (double)GetValue(IsBusyOpacityProperty); }
            set { SetValue(IsBusyOpacityProperty, value); }
        }

        public static readonly BindableProperty IsBusyOpacityProperty =
            BindableProperty.Create(propertyName: nameof(IsBusyOpacity),
            returnType: typeof(double), declaringType: typeof(GridSwitchable), defaultValue: ((double)1),
            defaultBindingMode: BindingMode.OneWay);


        /// <summary>
        /// Milliseconds the busy state lasts; read only when the busy timer is first created.
        /// </summary>
        public int IsBusyDelay
        {
            get { return (int)GetValue(IsBusyDelayProperty); }
            set { SetValue(IsBusyDelayProperty, value); }
        }

        public static readonly BindableProperty IsBusyDelayProperty =
            BindableProperty.Create(propertyName: nameof(IsBusyDelay),
            returnType: typeof(int), declaringType: typeof(GridSwitchable), defaultValue: 1500,
            defaultBindingMode: BindingMode.OneWay);

        private const string nameIsBusyOpacity = "IsBusyOpacity";
        private const string nameIsBusyDelay = "IsBusyDelay";


        /// <summary>
        /// Has the same name as VisualElement.Opacity and hides it. It holds the resting opacity,
        /// while UpdateStyle sets or fades base.Opacity, which is what gets drawn. With no change
        /// callback, a new value shows at the next UpdateStyle.
        /// </summary>
        public double Opacity
        {
            get { return (double)GetValue(OpacityProperty); }
            set { SetValue(OpacityProperty, value); }
        }

        public static readonly BindableProperty OpacityProperty =
            BindableProperty.Create(propertyName: nameOpacity,
            returnType: typeof(double), declaringType: typeof(GridSwitchable), defaultValue: ((double)1),
            defaultBindingMode: BindingMode.OneWay);



        /// <summary>
        /// Easing for the carousel slide; the built-in _easing is used only when this is set to
        /// null.
        /// </summary>
        public Easing AnimationEasing
        {
            get { return (Easing)GetValue(AnimationEasingProperty); }
            set { SetValue(AnimationEasingProperty, value); }
        }

        public static readonly BindableProperty AnimationEasingProperty =
            BindableProperty.Create(propertyName: nameAnimationEasing,
                returnType: typeof(Easing), declaringType: typeof(GridSwitchable), defaultValue: GridSwitchableEasing.Custom,
                defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Duration in milliseconds of both the slide and the fade back from busy; default 180.
        /// </summary>
        public int AnimationSpeed
        {
            get { return (int)GetValue(AnimationSpeedProperty); }
            set { SetValue(AnimationSpeedProperty, value); }
        }

        public static readonly BindableProperty AnimationSpeedProperty =
            BindableProperty.Create(propertyName: nameAnimationSpeed,
            returnType: typeof(int), declaringType: typeof(GridSwitchable), defaultValue: 180,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Two-way by default, so the clamp in Update also reaches a bound source.
        /// </summary>
        public int SelectedIndex
        {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }

        public static readonly BindableProperty SelectedIndexProperty =
            BindableProperty.Create(propertyName: nameSelectedIndex,
            returnType: typeof(int), declaringType: typeof(GridSwitchable), defaultValue: 0,
            defaultBindingMode: BindingMode.TwoWay, propertyChanged: OnSelectedIndexChanged);


        /// <summary>
        /// Changing the mode marks the grid busy and re-lays out all children.
        /// </summary>
        public GridSwitchableAnimation Animation
        {
            get { return (GridSwitchableAnimation)GetValue(AnimationProperty); }
            set { SetValue(AnimationProperty, value); }
        }

        public static readonly BindableProperty AnimationProperty =
            BindableProperty.Create(propertyName: nameAnimation,
            returnType: typeof(GridSwitchableAnimation), declaringType: typeof(GridSwitchable), defaultValue: GridSwitchableAnimation.None,
            defaultBindingMode: BindingMode.OneWay, propertyChanged: OnNeedUpdate);



        /// <summary>
        /// Only changes the slide direction at the wrap between the first and last child;
        /// SelectedIndex itself and IsNearSelected never wrap.
        /// </summary>
        public bool Loop
        {
            get { return (bool)GetValue(LoopProperty); }
            set { SetValue(LoopProperty, value); }
        }

        public static readonly BindableProperty LoopProperty =
            BindableProperty.Create(propertyName: nameLoop,
            returnType: typeof(bool), declaringType: typeof(GridSwitchable), defaultValue: false,
            defaultBindingMode: BindingMode.OneWay);


        /// <summary>
        /// Forces busy styling regardless of the timer. A change also starts the timer, so IsBusy
        /// turns true for IsBusyDelay ms even when ManualBusy is switched off.
        /// </summary>
        public bool ManualBusy
        {
            get { return (bool)GetValue(ManualBusyProperty); }
            set { SetValue(ManualBusyProperty, value); }
        }

        public static readonly BindableProperty ManualBusyProperty =
            BindableProperty.Create(propertyName: nameManualBusy,
            returnType: typeof(bool), declaringType: typeof(GridSwitchable), defaultValue: false,
            defaultBindingMode: BindingMode.OneWay, propertyChanged: OnNeedUpdate);

        /// <summary>
        /// Shared callback for Animation and ManualBusy: starts the busy timer with index -1, then
        /// runs a full Update.
        /// </summary>
        private static void OnNeedUpdate(BindableObject bindable, object oldvalue, object newvalue)
        {
            var self = bindable as GridSwitchable;
            if (self != null)
            {
                self.UpdateBusyTimer(-1);
                self.Update();
            }
        }

        /// <summary>
        /// Carousel mode slides to the new index, honouring Animate; any other mode re-lays out
        /// immediately.
        /// </summary>
        private static void OnSelectedIndexChanged(BindableObject bindable, object oldvalue, object newvalue)
        {
            var self = bindable as GridSwitchable;
            if (self != null)
            {
                if (self.Animation == GridSwitchableAnimation.Carousel)
                    self.AnimateToSelectedView(self.Animate);
                else
                    self.Update();
            }
        }

        /// <summary>
        /// Property names used when the bindable properties above are registered.
        /// </summary>
        const string nameOpacity = "Opacity";
        const string nameAnimationEasing = "AnimationEasing";
        const string nameAnimationSpeed = "AnimationSpeed";
        const string nameSelectedIndex = "SelectedIndex";
        const string nameAnimation = "Animation";
        const string nameLoop = "Loop";
        const string nameManualBusy = "ManualBusy";
    }
}
