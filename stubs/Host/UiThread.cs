// Stand-in for Android's main (UI) thread and its looper: posted work runs in order on one thread.
using System.Collections.Concurrent;
using Microsoft.Maui.Dispatching;

namespace MLInsects.Host;

/// <summary>
/// Runs posted actions one at a time, in posting order, on one background thread that is also the
/// synchronization context of that thread. A counter goes up with each post and down once the
/// action has run, so IsIdle is true only when nothing waits or runs. Run lets other threads wait
/// for the result, and runs at once when already called on that thread.
/// </summary>
public sealed class UiThread : SynchronizationContext, IDispatcher, IDispatcherProvider, IDisposable
{
    readonly BlockingCollection<Action> _queue = new();
    readonly Thread _thread;
    int _pending;

    /// <summary>Called with an exception a posted piece of work threw (Android would end the app).</summary>
    public Action<Exception> Faulted { get; set; }

    public UiThread()
    {
        _thread = new Thread(Loop) { IsBackground = true, Name = "ui" };
        _thread.Start();
    }

    void Loop()
    {
        SetSynchronizationContext(this);
        foreach (var work in _queue.GetConsumingEnumerable())
        {
            try
            {
                work();
            }
            catch (Exception e)
            {
                Faulted?.Invoke(e);
            }
            finally
            {
                Interlocked.Decrement(ref _pending);
            }
        }
    }

    public bool IsUiThread => Thread.CurrentThread == _thread;

    /// <summary>True while no posted work waits or runs.</summary>
    public bool IsIdle => Volatile.Read(ref _pending) == 0;

    public bool IsDispatchRequired => !IsUiThread;

    public bool Dispatch(Action action)
    {
        if (_queue.IsAddingCompleted)
            return false;
        Interlocked.Increment(ref _pending);
        _queue.Add(action);
        return true;
    }

    public bool DispatchDelayed(TimeSpan delay, Action action)
    {
        Task.Delay(delay).ContinueWith(_ => Dispatch(action));
        return true;
    }

    /// <summary>Runs the function on the UI thread (at once when called there) for its result, awaiting any task it returns.</summary>
    public Task<T> Run<T>(Func<Task<T>> function)
    {
        if (IsUiThread)
            return function();
        var done = new TaskCompletionSource<T>(TaskCreationOptions.RunContinuationsAsynchronously);
        Dispatch(async () =>
        {
            try { done.SetResult(await function()); }
            catch (Exception e) { done.SetException(e); }
        });
        return done.Task;
    }

    public Task Run(Func<Task> function) => Run<bool>(async () => { await function(); return true; });

    public Task Run(Action action) => Run<bool>(() => { action(); return Task.FromResult(true); });

    public IDispatcherTimer CreateTimer() => new UiTimer(this);

    public IDispatcher GetForCurrentThread() => this;

    public override void Post(SendOrPostCallback d, object state) => Dispatch(() => d(state));

    public override void Send(SendOrPostCallback d, object state)
    {
        if (IsUiThread)
            d(state);
        else
            Run(() => d(state)).GetAwaiter().GetResult();
    }

    public override SynchronizationContext CreateCopy() => this;

    /// <summary>Ends the thread once the work already posted has run.</summary>
    public void Dispose() => _queue.CompleteAdding();

    sealed class UiTimer : IDispatcherTimer
    {
        readonly UiThread _ui;
        Timer _timer;

        public UiTimer(UiThread ui) => _ui = ui;

        public TimeSpan Interval { get; set; }
        public bool IsRepeating { get; set; } = true;
        public bool IsRunning => _timer != null;
        public event EventHandler Tick;

        public void Start()
        {
            Stop();
            _timer = new Timer(_ => _ui.Dispatch(() =>
            {
                if (!IsRunning)
                    return;
                if (!IsRepeating)
                    Stop();
                Tick?.Invoke(this, EventArgs.Empty);
            }), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
        }

        public void Stop()
        {
            _timer?.Dispose();
            _timer = null;
        }
    }
}
