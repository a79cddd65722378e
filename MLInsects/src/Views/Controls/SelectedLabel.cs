
/*
 * Holds a Text and IsSelected pair for binding, raising PropertyChanged only when a setter
 * receives a value different from the current one.
 */
namespace MLInsects.Views.Controls;

public class SelectedLabel : BindableObject
{
    private bool _isSelected;

    public string Text
    {
        get => _text;
        set
        {
            // Ordinal string comparison, and null against null counts as no change.
            if (value == _text)
            {
                return;
            }

            _text = value;
            OnPropertyChanged("Text");
        }
    }

    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            if (value == _isSelected)
            {
                return;
            }

            _isSelected = value;
            OnPropertyChanged("IsSelected");
        }
    }

    private string _text;
}
