// Stand-in for the maker's NorvoNia.Specials collections (not in the repo): range collection and limited queue.
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;

namespace NorvoNia.Specials;

/// <summary>
/// ObservableCollection that takes many items at once and tells its listeners once, with a reset.
/// </summary>
public class ObservableRangeCollection<T> : ObservableCollection<T>
{
    public void AddRange(IEnumerable<T> items)
    {
        ArgumentNullException.ThrowIfNull(items);
        CheckReentrancy();

        var added = false;
        foreach (var item in items)
        {
            Items.Add(item);
            added = true;
        }

        // Nothing added, nothing to tell.
        if (!added)
            return;

        OnPropertyChanged(new PropertyChangedEventArgs(nameof(Count)));
        OnPropertyChanged(new PropertyChangedEventArgs("Item[]"));
        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
    }
}

/// <summary>
/// First-in first-out queue that holds at most max items: a push onto a full queue drops the oldest.
/// Safe to push and pop from different threads.
/// </summary>
public class LimitedQueue<T>
{
    private readonly Queue<T> _items = new();
    private readonly int _max;

    public LimitedQueue(int max)
    {
        _max = max;
    }

    public void Push(T item)
    {
        lock (_items)
        {
            _items.Enqueue(item);
            while (_items.Count > _max)
                _items.Dequeue();
        }
    }

    /// <summary>
    /// Takes the oldest item out, or gives default when the queue is empty.
    /// </summary>
    public T Pop()
    {
        lock (_items)
        {
            return _items.TryDequeue(out var item) ? item : default;
        }
    }
}
