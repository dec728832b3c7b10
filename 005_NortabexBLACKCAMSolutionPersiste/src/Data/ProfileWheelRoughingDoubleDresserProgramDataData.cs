namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    /// <summary>
    /// Contains information about profile program data in roughing mode entities using a double dresser roughing method.
    /// </summary>
    public class ProfileWheelRoughingDoubleDresserProgramDataData : ProgramDataData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileWheelRoughingDoubleDresserProgramDataData" /> class.
        /// </summary>
        /// <param name="toolTcp">The value indicating which tool tcp is used for dressing.</param>
        /// <param name="markerData">The graph data for displaying the NC marker.</param>
        /// <param name="dresser2DData">The graph data used for displaying the active dresser in a 2D view.</param>
        /// <param name="dresser3DData">The graph data used for displaying the active dresser in a 3D view.</param>
        /// <param name="inactiveDresser2DData">The graph data used for displaying the inactive dresser in a 2D view.</param>
        /// <param name="inactiveDresser3DData">The graph data used for displaying the inactive dresser in a 3D view.</param>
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
        /// <param name="slaveTcp">The slave tcp.</param>
        /// <param name="slaveMarkerData">The slave marker data.</param>
        /// <param name="slaveDresser2DData">The slave dresser2 d data.</param>
        /// <param name="slaveDresser3DData">The slave dresser3 d data.</param>
        /// <param name="inactiveSlaveDresser2DData">The inactive slave dresser2 d data.</param>
        /// <param name="inactiveSlaveDresser3DData">The inactive slave dresser3 d data.</param>
        public ProfileWheelRoughingDoubleDresserProgramDataData(string toolTcp, DisplayableGraphData markerData, DisplayableGraphData dresser2DData, DisplayableGraphData dresser3DData, DisplayableGraphData inactiveDresser2DData, DisplayableGraphData inactiveDresser3DData, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData ncGraphData, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<DisplayableGraphData> raw2D, IReadOnlyList<DisplayableGraphData> raw3D, string programName, string ncCode, string ncCodeComment, IReadOnlyList<TrackCurveData> track, IReadOnlyList<NumericalControlCurveData> ncTrack, string slaveTcp, DisplayableGraphData slaveMarkerData, DisplayableGraphData slaveDresser2DData, DisplayableGraphData slaveDresser3DData, DisplayableGraphData inactiveSlaveDresser2DData, DisplayableGraphData inactiveSlaveDresser3DData)
            : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            // Unlike its siblings this class is not marked immutable, although all of its
            // properties are still get-only.
            this.ToolTcp = toolTcp;
            // The marker, dresser and wheel graph references may be null when the program is not
            // visualized.
            this.MarkerData = markerData;
            this.Dresser2DData = dresser2DData;
            this.Dresser3DData = dresser3DData;
            // The inactive graphs let the dresser that is not cutting be drawn separately from the
            // active one.
            this.InactiveDresser2DData = inactiveDresser2DData;
            this.InactiveDresser3DData = inactiveDresser3DData;
            // The wheel 2D and 3D graphs are stored as passed, without copying.
            this.Wheel2DData = wheel2DData;
            this.Wheel3DData = wheel3DData;
            // The NC graph is stored separately from the wheel views.
            this.NcGraphData = ncGraphData;
            // The raw lists are stored by reference and have no null guard; the 2D and 3D lists
            // are not checked to have equal length.
            this.Raw2D = raw2D;
            this.Raw3D = raw3D;

            // The slave values parallel the master ones: a TCP name, a marker, active 2D and 3D
            // graphs, and inactive 2D and 3D graphs.
            this.SlaveTcp = slaveTcp;
            // Every slave graph has the same type as its master counterpart, so a swapped argument
            // at a call site is not caught by the compiler.
            this.SlaveMarkerData = slaveMarkerData;
            this.SlaveDresser2DData = slaveDresser2DData;
            // The slave 3D graph pairs with the slave 2D graph assigned above and is likewise not
            // validated.
            this.SlaveDresser3DData = slaveDresser3DData;
            // The inactive slave graphs are drawn for the slave dresser while it is not cutting.
            this.InactiveSlaveDresser2DData = inactiveSlaveDresser2DData;
            this.InactiveSlaveDresser3DData = inactiveSlaveDresser3DData;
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
        /// Gets the graph data used for displaying the inactive dresser in a 2D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the inactive dresser in a 2D view.</value>
        public DisplayableGraphData InactiveDresser2DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the inactive dresser in a 3D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the inactive dresser in a 3D view.</value>
        public DisplayableGraphData InactiveDresser3DData { get; }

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

        /// <summary>
        /// Gets the value indicating which slave tool tcp is used for dressing.
        /// </summary>
        /// <value>
        /// The the value indicating which slave tool tcp is used for dressing.
        /// </value>
        public string SlaveTcp { get; }

        /// <summary>
        /// Gets the graph data used for displaying the slave dresser in a 2D view.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the slave dresser in a 2D view.
        /// </value>
        public DisplayableGraphData SlaveDresser2DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the slave dresser in a 3D view.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the slave dresser in a 3D view.
        /// </value>
        public DisplayableGraphData SlaveDresser3DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the inactive slave dresser in a 2D view.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the inactive slave dresser in a 2D view.
        /// </value>
        public DisplayableGraphData InactiveSlaveDresser2DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the inactive slave dresser in a 3D view.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the inactive slave dresser in a 3D view.
        /// </value>
        public DisplayableGraphData InactiveSlaveDresser3DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the NC marker of the slave dresser.
        /// </summary>
        /// <value>
        /// The graph data used for displaying the NC marker of the slave dresser.
        /// </value>
        public DisplayableGraphData SlaveMarkerData { get; }
    }
}
