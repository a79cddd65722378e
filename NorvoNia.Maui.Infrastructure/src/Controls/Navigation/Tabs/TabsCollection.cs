/*
 * Observable list of TabItem objects, adding only a parameterless constructor.
 */
using System.Collections.ObjectModel;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

public class TabsCollection : ObservableCollection<TabItem>
{
    public TabsCollection(): base()
    {
    }
}
