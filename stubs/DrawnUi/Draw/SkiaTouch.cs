// Stand-in for the device's touch screen and display over the drawn-UI controls: a host taps a control like a finger
// would and reads the controls on screen with their texts.
using DrawnUi.Maui.Controls;
using NorvoNia.Maui.Gestures;

namespace DrawnUi.Maui.Draw;

/// <summary>A control on screen: its depth in the tree and the text a reader sees on it (null when none).</summary>
public record VisibleControl(SkiaControl Control, int Depth, string Text);

public static class SkiaTouch
{
    /// <summary>
    /// Taps a control like a finger on it: Down, Up and Tapped go from the top of its tree down to the controls
    /// under the finger (see SkiaControl.ProcessGestures). Returns the listener that took the tap, or null.
    /// </summary>
    public static ISkiaGestureListener Tap(SkiaControl target)
    {
        var info = new GestureEventProcessingInfo();
        SkiaControl top = target;
        for (Element e = target; e is SkiaControl c; e = e.Parent)
        {
            info.Path.Add(c);
            top = c;
        }
        ISkiaGestureListener taken = null;
        foreach (var type in new[] { TouchActionResult.Down, TouchActionResult.Up, TouchActionResult.Tapped })
        {
            var consumed = top.ProcessGestures(new SkiaGesturesParameters { Type = type }, info);
            if (type != TouchActionResult.Down)
                taken = consumed ?? taken;
        }
        top.Superview?.Update();
        return taken;
    }

    /// <summary>
    /// The controls on screen under a root, depth first: visible ones, and of a tab switcher or carousel only the
    /// selected child. Runs a frame first (the canvas of the root measures its tree).
    /// </summary>
    public static List<VisibleControl> GetVisibleTree(SkiaControl root)
    {
        root.Superview?.Update();
        var list = new List<VisibleControl>();
        Walk(root, 0, list);
        return list;
    }

    /// <summary>The screens on top now: the topmost screen (modal or root), then the open popups.</summary>
    public static List<VisibleControl> GetVisibleTree(SkiaShell shell)
    {
        shell.Canvas?.Update();
        var list = new List<VisibleControl>();
        var top = shell.GetTopmostView();
        if (top != null)
            Walk(top, 0, list);
        foreach (var popup in shell.Popups)
            Walk(popup, 0, list);
        return list;
    }

    static void Walk(SkiaControl control, int depth, List<VisibleControl> list)
    {
        if (!control.IsVisible || control.IsDisposed)
            return;
        list.Add(new VisibleControl(control, depth, TextOf(control)));
        foreach (var view in control.Views.Where(control.IsChildShown).OrderBy(v => v.ZIndex))
            Walk(view, depth + 1, list);
    }

    /// <summary>The text shown by a control: label text, button text, entry text.</summary>
    public static string TextOf(SkiaControl control) => control switch
    {
        SkiaLabel label => label.DisplayText,
        SkiaButton button => button.Text,
        SkiaMauiEntry entry => entry.Text,
        _ => null
    };

    /// <summary>Types into an entry (its Text becomes the text), then presses return when submit is true.</summary>
    public static void TypeText(SkiaMauiEntry entry, string text, bool submit)
    {
        entry.IsFocused = true;
        entry.Text = text;
        if (submit)
            entry.Submit();
    }
}
