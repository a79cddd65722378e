/*
 * Two switch animation choices: None and Carousel.
 */
namespace NorvoNia.Maui.Infrastructure.Models;

public enum GridSwitchableAnimation
{
    None, Carousel
}
