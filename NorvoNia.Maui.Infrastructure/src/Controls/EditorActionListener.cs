/*
 * Handles the keyboard's editor action for an AMEntry held through a weak reference. It reports
 * completion to the entry, then clears focus and closes the keyboard unless the entry's
 * UnfocusLocked is set, and ignores repeated actions for two seconds.
 */
using Android.Views.InputMethods;
using Android.Widget;
using NorvoNia.Specials;

namespace NorvoNia.Maui.Infrastructure.Controls;

public class EditorActionListener : Java.Lang.Object, TextView.IOnEditorActionListener
{
    private WeakReference<AMEntry> _weakParent;

    private bool _lockAction;

    public EditorActionListener(AMEntry parent)
    {
        _weakParent = new WeakReference<AMEntry>(parent);
    }

    public bool OnEditorAction(TextView? v, ImeAction actionId, Android.Views.KeyEvent? e)
    {
        // While locked, the action returns true, so a repeated key press counts as handled and
        // does nothing.
        if (_lockAction)
            return true;
        
        _lockAction = true;
        
        if (!_weakParent.TryGetTarget(out var target))
            return false;
       
        Tasks.StartDelayedAsync(TimeSpan.FromSeconds(2), () =>
        {
            _lockAction = false;
            return Task.CompletedTask;
        });

        target.SendCompleted();
        if (target.UnfocusLocked)
            return false;

        target.Control.ClearFocus();
        target.CloseKeyboard();

        return true;
    }
}
