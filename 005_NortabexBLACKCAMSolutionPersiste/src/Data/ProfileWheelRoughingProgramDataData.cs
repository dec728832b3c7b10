namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// Contains information about profile program data in roughing mode entities using a profile wheel roughing method.
    /// </summary>
    [Immutable]
    public class ProfileWheelRoughingProgramDataData : ProgramDataData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileWheelRoughingProgramDataData" /> class.
        /// </summary>
        /// <param name="toolTcp">The value indicating which tool tcp is used for dressing.</param>
        /// <param name="markerData">The graph data for displaying the NC marker.</param>
        /// <param name="dresser2DData">The graph data used for displaying the dresser in a 2D view.</param>
        /// <param name="dresser3DData">The graph data used for displaying the dresser in a 3D view.</param>
        /// <param name="wheel2DData">The graph data used for displaying the wheel in a 2D view.</param>
        /// <param name="wheel3DData">The graph data used for displaying the wheel in a 3D view.</param>
        /// <param name="ncGraphData">The graph data used for displaying the wheel in the NC view.</param>
        /// <param name="spatialDiagramPerspectiveData">The spatial diagram perspective data.</param>
        /// <param name="raw2D">The 2D raw data.</param>
        /// <param name="raw3D">The 3D raw data.</param>
        /// <param name="programName">Name of the program.</param>
        /// <param name="ncCode">The code of the NC program to be displayed.</param>
        /// <param name="ncCodeComment">The comment for the generated NC code.</param>
        /// <param name="track">The track curves data.</param>
        /// <param name="ncTrack">The numerical control curves data.</param>
        public ProfileWheelRoughingProgramDataData(string toolTcp, DisplayableGraphData markerData, DisplayableGraphData dresser2DData, DisplayableGraphData dresser3DData, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData ncGraphData, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<DisplayableGraphData> raw2D, IReadOnlyList<DisplayableGraphData> raw3D, string programName, string ncCode, string ncCodeComment, IReadOnlyList<TrackCurveData> track, IReadOnlyList<NumericalControlCurveData> ncTrack)
            : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            // This roughing variant carries a single dresser, so it has no slave or inactive
            // dresser values.
            this.ToolTcp = toolTcp;
            // The marker graph is null when the program is not visualized.
            this.MarkerData = markerData;
            // The dresser 2D and 3D graphs are stored as passed, without copying.
            this.Dresser2DData = dresser2DData;
            this.Dresser3DData = dresser3DData;
            // The wheel graphs are stored without copying.
            this.Wheel2DData = wheel2DData;
            this.Wheel3DData = wheel3DData;
            // The NC graph is a separate view and is not derived from the wheel graphs.
            this.NcGraphData = ncGraphData;
            // The raw lists are kept by reference, so a caller can still change their contents.
            this.Raw2D = raw2D;
            // Raw3D is not checked against Raw2D for matching length or order.
            this.Raw3D = raw3D;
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
        /// Gets the 2D raw data.
        /// </summary>
        /// <value>
        /// The the 2D raw data.
        /// </value>
        public IReadOnlyList<DisplayableGraphData> Raw2D { get; }

        /// <summary>
        /// Gets the 3D raw data.
        /// </summary>
        /// <value>
        /// The the 3D raw data.
        /// </value>
        public IReadOnlyList<DisplayableGraphData> Raw3D { get; }
    }
}
