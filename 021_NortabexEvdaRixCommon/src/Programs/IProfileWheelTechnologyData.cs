namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the data required for profile wheel programs.
    /// </summary>
    public interface IProfileWheelTechnologyData
    {
        /// <summary>
        /// Gets the left overtravel.
        /// </summary>
        double OvertravelLeft { get; }

        /// <summary>
        /// Gets the right overtravel.
        /// </summary>
        double OvertravelRight { get; }

        /// <summary>
        /// Gets the safety position.
        /// </summary>
        double SafetyPosition { get; }

        /// <summary>
        /// Gets the feed speed.
        /// </summary>
        double Feed { get; }

        /// <summary>
        /// Gets if the dresser goes from the left to the right side.
        /// </summary>
        bool FromLeftToRight { get; }

        /// <summary>
        /// Get if the profile origin is on the left side.
        /// </summary>
        bool ProfileOriginOnLeftSide { get; }

        /// <summary>
        /// Gets the width of the wheel that is profiled.
        /// </summary>
        double GrindingWheelWidth { get; }

        /// <summary>
        /// Gets the profiling tool representing the master.
        /// </summary>
        /// <remarks>
        /// The location of this profiling tool is meaningless.
        /// When there is no requirement to store such a profiling tool return null.
        /// </remarks>
        IProfilingToolBase ProfilingToolMaster { get; }
    }
}
