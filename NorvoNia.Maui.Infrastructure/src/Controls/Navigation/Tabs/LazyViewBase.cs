/*
 * Provides a base content view for tab pages whose real content is supplied later by subclasses
 * through the abstract LoadLazyContent, LoadView and LoadViewAsync members. It holds the bindable
 * display settings the shell reads, such as the logo flag, title and accent colour. Turning on
 * UseActivityIndicator makes a centered running activity indicator the placeholder content.
 * IsLazyLoaded records whether loading happened, and Dispose tears down the content tree exactly
 * once.
 */
using NorvoNia.Maui.Controls;
using NorvoNia.Maui.Navigation;
using DrawnUi.Maui.Extensions;
using Microsoft.Maui.Controls.Internals;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

public abstract class LazyViewBase : ContentView, ILazyView,IDisposable,IAnimatableReveal
{
    #region ILazyPageImplementation

    public abstract void LoadLazyContent(Action<View> onLoaded);

    public abstract Task LoadViewAsync();
    public abstract void LoadView();

    /// <summary>
    /// Null whenever Content is not an ILazyPage, for example while the activity indicator
    /// placeholder is shown or before anything has been loaded.
    /// </summary>
    public ILazyPage Lazy => Content as ILazyPage;
    
    /// <summary>
    /// Changes visibility and forces invalidation
    /// </summary>
    /// <param name="state"></param>
    public void ChangeVisibility(bool state)
    {
        IsVisible = state;
        // A null Content is skipped, and only the visibility change happens. Otherwise the
        // content's measure is invalidated through the non-virtual helper from the MAUI internals
        // namespace, using the horizontal-options trigger.
        if (Content!=null)
            Content.InvalidateMeasureNonVirtual(InvalidationTrigger.HorizontalOptionsChanged);
    }

    #endregion
    
    #region FROM ILazyView

    private const string nameShowLogo = nameof(ILazyView.ShowLogo);
    private const string namePageTitle = nameof(ILazyView.PageTitle);

    public static readonly BindableProperty ShowLogoProperty =
        BindableProperty.Create(nameShowLogo, typeof(bool), typeof(ILazyView), false);


    public static readonly BindableProperty PageTitleProperty =
        BindableProperty.Create(namePageTitle, typeof(string), typeof(ILazyView), string.Empty);


    /// <summary>
    /// Page can have a logo. AppShell determines how to render it based on this value.
    /// </summary>
    public bool ShowLogo
    {
        get => (bool)GetValue(ShowLogoProperty);
        set => SetValue(ShowLogoProperty, value);
    }
    
    public string PageTitle
    {
        get => (string)GetValue(PageTitleProperty);
        set => SetValue(PageTitleProperty, value);
    }
    
    public static readonly BindableProperty AccentColorProperty = BindableProperty.Create(
        nameof(AccentColor), typeof(Color), typeof(ILazyView), Colors.Red, BindingMode.OneWay,
        propertyChanged: AccentColorChanged);

    private static void AccentColorChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        // Recolours only while the current content is the activity indicator. Once loaded content
        // has replaced it, a new AccentColor changes nothing here.
        if (((ILazyView)bindable).Content is ActivityIndicator act)
        {
            act.Color = (Color)newvalue;
        }
    }


    public Color AccentColor
    {
        get { return (Color)GetValue(AccentColorProperty); }
        set { SetValue(AccentColorProperty, value); }
    }

    public static readonly BindableProperty UseActivityIndicatorProperty =
        BindableProperty.Create(nameof(UseActivityIndicator), typeof(bool), typeof(ILazyView), false,
            BindingMode.OneWay,
            propertyChanged: UseActivityIndicatorChanged);

    private static void UseActivityIndicatorChanged(BindableObject bindable, object oldvalue, object newvalue)
    {
        var lazy = ((ILazyView)bindable);
        // Only true does anything: the new indicator replaces whatever Content was set, taking the
        // current AccentColor. Setting the property back to false leaves Content as it is.
        if ((bool)newvalue)
        {
            lazy.Content = new ActivityIndicator()
            {
                Color = lazy.AccentColor,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center,
                IsRunning = true
            };
        }
    }

    /// <summary>
    /// If True will display a centered activity indicator
    /// </summary>
    public bool UseActivityIndicator
    {
        get { return (bool)GetValue(UseActivityIndicatorProperty); }
        set { SetValue(UseActivityIndicatorProperty, value); }
    }

    /// <summary>
    /// Put True if the content supports lazy reveal animation
    /// </summary>
    public static readonly BindableProperty AnimateProperty =
        BindableProperty.Create(nameof(Animate), typeof(bool), typeof(ILazyView), false,
            BindingMode.OneWay);

    public bool Animate
    {
        get { return (bool)GetValue(AnimateProperty); }
        set { SetValue(AnimateProperty, value); }
    }

    private bool _isLoaded;

    protected bool disposed;

    /// <summary>
    /// True when page has called LoadView
    /// </summary>
    public bool IsLazyLoaded
    {
        get { return _isLoaded; }
        set
        {
            // Raises PropertyChanged only on a real change, so assigning true twice in a row
            // notifies once.
            if (_isLoaded != value)
            {
                _isLoaded = value;
                OnPropertyChanged(nameof(ILazyView.IsLazyLoaded));
            }
        }
    }

    /// <summary>
    /// Explicit interface member that forwards to ContentView.Content, so the static property
    /// callbacks, which cast to ILazyView, read and write the same content as the view.
    /// </summary>
    View ILazyView.Content
    {
        get => Content;
        set => Content = value;
    }


    #endregion

    #region IDisposable Support

    public void Dispose()
    {
        if (disposed) return;

        // Set before any teardown, so a second call returns at the guard above.
        disposed = true;

        (Content as IView)?.DisposeControlAndChildren();
        Content = null;
        // The content tree is disposed and detached before the platform handler is disconnected.
        Handler?.DisconnectHandler();
    }

    public bool IsDisposed => disposed;

    #endregion

    /// <summary>
    /// Empty override: the base ContentView implementation is not called from here.
    /// </summary>
    protected override void OnBindingContextChanged()
    {
    }
}
