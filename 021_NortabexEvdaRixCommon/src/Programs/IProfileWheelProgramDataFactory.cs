using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the factory to create profile wheel program data.
    /// </summary>
    public interface IProfileWheelProgramDataFactory
    {
        /// <summary>
        /// Creates a profile wheel program data.
        /// </summary>
        /// <param name="profileWheelProgram">The profile wheel program.</param>
        /// <param name="technologyData">The data needed to create the program.</param>
        /// <param name="spatialDiagramPerspective">The perspective of the diagram shown by the diagram view.</param>
        /// <returns>Profile wheel program data.</returns>
        ProfileWheelProgramData CreateProfileWheelProgramData(
            IProfileWheelProgram profileWheelProgram,
            IProfileWheelTechnologyData technologyData,
            SpatialDiagramPerspective spatialDiagramPerspective);

        /// <summary>
        /// Creates a profile wheel program data.
        /// </summary>
        /// <param name="profileWheelProgram">The profile wheel program.</param>
        /// <param name="technologyData">The data needed to create the program.</param>
        /// <param name="spatialDiagramPerspective">The perspective of the diagram shown by the diagram view.</param>
        /// <returns>Profile wheel program data.</returns>
        ProfileWheelDoubleDresserProgramData CreateProfileWheelDoubleDresserProgramData(
            IProfileWheelProgram profileWheelProgram,
            IProfileWheelDoubleDresserTechnologyData technologyData,
            SpatialDiagramPerspective spatialDiagramPerspective);
    }
}
