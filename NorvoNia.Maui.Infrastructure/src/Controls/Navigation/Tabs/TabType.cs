/*
 * Two tab layout modes: Fixed and Scrollable.
 */
namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

public enum TabType
{
    Fixed,
    Scrollable
}
