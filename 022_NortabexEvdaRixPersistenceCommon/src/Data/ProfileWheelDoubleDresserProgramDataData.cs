/*
 * Immutable record of a profile-wheel program with two dressers, master and slave, each with a
 * marker, a 2D and a 3D graph, plus wheel 2D and 3D graphs, an NC graph, contour graphs and a tool
 * TCP string. Program name, NC code and comment, track, NC track and spatial perspective go to
 * ProgramDataData. Every value is stored as passed, and nothing is copied or checked.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class ProfileWheelDoubleDresserProgramDataData : ProgramDataData
    {
        /// <summary>
        /// Seventeen parameters, many of the same DisplayableGraphData type, so a call site that
        /// swaps master and slave, or 2D and 3D, still compiles; match arguments by name.
        /// </summary>
        public ProfileWheelDoubleDresserProgramDataData(string toolTcp, string programName, string ncCode, string ncCodeComment, DisplayableGraphData masterDresserMarkerData, DisplayableGraphData masterDresser2DData, DisplayableGraphData masterDresser3DData, DisplayableGraphData slaveDresserMarkerData, DisplayableGraphData slaveDresser2DData, DisplayableGraphData slaveDresser3DData, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData ncGraphData, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<DisplayableGraphData> contourGraphsData, IReadOnlyList<TrackCurveData> track, IReadOnlyList<NumericalControlCurveData> ncTrack) : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            MasterDresserMarkerData = masterDresserMarkerData;
            MasterDresser2DData = masterDresser2DData;
            MasterDresser3DData = masterDresser3DData;
            SlaveDresserMarkerData = slaveDresserMarkerData;
            SlaveDresser2DData = slaveDresser2DData;
            SlaveDresser3DData = slaveDresser3DData;
            Wheel2DData = wheel2DData;
            Wheel3DData = wheel3DData;
            ToolTcp = toolTcp;
            NcGraphData = ncGraphData;
            ContourGraphsData = contourGraphsData;
        }

        public string ToolTcp { get; }

        public DisplayableGraphData MasterDresserMarkerData { get; }

        public DisplayableGraphData MasterDresser2DData { get; }

        public DisplayableGraphData MasterDresser3DData { get; }

        public DisplayableGraphData SlaveDresserMarkerData { get; }

        public DisplayableGraphData SlaveDresser2DData { get; }

        public DisplayableGraphData SlaveDresser3DData { get; }

        public DisplayableGraphData Wheel2DData { get; }

        public DisplayableGraphData Wheel3DData { get; }

        public DisplayableGraphData NcGraphData { get; }

        /// <summary>
        /// The caller's list is kept as is, by reference.
        /// </summary>
        public IReadOnlyList<DisplayableGraphData> ContourGraphsData { get; }
    }
}
