using System;

namespace Nortabex.EvdaRix.Common.Annotations
{
    /// <summary>
    /// Indicates if something is specific to a special tool.
    /// </summary>
    /// <seealso cref="System.Attribute" />
    public class SpecialToolAttribute : Attribute
    {
    }
}
