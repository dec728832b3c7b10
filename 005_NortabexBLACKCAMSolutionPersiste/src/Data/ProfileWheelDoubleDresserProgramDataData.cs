namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;

    using Annotations;

    /// <summary>
    /// Contains program generation data that is necessary to watch the generated nc code in <c>BLACKCAMSolution</c>.
    /// </summary>
    [Immutable]
    public class ProfileWheelDoubleDresserProgramDataData : ProgramDataData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfileWheelDoubleDresserProgramDataData"/> class.
        /// </summary>
        /// <param name="toolTcp">The value indicating which tool tcp is used for dressing.</param>
        /// <param name="programName">Name of the program.</param>
        /// <param name="ncCode">The code of the NC program to be displayed.</param>
        /// <param name="ncCodeComment">The comment for the generated NC code.</param>
        /// <param name="masterDresserMarkerData">The graph data for displaying the NC marker of the master dresser.</param>
        /// <param name="masterDresser2DData">The graph data used for displaying the master dresser in a 2D view.</param>
        /// <param name="masterDresser3DData">The graph data used for displaying the master dresser in a 3D view.</param>
        /// <param name="masterDresser2DDataInactive">The graph data used for displaying the inactive slave dresser in a 2D view.</param>
        /// <param name="masterDresser3DDataInactive">The graph data used for displaying the inactive slave dresser in a 3D view.</param>
        /// <param name="slaveDresserMarkerData">The graph data for displaying the NC marker of the slave dresser.</param>
        /// <param name="slaveDresser2DData">The graph data used for displaying the slave dresser in a 2D view.</param>
        /// <param name="slaveDresser3DData">The graph data used for displaying the slave dresser in a 3D view.</param>
        /// <param name="slaveDresser2DDataInactive">The graph data used for displaying the inactive slave dresser in a 2D view.</param>
        /// <param name="slaveDresser3DDataInactive">The graph data used for displaying the inactive slave dresser in a 3D view.</param>
        /// <param name="wheel2DData">The graph data used for displaying the wheel in a 2D view.</param>
        /// <param name="wheel3DData">The graph data used for displaying the wheel in a 3D view.</param>
        /// <param name="ncGraphData">The graph data used for displaying the wheel in the NC view.</param>
        /// <param name="spatialDiagramPerspectiveData">The spatial diagram perspective data.</param>
        /// <param name="contourGraphsData">The graph data used for displaying the wheel in a contour views.</param>
        /// <param name="track">The track curves data.</param>
        /// <param name="ncTrack">The numerical control curves data.</param>
        public ProfileWheelDoubleDresserProgramDataData(string toolTcp, string programName, string ncCode, string ncCodeComment, DisplayableGraphData masterDresserMarkerData, DisplayableGraphData masterDresser2DData, DisplayableGraphData masterDresser3DData, DisplayableGraphData masterDresser2DDataInactive, DisplayableGraphData masterDresser3DDataInactive, DisplayableGraphData slaveDresserMarkerData, DisplayableGraphData slaveDresser2DData, DisplayableGraphData slaveDresser3DData, DisplayableGraphData slaveDresser2DDataInactive, DisplayableGraphData slaveDresser3DDataInactive, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData ncGraphData, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<DisplayableGraphData> contourGraphsData, IReadOnlyList<TrackCurveData> track, IReadOnlyList<NumericalControlCurveData> ncTrack)
            : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            // The master and slave dresser graphs are each held as active, inactive, marker, 2D
            // and 3D variants so both dressers can be drawn in either state.
            this.MasterDresserMarkerData = masterDresserMarkerData;
            // Any of these graph values may be null when the program is not visualized, so readers
            // must check before use.
            this.MasterDresser2DData = masterDresser2DData;
            this.MasterDresser3DData = masterDresser3DData;
            // Here the inactive variants belong to the master dresser, even though some parameter
            // docs refer to the slave dresser.
            this.MasterDresser2DDataInactive = masterDresser2DDataInactive;
            this.MasterDresser3DDataInactive = masterDresser3DDataInactive;
            // The slave values mirror the master ones one to one; swapping argument positions at a
            // call site compiles silently because every parameter has the same type.
            this.SlaveDresserMarkerData = slaveDresserMarkerData;
            this.SlaveDresser2DData = slaveDresser2DData;
            this.SlaveDresser3DData = slaveDresser3DData;
            this.SlaveDresser2DDataInactive = slaveDresser2DDataInactive;
            this.SlaveDresser3DDataInactive = slaveDresser3DDataInactive;
            // The wheel graphs are stored here rather than in the base class, so each program data
            // type keeps its own copy of these properties.
            this.Wheel2DData = wheel2DData;
            this.Wheel3DData = wheel3DData;

            // ToolTcp is a string key naming the TCP used for dressing and is not validated.
            this.ToolTcp = toolTcp;
            // The NC view graph is kept apart from the 2D and 3D wheel graphs.
            this.NcGraphData = ncGraphData;
            // The list reference is kept without copying and may be null when not visualized.
            this.ContourGraphsData = contourGraphsData;
        }

        /// <summary>
        /// Gets the value indicating which tool tcp is used for dressing.
        /// </summary>
        /// <value>
        /// The value indicating which tool tcp is used for dressing.
        /// </value>
        public string ToolTcp { get; }

        /// <summary>
        /// Gets the graph data for displaying the NC marker of the master dresser. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>
        /// The graph data for displaying the NC marker of the master dresser.
        /// </value>
        public DisplayableGraphData MasterDresserMarkerData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the master dresser in a 2D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the dresser in a 2D view.</value>
        public DisplayableGraphData MasterDresser2DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the master dresser in a 3D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the master dresser in a 3D view.</value>
        public DisplayableGraphData MasterDresser3DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the inactive master dresser in a 2D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the inactive master dresser in a 2D view.</value>
        public DisplayableGraphData MasterDresser2DDataInactive { get; }

        /// <summary>
        /// Gets the graph data used for displaying the inactive master dresser in a 3D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the inactive master dresser in a 3D view.</value>
        public DisplayableGraphData MasterDresser3DDataInactive { get; }

        /// <summary>
        /// Gets the graph data for displaying the NC marker of the slave dresser. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>
        /// The graph data for displaying the NC marker of the slave dresser.
        /// </value>
        public DisplayableGraphData SlaveDresserMarkerData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the slave dresser in a 2D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the dresser in a 2D view.</value>
        public DisplayableGraphData SlaveDresser2DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the slave dresser in a 3D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the slave dresser in a 3D view.</value>
        public DisplayableGraphData SlaveDresser3DData { get; }

        /// <summary>
        /// Gets the graph data used for displaying the inactive slave dresser in a 2D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the inactive slave dresser in a 2D view.</value>
        public DisplayableGraphData SlaveDresser2DDataInactive { get; }

        /// <summary>
        /// Gets the graph data used for displaying the inactive slave dresser in a 3D view. Will be <c>null</c> if
        /// <see cref="ProgramData.IsVisualized"/> is <c>false</c>.
        /// </summary>
        /// <value>The graph data used for displaying the inactive slave dresser in a 3D view.</value>
        public DisplayableGraphData SlaveDresser3DDataInactive { get; }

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
