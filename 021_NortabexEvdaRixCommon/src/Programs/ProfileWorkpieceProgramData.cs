using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Represents the data for a profile-workpiece program.
    /// </summary>
    /// <seealso cref="ProfileProgramData" />
    public class ProfileWorkpieceProgramData : ProfileProgramData
    {
        /// <summary>
        /// The contour type passed to the base is Wheel. The contour graphs and cutting geometry go
        /// to the base class, and the remaining graphs are stored here by reference without null
        /// checks. The marker shows the profile currently being processed.
        /// </summary>
        public ProfileWorkpieceProgramData(string programName, string ncCode, string ncCodeComment, IPoint toolTcp, IDisplayableGraph marker, IDisplayableGraph wheel2D, IDisplayableGraph wheel3D, IDisplayableGraph workpiece2D, IDisplayableGraph workpiece3D, INcGraph ncGraph, IReadOnlyList<IContourGraph> contourGraphs, IProgramCurveData programCurveData, List<ICurve> cuttingGeometry, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(TypeOfContour.Wheel, programName, ncCode, ncCodeComment, programCurveData, cuttingGeometry, toolTcp, contourGraphs, spatialDiagramPerspective)
        {
            Marker = marker;
            Wheel2D = wheel2D;
            Wheel3D = wheel3D;
            Workpiece2D = workpiece2D;
            Workpiece3D = workpiece3D;
            NcGraph = ncGraph;
        }

        /// <summary>
        /// Gets the marker which indicates which profile is actual dressed.
        /// </summary>
        /// <value>
        /// The marker.
        /// </value>
        public IDisplayableGraph Marker { get; }

        /// <summary>
        /// Gets the displayable graph of the 2D wheel.
        /// </summary>
        /// <value>
        /// The 2D wheel.
        /// </value>
        public IDisplayableGraph Wheel2D { get; }

        /// <summary>
        /// Gets the displayable graph of the 3D wheel.
        /// </summary>
        /// <value>
        /// The 3D wheel.
        /// </value>
        public IDisplayableGraph Wheel3D { get; }

        /// <summary>
        /// Gets the displayable graph of the 2D workpiece.
        /// </summary>
        /// <value>
        /// The 2D workpiece.
        /// </value>
        public IDisplayableGraph Workpiece2D { get; }

        /// <summary>
        /// Gets the displayable graph of the 3D workpiece.
        /// </summary>
        /// <value>
        /// The 3D workpiece.
        /// </value>
        public IDisplayableGraph Workpiece3D { get; }

        /// <summary>
        /// Gets the displayable NC-CAD Graph.
        /// </summary>
        /// <value>
        /// The NC-CAD-graph.
        /// </value>
        public INcGraph NcGraph { get; }
    }
}
