/*
 * Shared base for profile program data that adds the tool's cutting geometry, its Tcp and the
 * contour graphs to ProgramData.
 */
using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class ProfileProgramData : ProgramData
    {
        /// <summary>
        /// Protected, so only derived types create it, each choosing the TypeOfContour. The list is
        /// stored as the same reference, so later changes the caller makes to cuttingGeometry show
        /// through CuttingGeometry.
        /// </summary>
        protected ProfileProgramData( TypeOfContour type, string programName,
                        string ncCode, string ncCodeComment, ProgramCurveData programCurveData,
                        List<ICurve> cuttingGeometry, IPoint toolTcp,
                        IReadOnlyList<IContourGraph> contourGraphs, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(type, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
        {
            CuttingGeometry = cuttingGeometry;
            ToolTcp = toolTcp;
            ContourGraphs = contourGraphs;
        }

        public IPoint ToolTcp { get; }
        public List<ICurve> CuttingGeometry { get; }

        public IReadOnlyList<IContourGraph> ContourGraphs { get; }

    }
}
