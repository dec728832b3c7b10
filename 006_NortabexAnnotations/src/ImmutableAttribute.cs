using System;

namespace Nortabex.Annotations
{
    /// <summary>
    /// Specifies that a class is immutable, meaning that its internal state cannot be changed.
    /// </summary>
    /// <remarks>
    /// Immutable types are part of the <see href="https://msdn.microsoft.com/en-us/library/bb972223.aspx">Composite Value pattern</see>,
    /// as described in the Microsoft P&amp;P Library of Guidance.
    /// </remarks>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property | AttributeTargets.Field)]
    public sealed class ImmutableAttribute : Attribute { }
}
