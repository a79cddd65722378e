/*
 * Contract for user-facing dialogs: alerts, yes/no prompts, option selection, a wait indicator
 * with settable message text, error and network error displays, toasts and hiding all popups.
 */
using DrawnUi.Maui.Draw;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace NorvoNia.Maui.Infrastructure.Interfaces;

public interface IUIAssistant
{
    /// <summary>
    /// Show alert
    /// </summary>
    Task Alert(string title, string text);

    /// <summary>
    /// Both button labels are optional and default to null.
    /// </summary>
    Task<bool> Prompt(string title, string text, string yes = null, string no = null);

    Task<ISelectableOption> PresentSelection(IEnumerable<ISelectableOption> options, string title = null, string cancel = null);

    void ShowPleaseWait(string text = null);

    void SetWaitMessage(string text);

    void SetDefaultWaitMessage(string text);

    void ResetWaitMessage();

    string WaitMessage { get; }

    void ShowError(string error);

    void ShowNetworkError(string error);

    void HideAllPopups();

    void ShowToast(string text);
}
