namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// Contains program generation data that is necessary to watch the generated nc code in <c>BLACKCAMSolution</c>.
    /// </summary>
    [Immutable]
    public class ProfileWorkpieceProgramDataData : ProgramDataData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileWorkpieceProgramDataData"/> class.
        /// </summary>
        /// <param name="toolTcp">The value indicating which tool tcp is used for dressing.</param>
        /// <param name="markerData">The graph data for displaying the NC marker.</param>
        /// <param name="wheel2DData">The graph data used for displaying the wheel in a 2D view.</param>
        /// <param name="wheel3DData">The graph data used for displaying the wheel in a 3D view.</param>
        /// <param name="workpiece2DData">The graph data used for displaying the workpiece in a 2D view.</param>
        /// <param name="workpiece3DData">The graph data used for displaying the workpiece in a 3D view.</param>
        /// <param name="ncGraphData">The graph data used for displaying the wheel in the NC view.</param>
        /// <param name="spatialDiagramPerspectiveData">The spatial diagram perspective data.</param>
        /// <param name="contourGraphsData">The graph data used for displaying the workpiece in contour views.</param>
        /// <param name="programName">Name of the program.</param>
        /// <param name="ncCode">The code of the NC program to be displayed.</param>
        /// <param name="ncCodeComment">The comment for the generated NC code.</param>
        /// <param name="track">The track curves data.</param>
        /// <param name="ncTrack">The numerical control curves data.</param>
        public ProfileWorkpieceProgramDataData(string toolTcp, DisplayableGraphData markerData, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData workpiece2DData, DisplayableGraphData workpiece3DData, DisplayableGraphData ncGraphData, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<DisplayableGraphData> contourGraphsData, string programName, string ncCode, string ncCodeComment, IReadOnlyList<TrackCurveData> track, IReadOnlyList<NumericalControlCurveData> ncTrack)
                                    : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            // The assignment order does not matter because no assignment depends on another.
            this.ToolTcp = toolTcp;
            // The wheel graphs are null when the program is not visualized.
            this.Wheel2DData = wheel2DData;
            this.Wheel3DData = wheel3DData;
            // The workpiece 2D and 3D graphs come from separate arguments and must be passed in
            // the correct order.
            this.Workpiece2DData = workpiece2DData;
            this.Workpiece3DData = workpiece3DData;
            // The NC graph is stored separately from the workpiece and wheel views.
            this.NcGraphData = ncGraphData;
            // The contour list is kept by reference and may be null.
            this.ContourGraphsData = contourGraphsData;
            // The marker is assigned last, but it is independent of the other values.
            this.MarkerData = markerData;
        }

        /// <summary>
        /// Gets the value indicating which tool tcp is used for dressing.
        /// </summary>
        /// <value>
        /// The value indicating which tool tcp is used for dressing.
        /// </value>
        public string ToolTcp { get; }

        /// <summary>
        /// Gets the graph data for displaying the NC marker. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>
        /// The graph data for displaying the NC marker.
        /// </value>
        public DisplayableGraphData MarkerData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the wheel in a 2D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the wheel in a 2D view.
        /// </value>
        public DisplayableGraphData Wheel2DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the wheel in a 3D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the wheel in a 3D view.
        /// </value>
        public DisplayableGraphData Wheel3DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the workpiece in a 2D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the workpiece in a 2D view.
        /// </value>
        public DisplayableGraphData Workpiece2DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the workpiece in a 3D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the workpiece in a 3D view.
        /// </value>
        public DisplayableGraphData Workpiece3DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the wheel in the NC view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the wheel in a 3D view.
        /// </value>
        public DisplayableGraphData NcGraphData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the workpiece in contour views.. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the workpiece in contour views.</value>
        public IReadOnlyList<DisplayableGraphData> ContourGraphsData { get; }
    }
}
