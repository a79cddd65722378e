/*
 * Toggles IsExpanded when a tap reaches it that no child handled, and raises OnToggled with the
 * new value from the property's change callback. Changes made from code or a binding therefore
 * raise it too, while setting the value it already has raises nothing.
 */
using DrawnUi.Maui.Draw;
using NorvoNia.Maui.Gestures;

namespace MLInsects.Views.Controls;

/// <summary>
/// Section container that a tap expands or collapses; children that handle a tap themselves keep it.
/// </summary>
public class ExpandableWrapper : SkiaLayout
{
    public event EventHandler<bool> OnToggled;

    public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(
        nameof(IsExpanded),
        typeof(bool),
        typeof(ExpandableWrapper),
        false,
        propertyChanged: (b, o, n) =>
        {
            var control = (ExpandableWrapper)b;
            control.OnToggled?.Invoke(control, (bool)n);
        });

    public bool IsExpanded
    {
        get { return (bool)GetValue(IsExpandedProperty); }
        set { SetValue(IsExpandedProperty, value); }
    }

    public override ISkiaGestureListener ProcessGestures(SkiaGesturesParameters args, GestureEventProcessingInfo apply)
    {
        var consumed = base.ProcessGestures(args, apply);
        // Children get the gesture first through the base call; only a null result lets the tap
        // toggle.
        if (consumed == null && args.Type == TouchActionResult.Tapped)
        {
            IsExpanded = !IsExpanded;
            return this;
        }

        return consumed;
    }
}
