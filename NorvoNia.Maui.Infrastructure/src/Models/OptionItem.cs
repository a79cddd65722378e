using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace NorvoNia.Maui.Infrastructure.Models;

/// <summary>
/// One choice of a list the user picks from; Selected tells the view when it changes.
/// </summary>
public class OptionItem : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    string _title;
    public string Title
    {
        get => _title;
        set => SetField(ref _title, value);
    }

    bool _selected;
    public bool Selected
    {
        get => _selected;
        set => SetField(ref _selected, value);
    }

    void SetField<T>(ref T field, T value, [CallerMemberName] string name = null)
    {
        if (Equals(field, value))
            return;
        field = value;
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
    }
}
