// Stand-in for the maker's touch effect (NorvoNia.Maui.Gestures, not in the repo): attach flag, density, tap locks.
namespace NorvoNia.Maui.Gestures;

/// <summary>
/// What a finger did, as gesture listeners receive it: a tap is Down, then Up, then Tapped.
/// </summary>
public enum TouchActionResult
{
    Down,
    Up,
    Tapped
}

/// <summary>
/// The effect that brings touches from a native view. Setting ForceAttach on a view adds the effect to
/// its Effects, clearing it removes it again.
/// </summary>
public class TouchEffect : RoutingEffect
{
    /// <summary>
    /// Pixels per unit, used to turn touch positions into units. Set by the app once the canvas knows
    /// its rendering scale.
    /// </summary>
    public static double Density { get; set; } = 1.0;

    private static readonly Dictionary<string, long> Locks = new();

    /// <summary>
    /// True when the key was set less than ms milliseconds ago (the caller then skips its action).
    /// Otherwise sets the key for the next ms milliseconds and gives false.
    /// </summary>
    public static bool CheckLockAndSet(string key, int ms)
    {
        var now = Environment.TickCount64;
        lock (Locks)
        {
            if (Locks.TryGetValue(key, out var until) && now < until)
                return true;

            Locks[key] = now + ms;
            return false;
        }
    }

    public static readonly BindableProperty ForceAttachProperty = BindableProperty.CreateAttached(
        "ForceAttach", typeof(bool), typeof(TouchEffect), false, propertyChanged: OnForceAttachChanged);

    public static bool GetForceAttach(BindableObject view) => (bool)view.GetValue(ForceAttachProperty);

    public static void SetForceAttach(BindableObject view, bool value) => view.SetValue(ForceAttachProperty, value);

    private static void OnForceAttachChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is not Element element)
            return;

        var attached = element.Effects.OfType<TouchEffect>().FirstOrDefault();
        if ((bool)newValue && attached == null)
            element.Effects.Add(new TouchEffect());
        else if (!(bool)newValue && attached != null)
            element.Effects.Remove(attached);
    }
}
