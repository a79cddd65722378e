using System.Diagnostics;
using DrawnUi.Maui.Draw;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Animations;

namespace NorvoNia.Maui.Infrastructure.Extensions;

public static class AnimaExtensions
{
    /// <summary>
    /// Waits for <paramref name="ms" /> milliseconds without blocking the UI,
    /// giving way every <paramref name="msUnblock" /> milliseconds.
    /// </summary>
    public static async Task WaitNonBlocking(int ms, int msUnblock = 10)
    {
        var timer = new Stopwatch();
        timer.Start();
        // Wall-clock check, so the total wait can overshoot ms by up to about one msUnblock step.
        while (timer.Elapsed.TotalMilliseconds < ms)
        {
            // Yields to the caller between checks instead of blocking the thread.
            await Task.Delay(msUnblock);
        }

        timer.Stop();
    }

    /// <summary>
    /// Animated method, waits while animation is complete.
    /// If negative value of repeats is set, it will repeat infinitly times.
    /// </summary>
    /// <param name="action">Receives the current value between start and end.</param>
    /// <param name="start">Progress - 0 (may be negative)</param>
    /// <param name="end">Progress - 1 (mat be greater than 1)</param>
    /// <param name="length">Actual duration of animation</param>
    /// <param name="easing">Null for Linear easing</param>
    public static async Task AnimateAction(
        this IAnimatable view,
        Action<double> action,
        double start,
        double end,
        uint length = 250,
        Easing easing = null, int repeats = 0, CancellationToken cancellationToken = default)
    {
        // The view is only null-checked; the animation itself is committed through the shared
        // animation manager, not through this view.
        if (view is null)
            throw new ArgumentNullException(nameof(view));

        await AnimateTo(start, end, (value) =>
        {
            // Cancellation throws inside the update callback, which AnimateTo treats as an error:
            // the animation pauses and the task completes with false.
            cancellationToken.ThrowIfCancellationRequested();

            action?.Invoke(value);

        }, length, easing, repeats);
    }

    /// <summary>
    /// Animated method, waits while animation is complete.
    /// If negative value of repeats is set, it will repeat infinitly times.
    /// </summary>
    /// <param name="start">Progress - 0 (may be negative)</param>
    /// <param name="end">Progress - 1 (mat be greater than 1)</param>
    /// <param name="length">Actual duration of animation</param>
    /// <param name="easing">Null for Linear easing</param>
    /// <returns>True if ran smoothly, false if cancelled.</returns>
    public static Task<bool> AnimateTo(
        double start,
        double end,
        Action<double> updateAction,
        uint length = 250,
        Easing easing = null, int repeats = 0)
    {
        // The manager is resolved from DrawnUi's service container, so DrawnUi must be registered
        // before any animation runs.
        var manager = DrawnUi.Maui.Draw.Super.Services.GetService<IAnimationManager>();
        
        easing ??= Easing.Linear;

        var tcs = new TaskCompletionSource<bool>();

        bool error = false;

        Microsoft.Maui.Animations.Animation anim = null;
        // Any non-zero repeats value enables repetition; negative values never count down and so
        // repeat forever.
        bool repeat = repeats > 0 || repeats < 0;
        var delay = 0.0;

        double GetCurrentValue(double progress)
        {
            // Linear interpolation of eased progress; for start 10, end 20 and progress 0.25 the
            // value is 12.5.
            return start + (end - start) * progress;
        }

        anim = new Microsoft.Maui.Animations.Animation(progress =>
            {
                try
                {
                    updateAction.Invoke(GetCurrentValue(progress));
                }
                catch (Exception e)
                {
                    // The flag marks the run as failed; the task completes with false here because
                    // a paused animation never reaches the finished callback.
                    error = true;
                    anim.Pause();
                    anim.RemoveFromParent();
                    tcs.TrySetResult(false);
                }
            },
            delay / 1000.0, //delay
            length / 1000.0, //duration
            easing, () => //finished
            {
                if (error)
                {
                    repeat = false;
                }
                else
                {
                    // Each completed run consumes one repeat; with repeats 2 the animation plays
                    // until the counter reaches zero.
                    if (repeats > 0)
                    {
                        repeats--;
                    }

                    if (repeats > 0 || repeats < 0)
                    {
                        repeat = true;
                    }
                    else
                    {
                        repeat = false;
                    }
                }

                // Repeats is updated before the animation decides whether to restart, so the last
                // run is not replayed.
                anim.Repeats = repeat;

                if (!repeat)
                {
                    anim.RemoveFromParent();

                    // Guards against completing a faulted task, since SetResult throws on an
                    // already completed task.
                    if (!tcs.Task.IsFaulted)
                    {
                        tcs.SetResult(!error);
                    }
                }
            });

        anim.Repeats = repeat;
        anim.Commit(manager);

        return tcs.Task;
    }
}
