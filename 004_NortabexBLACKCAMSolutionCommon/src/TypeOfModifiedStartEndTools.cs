/*
 * Updates the start and end modification flags of a roughing curves object. Each public method
 * first clears the NoModification bit and keeps any other bits. It then ORs in a start or end flag
 * chosen by IsStandardInitialProfile: the default flag for a standard profile, the intersection
 * flag otherwise.
 */
using Nortabex.Geometry.Common;

namespace Nortabex.BLACKCAMSolution.Common
{
    public static class TypeOfModifiedStartEndTools
    {
        public static void RemoveNoModificationFlagAndSetCorrectFlagForStart(IRoughingCurves roughingCurves)
        {
            roughingCurves.TypeOfModifiedStartEnd = RemoveNoModificationFlagAndKeepRest(roughingCurves.TypeOfModifiedStartEnd);

            // Example: a value of 1 with a standard profile becomes 0, then 2.
            roughingCurves.TypeOfModifiedStartEnd |= roughingCurves.IsStandardInitialProfile 
                ? TypeOfModifiedStartEnd.ModifiedStartDefault 
                : TypeOfModifiedStartEnd.ModifiedStartIntersectionWithInitialProfile;
        }

        public static void RemoveNoModificationFlagAndSetCorrectFlagForEnd(IRoughingCurves roughingCurves)
        {
            roughingCurves.TypeOfModifiedStartEnd = RemoveNoModificationFlagAndKeepRest(roughingCurves.TypeOfModifiedStartEnd);

            roughingCurves.TypeOfModifiedStartEnd |= roughingCurves.IsStandardInitialProfile 
                ? TypeOfModifiedStartEnd.ModifiedEndDefault 
                : TypeOfModifiedStartEnd.ModifiedEndIntersectionWithInitialProfile;
        }

        private static TypeOfModifiedStartEnd RemoveNoModificationFlagAndKeepRest(TypeOfModifiedStartEnd oldValues)
        {
            // Clears only bit 1, so 17 becomes 16.
            return oldValues & ~TypeOfModifiedStartEnd.NoModification;
        }
    }
}
