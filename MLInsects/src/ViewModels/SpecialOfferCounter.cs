/*
 * A bindable mm:ss countdown that starts at 59:59 unless Start is given a span. A
 * System.Threading.Timer fires OnTimerElapsed at once and then every 1000 ms, on a timer thread.
 * Each tick decrements the time and raises change notifications for all three text properties.
 */
namespace MLInsects.ViewModels;

public class SpecialOfferCounter : BindableObject
{
    int _minutes;
    int _seconds;
    Timer _timer;
    Action _onTick;

    public string CounterMin
    {
        // D2 pads to two digits, so 5 minutes shows as "05".
        get { return _minutes.ToString("D2"); }
    }

    public string CounterSecs
    {
        get { return _seconds.ToString("D2"); }
    }

    public string CounterTime
    {
        get { return CounterMin + ":" + CounterSecs; }
    }

    public SpecialOfferCounter()
    {
        _minutes = 59;
        _seconds = 59;
    }

    private void OnTimerElapsed(object state)
    {
        // Seconds count down first. At 0 seconds a minute is borrowed, so 10:00 becomes 09:59. At
        // 00:00 the timer is paused and the display stays at 00:00.
        if (_seconds > 0)
        {
            _seconds--;
        }
        else
        {
            if (_minutes > 0)
            {
                _minutes--;
                _seconds = 59;
            }
            else
            {
                Stop();
            }
        }

        OnPropertyChanged(nameof(CounterTime));
        OnPropertyChanged(nameof(CounterMin));
        OnPropertyChanged(nameof(CounterSecs));
    }

    public void Start(Action onTick = null, TimeSpan? from = null)
    {
        if (_timer is not null)
        {
            Stop();
            _timer.Dispose();
        }

        _onTick = onTick;

        if (from.HasValue)
        {
            // Only the Minutes and Seconds components are used, so a span of 1 h 30 min 15 s
            // starts the count at 30:15.
            _minutes = from.Value.Minutes;
            _seconds = from.Value.Seconds;
        }

        _timer = new Timer(OnTimerElapsed, null, 0, 1000);
    }

    public void Stop()
    {
        // Change(-1, -1) pauses the timer without disposing it. Start disposes the old timer
        // before creating a new one.
        _timer?.Change(-1, -1);
    }

    ~SpecialOfferCounter()
    {
        _timer?.Dispose();
    }
}
