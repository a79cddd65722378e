using NorvoNia.Maui.Navigation;
using NorvoNia.Specials;
using NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;
using System;
using System.Threading.Tasks;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation;

/// <summary>
/// Tab host that creates a TView only when first asked to and shows it in place of the placeholder.
/// </summary>
public class LazyView<TView> : LazyViewBase, ILazyTab
    where TView : View, new()
{
    /// <summary>
    /// False and never changed here, so the constructor never builds the spinner grid.
    /// </summary>
    private static bool ShowActivityIndicator = false; 

    private object lockThis = new();

    public LazyView()
    {
        if (ShowActivityIndicator)
        {
            Grid grid = new Grid();
            grid.Children.Add(new ActivityIndicator
            {
                IsRunning = true,
                IsVisible = true,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            });
            Content = grid;
        }
    }

    //it could be constructor based because user normally wants to pass something in, 
    //but we cant  because of non generic base class LazyNavigationPage requires default constructor,
    //otherwise I dunno what to change if we want to set content from a background thread also
    public override void LoadLazyContent(Action<View> onLoaded)
    {
        

        // On later calls the existing view is shown at full opacity and passed to the callback
        // again, with no new view made.
        if (IsLazyLoaded)
        {
            Content.Opacity = 1;
            onLoaded?.Invoke(Content);
        }
        else
        {
            try
            {

                // The view is made on the calling thread, and only the assignment to Content and
                // the fade run on the dispatcher.
                var view = Activator.CreateInstance<TView>();

                // Runs later, so when onLoaded fires Content is already this view.
                Dispatcher.Dispatch(() =>
                {
                    // Starts almost invisible so the 750 ms fade to 1 is seen.
                    view.Opacity = 0.01;
                    Content = view;
                    
                    // The callback runs on the UI thread.
                    onLoaded?.Invoke(view);

                   Content.FadeTo(1, 750).ConfigureAwait(false);
                });

                // Set before the dispatched block runs so a second call does not create a second
                // view. Until that block runs, Content is still the old value, so a call in
                // between would set the opacity of the old Content.
                IsLazyLoaded = true; //setting this before content viewis actually set! to prevent creating it twice, SO SET ONLY ONCE!
            }
            catch (Exception ex)
            {
                Designer.DisplayException(this, ex);

            }
        }
    }

    public override async Task LoadViewAsync()
    {
        try
        {

            // Unlike LoadLazyContent, here the flag is set only after the fade ends. Two calls at
            // the same time can each build a view.
            if (IsLazyLoaded)
            {
                Content.Opacity = 1;
                return;
            }

            var view = Activator.CreateInstance<TView>();
            view.Opacity = 0.01;
            Content = view;

            await Content.FadeTo(1, 750).ConfigureAwait(false);

            IsLazyLoaded = true;
        }
        catch (Exception ex)
        {
            Designer.DisplayException(this, ex);
        }
    }

    public override void LoadView()
    {
        if (IsLazyLoaded)
        {
            return;
        }

        try
        {
            // Set before the view is made, so if the constructor throws the view is never tried
            // again.
            IsLazyLoaded = true;

            Content = Activator.CreateInstance<TView>();
            
        }
        catch (Exception ex)
        {
            Designer.DisplayException(this, ex);
        }
    }

    public virtual void UpdateControls(NorvoNia.Maui.Navigation.DeviceRotation orientation)
    {
        if (!IsLazyLoaded)
            return;

        // Only content that is ILazyAware is passed the update.
        if (this.Content is ILazyAware)
        {
            ((ILazyAware)Content).UpdateControls(orientation);
        }
    }

    public virtual void OnViewAppearing()
    {
        if (!IsLazyLoaded)
            return;

        if (this.Content is ILazyAware)
        {
            ((ILazyAware)Content).OnViewAppearing();
        }
    }

    public virtual void OnViewDisappearing()
    {
        if (!IsLazyLoaded)
            return;

        if (this.Content is ILazyAware)
        {
            ((ILazyAware)Content).OnViewDisappearing();
        }
    }

    public virtual void KeyboardResized(double size)
    {

    }
}
