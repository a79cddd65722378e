using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Microsoft.Maui.Controls
{
    /// <summary>
    /// Lookup helper that turns a failed or mistyped name lookup into null instead of an exception.
    /// </summary>
    public static class NameScopeExtensions
    {
        /// <summary>
        /// Same as FindByName(), but ignores Exceptions and returns null if not found
        /// </summary>
        /// <param name="rootElement"></param>
        /// <param name="name"></param>
        /// <typeparam name="T"></typeparam>
        /// <returns></returns>
        public static T FindByName<T>(BindableObject rootElement, string name)
            where T : BindableObject
        {
            if (rootElement is Element el)
                try
                {
                    // A cast to the wrong T throws here and is caught, so a type mismatch also
                    // yields null.
                    return (T)el.FindByName(name);
                }
                catch (Exception e)
                {
                    Console.WriteLine($"[FindByName] {e}");
                    return null;
                }

            // Any root that is not an Element returns null without attempting the lookup.
            return null;
        }
    }
}
