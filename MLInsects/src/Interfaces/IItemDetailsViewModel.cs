using System.Windows.Input;
using MLInsects.Models;
using MLInsects.ViewModels;

namespace MLInsects.Interfaces;

/// <summary>
/// What the details screen (ScreenItemDetails) binds to, for a catalogue item or a saved find.
/// </summary>
public interface IItemDetailsViewModel : IPorjectViewModel
{
    InsectFullItem Item { get; }
    void UpdateItem(InsectFullItem item);
    string RecognizedFilename { get; }
    bool CanEdit { get; }
    bool CanAskExpert { get; }
    ICommand CommandEditItem { get; }
    ICommand CommandAskExpert { get; }
    ICommand CommandOpenCaptured { get; }
    ICommand CommandCloseModal { get; }
    NavigationViewModel Presentation { get; }
}
