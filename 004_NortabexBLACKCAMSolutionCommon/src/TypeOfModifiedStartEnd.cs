/*
 * Bit flags describing how the start and end were modified.
 */
using System;

namespace Nortabex.BLACKCAMSolution.Common
{
    [Flags]
    public enum TypeOfModifiedStartEnd
    {
        /// <summary>
        /// NoModification is bit 1, not zero, so it must be cleared explicitly once another flag is
        /// added.
        /// </summary>
        NoModification = 1,
        ModifiedStartDefault = 2,
        ModifiedStartIntersectionWithInitialProfile = 4,
        ModifiedEndDefault = 8,
        ModifiedEndIntersectionWithInitialProfile = 16
    }
}
