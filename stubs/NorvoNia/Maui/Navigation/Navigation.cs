// Stand-in for the maker's navigation library (NorvoNia.Maui.Navigation, not in the repo): rotation, tab and lazy-view contracts.
namespace NorvoNia.Maui.Navigation;

public enum DeviceRotation
{
    Portrait,
    Landscape
}

/// <summary>
/// Raised when the device turns; Orientation is the new way it is held.
/// </summary>
public class RotationEventArgs : EventArgs
{
    public RotationEventArgs(DeviceRotation orientation)
    {
        Orientation = orientation;
    }

    public DeviceRotation Orientation { get; }
}

/// <summary>
/// Names a tab by its index, e.g. the tab tapped again while already selected.
/// </summary>
public class IndexArgs : EventArgs
{
    public IndexArgs(int index)
    {
        Index = index;
    }

    public int Index { get; }
}

/// <summary>
/// A page whose content is made on demand; disposing it releases that content.
/// </summary>
public interface ILazyPage : IDisposable
{
}

/// <summary>
/// A tab that is told when it comes into view.
/// </summary>
public interface ILazyTab
{
    void OnViewAppearing();
}

/// <summary>
/// Content that follows its host: rotation, coming into view and leaving it.
/// </summary>
public interface ILazyAware
{
    void UpdateControls(DeviceRotation orientation);

    void OnViewAppearing();

    void OnViewDisappearing();
}

/// <summary>
/// Marks the view that holds the tabs' views.
/// </summary>
public interface IViewsContainer
{
}
