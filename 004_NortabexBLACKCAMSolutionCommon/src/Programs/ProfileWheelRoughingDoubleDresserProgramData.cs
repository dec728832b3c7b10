/*
 * Program data holding two tool positions, MasterTcp and SlaveTcp, with their roughing animation
 * graphs. It derives from ProgramData directly, so unlike the profile types it carries no cutting
 * geometry or contour graphs.
 */
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class ProfileWheelRoughingDoubleDresserProgramData : ProgramData
    {
        /// <summary>
        /// The type is always NCControlledPath; masterTcp and slaveTcp sit apart in the parameter
        /// list but are stored side by side, and neither is checked for null.
        /// </summary>
        public ProfileWheelRoughingDoubleDresserProgramData(string programName, string ncCode, string ncCodeComment, IPoint masterTcp,
            ProgramCurveData programCurveData, SpatialDiagramPerspective spatialDiagramPerspective,
            AnimationGraphsRoughingWheelDoubleDresser animationGraphsRoughingWheelDoubleDresser,
             IPoint slaveTcp)
            : base(TypeOfContour.NCControlledPath, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
        {
            this.SpatialDiagramPerspective = spatialDiagramPerspective;
            this.MasterTcp = masterTcp;
            this.SlaveTcp = slaveTcp;
            this.AnimationGraphsRoughingWheelDoubleDresser = animationGraphsRoughingWheelDoubleDresser;
        }
        public IPoint MasterTcp { get; }
        public IPoint SlaveTcp { get; }
        public AnimationGraphsRoughingWheelDoubleDresser AnimationGraphsRoughingWheelDoubleDresser { get; }
    }
}
