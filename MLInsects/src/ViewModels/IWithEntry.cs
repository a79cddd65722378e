namespace MLInsects.ViewModels;

/// <summary>
/// A view model behind a screen with a text entry.
/// </summary>
public interface IWithEntry
{
    /// <summary>
    /// Whether the entry takes the focus when the screen appears.
    /// </summary>
    bool ShouldAutoFocus();
}
