using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace MLInsects.Models;

/// <summary>
/// A row of the settings list.
/// </summary>
public class ActionOption : INotifyPropertyChanged
{
    private bool _IsVisible = true;

    public string Title { get; set; }

    /// <summary>
    /// Key of the SVG resource drawn as the row's icon.
    /// </summary>
    public string SvgResource { get; set; }

    public double ZoomIcon { get; set; } = 1.0;

    public ICommand Command { get; set; }

    /// <summary>
    /// Called with the row itself when the list is refreshed.
    /// </summary>
    public Action<object> Update { get; set; }

    public bool IsVisible
    {
        get => _IsVisible;
        set
        {
            if (_IsVisible != value)
            {
                _IsVisible = value;
                OnPropertyChanged();
            }
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
