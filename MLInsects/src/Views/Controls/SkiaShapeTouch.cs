/*
 * A shape that runs a bindable command when a touch ends on it, passing the control, its binding
 * context and the raw touch data.
 */
using System.Windows.Input;
using NorvoNia.Maui.Gestures;
using DrawnUi.Maui.Draw;
using DrawnUi.Maui.Infrastructure;

namespace MLInsects.Views.Controls;

public class SkiaShapeTouch : SkiaShape
{
    // Bindable property for the command
    public static readonly BindableProperty CommandTappedProperty =
        BindableProperty.Create(
            nameof(CommandTapped),
            typeof(ICommand),
            typeof(SkiaShapeTouch),
            propertyChanged: null);

    public override ISkiaGestureListener ProcessGestures(SkiaGesturesParameters args, GestureEventProcessingInfo apply)
    {
        // Only an Up action with a command set is handled here; any other case, including Up
        // without a command, falls through to the base shape.
        if (args.Type == TouchActionResult.Up)
        {
            if (CommandTapped is not null)
            {
                var arg = new SkiaTouchResultContext
                {
                    Control = this, 
                    Context = BindingContext,
                    TouchArgs = args.Event,
                    TouchAction = args.Type,
                };
                CommandTapped.Execute(arg);
                // Returning this claims the gesture, so base processing is skipped.
                return this;
            }
        }

        return base.ProcessGestures(args, apply);
    }

    public ICommand CommandTapped
    {
        get => (ICommand)GetValue(CommandTappedProperty);
        set => SetValue(CommandTappedProperty, value);
    }
}
