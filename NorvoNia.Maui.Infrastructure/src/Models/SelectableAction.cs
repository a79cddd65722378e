/*
 * A selectable option pairing a title with a callback; the constructors that take no id assign a
 * fresh GUID string. IsReadOnly has no setter or initializer, so it stays false.
 */
using NorvoNia.Specials;
using DrawnUi.Maui.Draw;

namespace NorvoNia.Maui.Infrastructure.Models;

public class SelectableAction : TitleWithStringId, ISelectableOption, IHasTitleWithId
{
    public SelectableAction()
    {
        Id = Guid.NewGuid().ToString();
    }

    public SelectableAction(string title, System.Action action)
    {
        Id = Guid.NewGuid().ToString();
        Title = title;
        Action = action;
    }

    public SelectableAction(string id, string title, System.Action action)
    {
        Id = id;
        Title = title;
        Action = action;
    }

    public System.Action Action { get; set; }
    public bool Selected { get; set; }

    public bool IsReadOnly { get; }
}
