/*
 * Implements the app's UI helpers. Alerts, prompts and action sheets run on the main thread
 * against whichever page is the main page at call time. Toasts and popup closing go through
 * App.Shell. The wait text falls back from the given text, to the default set by
 * SetDefaultWaitMessage, to the localized PleaseWait.
 */
using DrawnUi.Maui.Draw;
using MLInsects.Resources.Strings;
using NorvoNia.Maui.Infrastructure.Interfaces;
using NorvoNia.Maui.Infrastructure.Models;

namespace MLInsects.Services;

/// <summary>
/// Alerts, prompts and choices through the main page; toasts and the wait message through the
/// app's shell.
/// </summary>
public class UIAssistant : IUIAssistant
{
    string _defaultWaitMessage;

    static Page MainPage => Application.Current?.MainPage;

    /// <summary>
    /// Marshals the action to the UI thread and passes its task's result through.
    /// </summary>
    static Task<T> OnMainThread<T>(Func<Task<T>> action) => MainThread.InvokeOnMainThreadAsync(action);

    public Task Alert(string title, string text)
    {
        return OnMainThread(async () =>
        {
            await MainPage.DisplayAlert(title, text, ResStrings.BtnOk);
            // This value only satisfies the generic helper; callers of Alert see a plain Task.
            return true;
        });
    }

    public Task<bool> Prompt(string title, string text, string yes = null, string no = null)
    {
        // Null button labels default to the localized OK and Cancel.
        return OnMainThread(() => MainPage.DisplayAlert(title, text, yes ?? ResStrings.BtnOk, no ?? ResStrings.BtnCancel));
    }

    public async Task<ISelectableOption> PresentSelection(IEnumerable<ISelectableOption> options, string title = null, string cancel = null)
    {
        var list = options.ToList();
        // Each option is shown by its Title when it is a TitleWithStringId, and by ToString
        // otherwise.
        var titles = list.Select(x => (x as TitleWithStringId)?.Title ?? x.ToString()).ToArray();
        var chosen = await OnMainThread(() => MainPage.DisplayActionSheet(title, cancel ?? ResStrings.BtnCancel, null, titles));
        // The sheet returns the chosen label. Cancelling gives a label outside the list or null,
        // so the index is -1 and null is returned. With duplicate titles, the first matching
        // option is returned.
        var index = Array.IndexOf(titles, chosen);
        return index < 0 ? null : list[index];
    }

    public string WaitMessage { get; protected set; }

    public void ShowPleaseWait(string text = null)
    {
        WaitMessage = text ?? _defaultWaitMessage ?? ResStrings.PleaseWait;
        ShowToast(WaitMessage);
    }

    public void SetWaitMessage(string text)
    {
        WaitMessage = text;
    }

    public void SetDefaultWaitMessage(string text)
    {
        _defaultWaitMessage = text;
    }

    public void ResetWaitMessage()
    {
        WaitMessage = _defaultWaitMessage;
    }

    public void ShowError(string error)
    {
        // The alert is not awaited, so the caller continues at once.
        _ = Alert(ResStrings.Error, error);
    }

    public void ShowNetworkError(string error)
    {
        _ = Alert(ResStrings.Error, error ?? ResStrings.FailConnectRequired);
    }

    public void HideAllPopups()
    {
        // Clears the wait message as well as closing the current popup.
        WaitMessage = null;
        _ = App.Shell?.ClosePopupAsync();
    }

    public void ShowToast(string text)
    {
        App.Shell?.ShowToast(text);
    }
}
