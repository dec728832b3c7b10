using System;

namespace Nortabex.EvdaRix.Common.Annotations
{
    /// <summary>
    /// Indicates that a class has a specific value.
    /// </summary>
    /// <seealso cref="System.Attribute" />
    [AttributeUsage(AttributeTargets.Class)]
    public class HasValueAttribute : Attribute
    {
    }
}
