using System;

namespace Nortabex.Annotations
{
    /// <summary>
    /// Extension methods that relate to any <see cref="T:Object"/> instances.
    /// </summary>
    public static class ObjectExtensions
    {
        /// <summary>
        /// Determines whether a attribute specified by <typeparamref name="T"/> was defined for the type of this instance.
        /// </summary>
        /// <typeparam name="T">The attribute to look for.</typeparam>
        /// <param name="obj">This <see cref="T:Object"/> instance.</param>
        /// <returns><c>true</c> if the <typeparamref name="T"/> was defined for this instance; otherwise, <c>false</c>.</returns>
        public static bool HasAttribute<T>(this object obj) where T : Attribute
        {
            // This checks the runtime type and its base classes, matching the Type overload.
            // Calling it on a null reference throws NullReferenceException.
            return obj.GetType().IsDefined(typeof(T), true);
        }
    }
}
