/*
 * Profile program data that keeps an AnimationGraphsProfileWheel collection next to the inherited
 * cutting geometry, Tcp and contour graphs.
 */
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class ProfileWheelProgramData : ProfileProgramData
    {
        /// <summary>
        /// Passes NCControlledPath and reuses displayableCollection.ContourGraphs as the base
        /// contour graphs, so the collection must not be null and both properties refer to the same
        /// graphs.
        /// </summary>
        public ProfileWheelProgramData(string programName, string ncCode, string ncCodeComment, IPoint toolTcp,
            AnimationGraphsProfileWheel displayableCollection, ProgramCurveData programCurveData,
            List<ICurve> cuttingGeometry, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(TypeOfContour.NCControlledPath, programName, ncCode, ncCodeComment, programCurveData, cuttingGeometry, toolTcp, displayableCollection.ContourGraphs, spatialDiagramPerspective)
        {
            this.DisplayableCollection = displayableCollection;
        }

        public AnimationGraphsProfileWheel DisplayableCollection { get; }
    }
}
