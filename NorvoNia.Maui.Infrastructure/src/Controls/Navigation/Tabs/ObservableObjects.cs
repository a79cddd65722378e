/*
 * Non-generic observable collection of property-notifying objects, adding only a parameterless
 * constructor.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

public class ObservableObjects : ObservableCollection<INotifyPropertyChanged>
{
    public ObservableObjects(): base()
    {
    }
}
