/*
 * Contract for a tab view whose Content can be loaded in three ways: synchronously, through a
 * callback, or as a Task.
 */
using System;
using System.Threading.Tasks;

namespace NorvoNia.Maui.Infrastructure.Controls.Navigation.Tabs;

public interface ILazyView
{
    View Content { get; set; }

    Color AccentColor { get; }

    bool IsLazyLoaded { get; set; }

    void LoadView();

    void LoadLazyContent(Action<View> onLoaded);

    Task LoadViewAsync();

    string PageTitle { get; }
    bool ShowLogo { get; }

    void ChangeVisibility(bool state);
}
