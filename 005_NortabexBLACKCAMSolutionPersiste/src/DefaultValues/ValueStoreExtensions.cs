/*
 * Derives two values from a ValueStore: a scaling factor from the measurement setting, and the CNC
 * program output folder with a fallback.
 */
using System;

namespace Nortabex.BLACKCAMSolution.Persistence.Common.DefaultValues
{
    public static class ValueStoreExtensions
    {
        public static double GetScalingFactor(this ValueStore valueStore)
        {
            // Returns 25.4 only when Measurement's Default is exactly 1; 0, -1 or any other value
            // gives 1.
            if (valueStore.GeneralOptionsValues.Measurement.Default != 1)
            {
                return 1;
            }

            return 25.4;
        }

        public static string GetProgramOutputDirectory(this ValueStore valueStore)
        {
            string path = valueStore.CncCreationOptionsValues.Path.Default;

            // A null or empty path falls back to the user's Personal folder; a whitespace-only
            // path is returned unchanged.
            if (!string.IsNullOrEmpty(path))
            {
                return path;
            }

            return Environment.GetFolderPath(Environment.SpecialFolder.Personal);
        }
    }
}
