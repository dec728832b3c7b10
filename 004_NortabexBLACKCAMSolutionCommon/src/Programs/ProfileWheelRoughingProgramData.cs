/*
 * Program data for wheel roughing with one tool Tcp and its animation graphs; it derives from
 * ProgramData directly and so keeps its own ToolTcp rather than inheriting one from
 * ProfileProgramData.
 */
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.Visualization.Common;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class ProfileWheelRoughingProgramData : ProgramData
    {
        /// <summary>
        /// The type is always NCControlledPath, and no argument is validated.
        /// </summary>
        public ProfileWheelRoughingProgramData(string programName, string ncCode, string ncCodeComment, IPoint toolTcp,
             ProgramCurveData programCurveData, SpatialDiagramPerspective spatialDiagramPerspective, AnimationGraphsRoughingWheel animationGraphsRoughingWheel)
            : base(TypeOfContour.NCControlledPath, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
        {
            this.ToolTcp = toolTcp;
            this.AnimationGraphsRoughingWheel = animationGraphsRoughingWheel;
        }
        public IPoint ToolTcp { get; }
        public AnimationGraphsRoughingWheel AnimationGraphsRoughingWheel { get; }
    }
}
