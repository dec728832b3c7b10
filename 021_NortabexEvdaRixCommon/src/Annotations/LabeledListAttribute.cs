using System;

namespace Nortabex.EvdaRix.Common.Annotations
{
    /// <summary>
    /// Specifies that this is a list with labels.
    /// </summary>
    /// <seealso cref="System.Attribute" />
    [AttributeUsage(AttributeTargets.Class)]
    public class LabeledListAttribute : Attribute
    {
    }
}
