/*
 * Extends ICanBeTapped and IDisposable with a tap parameter and a long-press command.
 */
using System;
using System.Windows.Input;

namespace NorvoNia.Maui.Infrastructure.Touch;

public interface ITouchView : ICanBeTapped, IDisposable
{
    object CommandTappedParameter { get; set; }

    ICommand CommandLongPressing { get; set; }
}
