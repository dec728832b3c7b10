using Nortabex.Geometry.Common;
using Nortabex.Visualization.Common;
using System.Collections.Generic;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Represents the data for a profile-wheel roughing program.
    /// </summary>
    /// <seealso cref="Nortabex.EvdaRix.Common.Programs.ProgramData" />
    public class ProfileWheelRoughingProgramData : ProgramData
    {
        /// <summary>
        /// Derives from ProgramData directly, not from ProfileProgramData, so there is no cutting
        /// geometry or contour graph list. The contour type is always Wheel. Dresser, wheel and
        /// raw-workpiece graphs come as 2D and 3D pairs. The raw lists hold the extra workpieces
        /// created during roughing, one graph per piece. No argument is checked for null, and the
        /// lists are kept by reference.
        /// </summary>
        public ProfileWheelRoughingProgramData(string programName, string ncCode, string ncCodeComment, IPoint toolTcp, IDisplayableGraph marker, IDisplayableGraph dresser2D, IDisplayableGraph dresser3D, IDisplayableGraph wheel2D, IDisplayableGraph wheel3D, INcGraph ncGraph, IReadOnlyList<IDisplayableGraph> raw2D, IReadOnlyList<IDisplayableGraph> raw3D, IProgramCurveData programCurveData, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(TypeOfContour.Wheel, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
        {
            ToolTcp = toolTcp;
            Marker = marker;
            Dresser2D = dresser2D;
            Dresser3D = dresser3D;
            Wheel2D = wheel2D;
            Wheel3D = wheel3D;
            NcGraph = ncGraph;
            Raw2D = raw2D;
            Raw3D = raw3D;
        }

        /// <summary>
        /// Gets the position of the TCP. The TCP depends on the tool.
        /// </summary>
        /// <value>
        /// The tool TCP.
        /// </value>
        public IPoint ToolTcp { get; }

        /// <summary>
        /// Gets the displayable graph of the 2D dresser.
        /// </summary>
        /// <value>
        /// The 2D dresser.
        /// </value>
        public IDisplayableGraph Dresser2D { get; }

        /// <summary>
        /// Gets the displayable graph of the 3D dresser.
        /// </summary>
        /// <value>
        /// The 3D dresser.
        /// </value>
        public IDisplayableGraph Dresser3D { get; }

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
        /// Gets the displayable NC-CAD Graph.
        /// </summary>
        /// <value>
        /// The NC-CAD-graph.
        /// </value>
        public INcGraph NcGraph { get; }

        /// <summary>
        /// Gets the displayable graphs of the additional created workpieces.
        /// </summary>
        /// <value>
        /// The displayable graphs of additional created Workpieces.
        /// </value>
        public IReadOnlyList<IDisplayableGraph> Raw2D { get; }

        /// <summary>
        /// Gets the displayable graphs of the additional created workpieces.
        /// </summary>
        /// <value>
        /// The displayable graphs of additional created Workpieces.
        /// </value>
        public IReadOnlyList<IDisplayableGraph> Raw3D { get; }

        /// <summary>
        /// Gets the marker which indicates which profile is actual dressed.
        /// </summary>
        /// <value>
        /// The marker.
        /// </value>
        public IDisplayableGraph Marker { get; }
    }
}
