/*
 * Profile program data that pairs the inherited NC, curve and tool data with an
 * AnimationGraphsProfileWheelDoubleDresser collection.
 */
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class ProfileWheelDoubleDresserProgramData : ProfileProgramData
    {
        /// <summary>
        /// The type is fixed to NCControlledPath, and the contour graphs come from
        /// displayableCollection.ContourGraphs, so a null displayableCollection throws a
        /// NullReferenceException before the body runs.
        /// </summary>
        public ProfileWheelDoubleDresserProgramData(string programName, string ncCode, string ncCodeComment, IPoint toolTcp,
        AnimationGraphsProfileWheelDoubleDresser displayableCollection, ProgramCurveData programCurveData,
        List<ICurve> cuttingGeometry, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(TypeOfContour.NCControlledPath, programName, ncCode, ncCodeComment, programCurveData, cuttingGeometry, toolTcp, displayableCollection.ContourGraphs, spatialDiagramPerspective)
        {
            this.DisplayableCollection = displayableCollection;
        }

        public AnimationGraphsProfileWheelDoubleDresser DisplayableCollection { get; }
    }
}
