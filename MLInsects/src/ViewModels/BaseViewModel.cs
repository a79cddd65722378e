using System.Windows.Input;

namespace MLInsects.ViewModels;

/// <summary>
/// Base of the app's view models: bindable, disposable, with a busy flag and tap locks.
/// </summary>
public class BaseViewModel : BindableObject, IDisposable
{
    readonly Dictionary<string, DateTime> _locks = new();
    bool _isBusy;
    bool _disposed;

    /// <summary>
    /// Shows the debug-only controls (the mock purchase button), off in a run.
    /// </summary>
    public bool IsDebug => MauiProgram.IsDebug;

    public bool IsBusy
    {
        get => _isBusy;
        set
        {
            if (_isBusy != value)
            {
                _isBusy = value;
                OnPropertyChanged();
            }
        }
    }

    /// <summary>
    /// True when key was locked less than forMs ago (the caller should skip); otherwise locks key
    /// for forMs and returns false.
    /// </summary>
    public bool CheckLockAndSet(string key, int forMs = 500)
    {
        lock (_locks)
        {
            var now = DateTime.UtcNow;
            if (_locks.TryGetValue(key, out var until) && until > now)
                return true;

            _locks[key] = now.AddMilliseconds(forMs);
            return false;
        }
    }

    /// <summary>
    /// A command running task; an exception is logged, not thrown into the UI.
    /// </summary>
    public ICommand CreateAsyncCommand(Func<Task> task)
    {
        return new Command(async () =>
        {
            try
            {
                await task();
            }
            catch (Exception e)
            {
                DrawnUi.Maui.Draw.Super.Log(e, GetType().Name);
            }
        });
    }

    public static void Assert(bool condition, string message)
    {
        if (!condition)
            throw new ApplicationException(message);
    }

    public virtual void OnDisposing()
    {
    }

    public void Dispose()
    {
        if (_disposed)
            return;
        _disposed = true;
        OnDisposing();
    }
}
