using DrawnUi.Maui.Draw;

namespace NorvoNia.Maui.Infrastructure;

/// <summary>
/// Shows errors of views while they are built.
/// </summary>
public static class Designer
{
    /// <summary>
    /// Shows the exception in place of the view (through the drawn UI's exception display, which also logs it).
    /// </summary>
    public static void DisplayException(Element view, Exception e)
    {
        Super.DisplayException(view, e);
    }
}
