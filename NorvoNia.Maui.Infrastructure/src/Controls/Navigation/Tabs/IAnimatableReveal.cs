/*
 * Declares one read-only flag that says whether a reveal should animate.
 */
namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

public interface IAnimatableReveal
{
    bool Animate { get; }
}
