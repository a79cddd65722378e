/*
 * A ContentView holding an ILazyPage; Dispose tears down content, page and handler once.
 */
using NorvoNia.Maui.Navigation;
using NorvoNia.Specials;
using DrawnUi.Maui.Extensions;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation;

public class LazyNavigationPage : ContentView, IDisposable
{
    public ILazyPage Page { get; set; }

    protected bool disposed = false;

    public void Dispose()
    {
        if (disposed)
            return;

        // Marked first so repeated Dispose calls return at the guard above.
        disposed = true;

        Content?.DisposeControlAndChildren();
        Content = null;

        Page?.Dispose();
        Page = null;

        // Handler can be null
        Handler?.DisconnectHandler();
    }
}
