using Nortabex.Geometry.Common;

namespace Nortabex.ProgramGeneration.Common.Data
{
    /// <summary>
    /// This interface contains all data, which is used to generate contours with a program with profile dressing on 2 dressers.
    /// <para>
    /// The data is then exported to the json or xml.
    /// </para>
    /// </summary>
    public interface IAdditionalDoubleDresserProfileProgramData : IAdditionalProfileProgramData
    {
        /// <summary>
        /// Contains the human readable (json, xml) elements of the master and slave dresser paths.
        /// <para>E.g.: OrthogonalLine, Arc, OrthogonalLine</para>
        /// </summary>
        ISeparatedDoubleDresserProfilingData SeparatedDoubleDresserProfilingData { get; set; }
    }
}
