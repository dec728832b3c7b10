namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// Contains program generation data that is necessary to watch the generated nc code in <c>BLACKCAMSolution</c>.
    /// </summary>
    [Immutable]
    public class ProfileWheelProgramDataData : ProgramDataData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileWheelProgramDataData" /> class.
        /// </summary>
        /// <param name="toolTcp">The value indicating which tool tcp is used for dressing.</param>
        /// <param name="markerData">The graph data for displaying the NC marker.</param>
        /// <param name="dresser2DData">The graph data used for displaying the dresser in a 2D view.</param>
        /// <param name="dresser3DData">The graph data used for displaying the dresser in a 3D view.</param>
        /// <param name="wheel2DData">The graph data used for displaying the wheel in a 2D view.</param>
        /// <param name="wheel3DData">The graph data used for displaying the wheel in a 3D view.</param>
        /// <param name="ncGraphData">The graph data used for displaying the wheel in the NC view.</param>
        /// <param name="spatialDiagramPerspectiveData">The spatial diagram perspective data.</param>
        /// <param name="contourGraphsData">The graph data used for displaying the wheel in a contour view.</param>
        /// <param name="programName">Name of the program.</param>
        /// <param name="ncCode">The code of the NC program to be displayed.</param>
        /// <param name="ncCodeComment">The comment for the generated NC code.</param>
        /// <param name="track">The track curves data.</param>
        /// <param name="ncTrack">The numerical control curves data.</param>
        public ProfileWheelProgramDataData(string toolTcp, DisplayableGraphData markerData, DisplayableGraphData dresser2DData, DisplayableGraphData dresser3DData, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData ncGraphData, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<DisplayableGraphData> contourGraphsData, string programName, string ncCode, string ncCodeComment, IReadOnlyList<TrackCurveData> track, IReadOnlyList<NumericalControlCurveData> ncTrack)
            : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            // All graph references are stored as passed and are null when the program is not
            // visualized.
            this.MarkerData = markerData;
            // The dresser graphs come in 2D and 3D variants that are fed from separate arguments,
            // so the caller must keep them paired correctly.
            this.Dresser2DData = dresser2DData;
            this.Dresser3DData = dresser3DData;
            // The wheel graphs follow the same 2D and 3D pairing as the dresser graphs.
            this.Wheel2DData = wheel2DData;
            this.Wheel3DData = wheel3DData;
            // The NC graph is a separate view of the wheel and is not derived from the 2D or 3D
            // data.
            this.NcGraphData = ncGraphData;
            // The contour list is kept by reference, so changes the caller makes to its list
            // remain visible through this property.
            this.ContourGraphsData = contourGraphsData;

            // ToolTcp is set last, but the order does not matter because none of the assignments
            // depend on each other.
            this.ToolTcp = toolTcp;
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
        /// Gets the graph data used for displaying the dresser in a 2D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the dresser in a 2D view.</value>
        public DisplayableGraphData Dresser2DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the dresser in a 3D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the dresser in a 3D view.</value>
        public DisplayableGraphData Dresser3DData { get; }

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
        /// Gets the graph data used for displaying the wheel in the NC view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the wheel in a 3D view.
        /// </value>
        public DisplayableGraphData NcGraphData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the wheel in contour views.. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the wheel in a contour views.</value>
        public IReadOnlyList<DisplayableGraphData> ContourGraphsData { get; }
    }
}
