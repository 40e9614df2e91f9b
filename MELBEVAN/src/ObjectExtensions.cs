using System;

namespace MELBEVAN
{
    /// <summary>
    /// Scope helpers the pages call on views: Apply runs an action on an object and returns it
    /// (for use inside initializers); If runs an action on an object reached by ?. (so only when
    /// it is not null).
    /// </summary>
    internal static class ObjectExtensions
    {
        public static T Apply<T>(this T obj, Action<T> action)
        {
            action(obj);
            return obj;
        }

        public static void If<T>(this T obj, Action<T> action)
        {
            action(obj);
        }
    }
}
