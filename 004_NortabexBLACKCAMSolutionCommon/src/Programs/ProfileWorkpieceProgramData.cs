/*
 * Profile program data for a workpiece that adds a marker graph, 2D and 3D wheel and workpiece
 * graphs and an NC graph to the inherited cutting geometry, Tcp and contour graphs.
 */
using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;
namespace Nortabex.BLACKCAMSolution.Common.Programs
{
    public class ProfileWorkpieceProgramData : ProfileProgramData
    {
        /// <summary>
        /// Unlike the wheel variants, the contour graphs arrive as a separate parameter rather than
        /// from an animation collection, so they are not tied to the other graphs and nothing
        /// rejects a null list; the type is always NCControlledPath.
        /// </summary>
        public ProfileWorkpieceProgramData(string programName, string ncCode, string ncCodeComment, IPoint toolTcp,
            IDisplayableGraph marker, IDisplayableGraph wheel2D, IDisplayableGraph wheel3D,
            IDisplayableGraph workpiece2D, IDisplayableGraph workpiece3D, INcGraph ncGraph,
                IReadOnlyList<IContourGraph> contourGraphs,
                       ProgramCurveData programCurveData,
            List<ICurve> cuttingGeometry, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(TypeOfContour.NCControlledPath, programName, ncCode, ncCodeComment, programCurveData, cuttingGeometry, toolTcp, contourGraphs, spatialDiagramPerspective)
        {
            this.Marker = marker;
            this.Wheel2D = wheel2D;
            this.Wheel3D = wheel3D;
            this.Workpiece2D = workpiece2D;
            this.Workpiece3D = workpiece3D;
            this.NcGraph = ncGraph;
        }	  

        public IDisplayableGraph Marker { get; }
        public IDisplayableGraph Wheel2D { get; }
        public IDisplayableGraph Wheel3D { get; }
        public IDisplayableGraph Workpiece2D { get; }
        public IDisplayableGraph Workpiece3D { get; }
        public INcGraph NcGraph { get; }
    }
}
