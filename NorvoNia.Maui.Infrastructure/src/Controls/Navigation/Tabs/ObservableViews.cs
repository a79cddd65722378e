/*
 * Non-generic observable collection of MAUI views, adding only a constructor.
 */
using System.Collections.ObjectModel;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

public class ObservableViews : ObservableCollection<View>
{
    public ObservableViews(): base()
    {
    }
}
