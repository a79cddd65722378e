using System.Windows.Input;

namespace NorvoNia.Maui.Infrastructure.Touch;

public interface ICanBeTapped
{
    /// <summary>
    /// Command to execute when view is tapped with finger
    /// </summary>
    ICommand CommandTapped { get; set; }
}
