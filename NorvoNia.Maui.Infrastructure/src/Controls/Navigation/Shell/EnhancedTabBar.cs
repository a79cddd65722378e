/*
 * Subclasses the MAUI Shell TabBar with an empty constructor and no added members.
 */
namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Shell;

public class EnhancedTabBar : TabBar
{
    public EnhancedTabBar()
    {
    }
}
