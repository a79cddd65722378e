// Stand-in for the maker's NorvoNia.Specials task helpers (not in the repo): delayed and repeating runs.
using System.Diagnostics;

namespace NorvoNia.Specials;

public static class Tasks
{
    /// <summary>
    /// Runs the action on the thread pool once the delay has passed; the caller is not held.
    /// An exception from the action is written to the trace and goes no further.
    /// </summary>
    public static void StartDelayed(TimeSpan delay, Action action)
    {
        _ = StartDelayedAsync(delay, () =>
        {
            action();
            return Task.CompletedTask;
        });
    }

    /// <summary>
    /// The same for an async action, so its exceptions are caught like those of a plain one.
    /// </summary>
    public static void StartDelayed(TimeSpan delay, Func<Task> action)
    {
        _ = StartDelayedAsync(delay, action);
    }

    /// <summary>
    /// Runs the action on the thread pool once the delay has passed. The returned task ends when
    /// the action has ended.
    /// </summary>
    public static Task StartDelayedAsync(TimeSpan delay, Func<Task> action)
    {
        return Task.Run(async () =>
        {
            await Task.Delay(delay).ConfigureAwait(false);
            try
            {
                await action().ConfigureAwait(false);
            }
            catch (Exception e)
            {
                Trace.WriteLine(e);
            }
        });
    }

    /// <summary>
    /// Waits the interval, runs the action, and goes on doing so while the action answers true.
    /// An answer of false, or an exception, stops the timer and ends the returned task.
    /// </summary>
    public static Task StartTimerAsync(TimeSpan interval, Func<Task<bool>> action)
    {
        return Task.Run(async () =>
        {
            try
            {
                do
                {
                    await Task.Delay(interval).ConfigureAwait(false);
                }
                while (await action().ConfigureAwait(false));
            }
            catch (Exception e)
            {
                Trace.WriteLine(e);
            }
        });
    }
}
