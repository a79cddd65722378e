/*
 * A single callback that receives the last visible list index.
 */
namespace NorvoNia.Maui.Infrastructure.Interfaces;

public interface IInfiniteListLoader
{
    void OnScroll(
        int
            lastVisibleIndex);
}
