using System;
using System.Reflection;

namespace Nortabex.Annotations
{
    /// <summary>
    /// Extension methods that relate to <see cref="T:Type"/> instances.
    /// </summary>
    public static class TypeExtensions
    {
        /// <summary>
        /// Determines whether this instance has an attribute specified by <typeparamref name="T"/>.
        /// </summary>
        /// <typeparam name="T">The type of the attribute.</typeparam>
        /// <param name="type">This instance.</param>
        /// <returns>
        /// <c>true</c> if this instance has an attribute specified by <typeparamref name="T"/>; otherwise, <c>false</c>.
        /// </returns>
        public static bool HasAttribute<T>(this Type type) where T : Attribute
        {
            // Attribute.IsDefined also searches base classes, so a subclass of a marked type
            // reports true. A null type throws ArgumentNullException.
            return Attribute.IsDefined(type, typeof(T));
        }
    }
}
