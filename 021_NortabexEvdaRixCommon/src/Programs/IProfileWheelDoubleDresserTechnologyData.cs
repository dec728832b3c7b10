namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the data requiered for a profile wheel program with two cutting radii defined by a double dresser.
    /// </summary>
    public interface IProfileWheelDoubleDresserTechnologyData 
        : IProfileWheelTechnologyData
    {
        /// <summary>
        /// Gets the cutting radius of the master during wheel profiling.
        /// </summary>
        double CuttingRadiusMaster { get; }

        /// <summary>
        /// Gets the cutting radius of the slave during wheel profiling.
        /// </summary>
        double CuttingRadiusSlave { get; }

        /// <summary>
        /// Gets the profiling tool representing the slave.
        /// </summary>
        /// <remarks>
        /// The location of this profiling tool is meaningless.
        /// When there is no requirement to store such a profiling tool return null.
        /// </remarks>
        IProfilingToolBase ProfilingToolSlave { get; }

        /// <summary>
        /// Gets the tool number of the master profiling tool.
        /// </summary>
        int ProfilingToolNumberMaster { get; }

        /// <summary>
        /// Gets the tool number of the slave profiling tool.
        /// </summary>
        int ProfilingToolNumberSlave { get; }
    }
}
