/*
 * Delivers named in-app messages. Subscribe stores a weak reference to the subscriber and a
 * callback that casts the argument back to its T. All takes a snapshot of matching entries under
 * the lock and invokes the callbacks outside it, so a callback can subscribe or unsubscribe
 * without blocking on the lock.
 */
using NorvoNia.Maui.Infrastructure.Interfaces;

namespace MLInsects.Services;

/// <summary>
/// In-app messages: a message name with an argument, delivered to every subscriber of that name
/// whose argument type matches. Subscribers are held weakly.
/// </summary>
public class Messager : IInAppMessager
{
    record Subscription(WeakReference Subscriber, string Message, Type ArgsType, Action<object, object> Callback);

    readonly List<Subscription> _subscriptions = new();
    readonly object _lock = new();

    public void All<T>(string message, T args)
    {
        Subscription[] targets;
        lock (_lock)
        {
            // Collected subscribers are pruned on every broadcast, not only on Unsubscribe.
            _subscriptions.RemoveAll(x => !x.Subscriber.IsAlive);
            // A null argument matches every subscription of the message. Otherwise the
            // subscription's T must accept the argument's runtime type; a subscription for object
            // receives any argument.
            targets = _subscriptions.Where(x => x.Message == message && (args is null || x.ArgsType.IsInstanceOfType(args))).ToArray();
        }

        foreach (var target in targets)
        {
            // The target is read again because it may have been collected after the snapshot was
            // taken.
            var subscriber = target.Subscriber.Target;
            if (subscriber != null)
                target.Callback(subscriber, args);
        }
    }

    public void Subscribe<T>(object subscriber, string message, Action<object, T> callback)
    {
        lock (_lock)
        {
            _subscriptions.Add(new Subscription(new WeakReference(subscriber), message, typeof(T),
                (sender, args) => callback(sender, (T)args)));
        }
    }

    public void Unsubscribe(object subscriber, string message)
    {
        lock (_lock)
        {
            _subscriptions.RemoveAll(x => !x.Subscriber.IsAlive || (x.Message == message && ReferenceEquals(x.Subscriber.Target, subscriber)));
        }
    }
}
