// Stand-in for the maker's NorvoNia.Specials reflection helper (not in the repo): copies property values.
using System.Reflection;

namespace NorvoNia.Specials;

public static class Reflection
{
    /// <summary>
    /// Copies every public readable property of source onto the public writable property of the same
    /// name on target, where the value fits the target property's type. Indexers are skipped.
    /// </summary>
    public static void MapProperties(object source, object target)
    {
        if (source == null || target == null)
            return;

        var targetType = target.GetType();
        foreach (var from in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
        {
            if (!from.CanRead || from.GetIndexParameters().Length > 0)
                continue;

            // A property the target has too (also one a derived class hides with its own) is set as it is.
            var to = from.DeclaringType!.IsInstanceOfType(target)
                ? from
                : targetType.GetProperty(from.Name, BindingFlags.Public | BindingFlags.Instance);
            if (to == null || !to.CanWrite || to.SetMethod?.IsPublic != true || to.GetIndexParameters().Length > 0
                || !to.PropertyType.IsAssignableFrom(from.PropertyType))
                continue;

            to.SetValue(target, from.GetValue(source));
        }
    }
}
