namespace Nortabex.Geometry.Tools.Profiling.DataClasses
{
    public enum ProfilingTag
    {
        Primary = 1, //Do not set this enum to another value. Legacy code since the enum values were summed up in a loop
        Secondary = 2, //Do not set this enum to another value. Legacy code since the enum values were summed up in a loop
        PrimaryAndSecondary = 3, //Do not set this enum to another value. Legacy code since the enum values were summed up in a loop
        /// <summary>
        /// Not part of the summed bit values. It is set only when no tag bit was set.
        /// </summary>
        PrimaryOrSecondary = 4
    }

    public static class ProfileTagExtensions
    {
        /// <summary>
        /// PrimaryOrSecondary matches every other tag. The check is one-sided: only the receiver
        /// acts as a wildcard.
        /// </summary>
        public static bool IsSameTag(this ProfilingTag tag, ProfilingTag other)
        {
            return tag == other || tag == ProfilingTag.PrimaryOrSecondary;
        }
    }
}
