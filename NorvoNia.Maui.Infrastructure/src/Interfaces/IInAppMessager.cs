/*
 * Typed messaging contract in which All sends args under a message name, while Subscribe and
 * Unsubscribe key callbacks by subscriber and message.
 */
using System;

namespace NorvoNia.Maui.Infrastructure.Interfaces;

public interface IInAppMessager
{
    void All<T>(string message, T args);

    void Subscribe<T>(object subscriber, string message, Action<object, T> callback);

    void Unsubscribe(object subscriber, string message);
}
