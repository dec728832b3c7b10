/*
 * Updates the modification flags of a set of roughing curves. Each call clears NoModification,
 * then ORs in a start or end flag chosen by IsStandardInitialProfile, and leaves all other flags
 * as they were.
 */
namespace Nortabex.Geometry.Common
{
    public static class TypeOfModifiedStartEndTools
    {
        public static void RemoveNoModificationFlagAndSetCorrectFlagForStart(IRoughingCurves roughingCurves)
        {
            roughingCurves.TypeOfModifiedStartEnd = RemoveNoModificationFlagAndKeepRest(roughingCurves.TypeOfModifiedStartEnd);

            // Example: NoModification (1) with a standard initial profile becomes 0, then
            // ModifiedStartDefault (2). A later end call adds ModifiedEndDefault, which gives 10.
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
            // Clears only bit 1, so a value without NoModification comes back unchanged.
            return oldValues & ~TypeOfModifiedStartEnd.NoModification;
        }
    }
}
