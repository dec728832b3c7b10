/*
 * Combinable flags for how a roughing start and end were changed. NoModification is bit 1, not 0.
 */
using System;

namespace Nortabex.Geometry.Common
{
    [Flags]
    public enum TypeOfModifiedStartEnd
    {
        NoModification = 1,
        ModifiedStartDefault = 2,
        ModifiedStartIntersectionWithInitialProfile = 4,
        ModifiedEndDefault = 8,
        ModifiedEndIntersectionWithInitialProfile = 16
    }
}
