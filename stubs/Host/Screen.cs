// Stand-in for the phone's display and touch screen over the drawn UI: the screen on top as text lines, taps and
// typing on the controls shown (through the drawn-UI stand-in's touch entry, SkiaTouch).
using DrawnUi.Maui.Controls;
using DrawnUi.Maui.Draw;

namespace MLInsects.Host;

static class Screen
{
    static List<VisibleControl> Shown(Element top) => top switch
    {
        SkiaShell shell => SkiaTouch.GetVisibleTree(shell),
        SkiaControl view => SkiaTouch.GetVisibleTree(view),
        _ => []
    };

    static Element Top => App.Shell as Element ?? Microsoft.Maui.Controls.Application.Current?.Windows.FirstOrDefault()?.Page;

    /// <summary>
    /// "[screen] Name" and then the texts it shows, one a line, each with its control's Tag; Tags of controls without
    /// text only when they take taps by a command, or all when asked.
    /// </summary>
    public static string Describe(bool allTags)
    {
        var top = Top;
        var shell = top as SkiaShell;
        var screen = shell?.Popups.LastOrDefault() ?? shell?.GetTopmostView();
        var lines = new List<string> { $"[screen] {(screen ?? (object)top)?.GetType().Name ?? "none"}" };
        foreach (var shown in Shown(top))
        {
            var tag = string.IsNullOrEmpty(shown.Control.Tag) ? "" : $"#{shown.Control.Tag} ";
            var text = shown.Control is SkiaMauiEntry ? $"[{shown.Text}]" : shown.Text;
            if (!string.IsNullOrWhiteSpace(text) || tag.Length > 0
                && (allTags || AddGestures.GetCommandTapped(shown.Control) != null || shown.Control is SkiaMauiEntry))
                lines.Add($"  {tag}{text}".TrimEnd());
        }
        return string.Join(Environment.NewLine, lines);
    }

    /// <summary>The control shown with that text (or Tag), the topmost one when several match; null when none.</summary>
    static SkiaControl Find(string what, Func<SkiaControl, bool> kind = null)
    {
        if (string.IsNullOrWhiteSpace(what))
            return null;
        var shown = Shown(Top).Where(s => kind == null || kind(s.Control)).ToList();
        return (shown.LastOrDefault(s => string.Equals(s.Text?.Trim(), what, StringComparison.OrdinalIgnoreCase))
                ?? shown.LastOrDefault(s => string.Equals(s.Control.Tag, what, StringComparison.OrdinalIgnoreCase))
                ?? shown.LastOrDefault(s => s.Text?.Contains(what, StringComparison.OrdinalIgnoreCase) == true))?.Control;
    }

    /// <summary>Taps the control showing that text or Tag; the message says what happened.</summary>
    public static string Tap(string what)
    {
        var control = Find(what);
        if (control == null)
            return $"[host] nothing to tap: \"{what}\" is not on the screen";
        return SkiaTouch.Tap(control) == null ? $"[host] tapped \"{what}\": nothing took the tap" : null;
    }

    /// <summary>Types into the entry with that Tag (or showing that text) and presses return.</summary>
    public static string Type(string tag, string text)
    {
        if (Find(tag, c => c is SkiaMauiEntry) is not SkiaMauiEntry entry)
            return $"[host] no entry \"{tag}\" on the screen";
        SkiaTouch.TypeText(entry, text, true);
        return null;
    }
}
