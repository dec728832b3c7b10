/*
 * Declares how program data objects are assembled for the four profile-wheel variants:
 * contour-parallel or roughing, each with one or two dressers. Callers pass NC code and curve data
 * that are already generated, along with the technology data, view perspective and program status.
 */
using Nortabex.BLACKCAMSolution.Common;
using Nortabex.BLACKCAMSolution.Common.PanelItemCollections;
using Nortabex.BLACKCAMSolution.Common.Programs;
using Nortabex.BLACKCAMSolution.Common.Programs.Technologies;
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.ProgramGeneration.Common.Data;
using Nortabex.ProgramGeneration.Data;
using Nortabex.Visualization.Common;

namespace Nortabex.ProgramGeneration.ProfileWheel
{
    public interface IProfileWheelProgramDataFactory
    {
        /// <summary>
        /// The contour-parallel variants also take the curve data builder and animation graphs
        /// built beforehand.
        /// </summary>
        ProfileWheelProgramData CreateProfileWheelProgramData(IProgramCurveData programCurveData,
            ProfileWheelContourParallelTechnologyData singleDresserContourParallelTechnologyData,
            SpatialDiagramPerspective spatialDiagramPerspective, IProgramStatus programStatus,
            ProfileWheelProgramCurveDataBuilder builder, string ncCode,
            AnimationGraphsProfileWheel animationGraphsProfileWheel);

        ProfileWheelDoubleDresserProgramData CreateProfileWheelDoubleDresserProgramData(IProgramCurveData programCurveData,
            ProfileWheelContourParallelDoubleDresserTechnologyData contourParallelTechnologyData,
            SpatialDiagramPerspective spatialDiagramPerspective, IProgramStatus programStatus,
            ProfileWheelProgramCurveDataBuilder builder, string ncCode,
            AnimationGraphsProfileWheelDoubleDresser animationGraphsProfileWheelDoubleDresser);

        /// <summary>
        /// The single-dresser roughing variant takes prepared animation graphs but no builder.
        /// </summary>
        ProfileWheelRoughingProgramData CreateProfileWheelRoughingProgramData(IProgramCurveDataRoughing programCurveData,
            ProfileWheelRoughingTechnologyData singleDresserTechnologyData,
            SpatialDiagramPerspective spatialDiagramPerspective, IProgramStatus programStatus, string ncCode,
            AnimationGraphsRoughingWheel animationGraphsRoughingWheel);

        /// <summary>
        /// The double-dresser roughing variant takes no animation graphs; instead it receives the
        /// roughing curves, grinding wheel and translation vector, the same kind of inputs the tool
        /// animation factory's double-dresser roughing method uses.
        /// </summary>
        ProfileWheelRoughingDoubleDresserProgramData CreateProfileWheelDoubleDresserRoughingProgramData(
            IProgramCurveDataRoughing programCurveData,
            ProfileWheelRoughingDoubleDresserTechnologyData technologyData,
            SpatialDiagramPerspective spatialDiagramPerspective, IRoughingCurves roughingCurves,
            IEdgedWheelPanelItemCollection grindingWheel,  IVector translationVector, IProgramStatus programStatus,
            string ncCode);
    }
}
