/*
 * Immutable record of a single-dresser profile-wheel program: a tool TCP string, marker, dresser
 * and wheel graphs in 2D and 3D, an NC graph and contour graphs, with name, NC code, comment,
 * tracks and spatial perspective handed to ProgramDataData.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class ProfileWheelProgramDataData : ProgramDataData
    {
        /// <summary>
        /// Unlike the double-dresser record, the base values come last here; keep call sites
        /// matched by parameter name.
        /// </summary>
        public ProfileWheelProgramDataData(string toolTcp, DisplayableGraphData markerData, DisplayableGraphData dresser2DData, DisplayableGraphData dresser3DData, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData ncGraphData, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<DisplayableGraphData> contourGraphsData, string programName, string ncCode, string ncCodeComment, IReadOnlyList<TrackCurveData> track, IReadOnlyList<NumericalControlCurveData> ncTrack) : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            MarkerData = markerData;
            Dresser2DData = dresser2DData;
            Dresser3DData = dresser3DData;
            Wheel2DData = wheel2DData;
            Wheel3DData = wheel3DData;
            NcGraphData = ncGraphData;
            ContourGraphsData = contourGraphsData;
            ToolTcp = toolTcp;
        }

        public string ToolTcp { get; }

        public DisplayableGraphData MarkerData { get; }

        public DisplayableGraphData Dresser2DData { get; }

        public DisplayableGraphData Dresser3DData { get; }

        public DisplayableGraphData Wheel2DData { get; }

        public DisplayableGraphData Wheel3DData { get; }

        public DisplayableGraphData NcGraphData { get; }

        public IReadOnlyList<DisplayableGraphData> ContourGraphsData { get; }
    }
}
