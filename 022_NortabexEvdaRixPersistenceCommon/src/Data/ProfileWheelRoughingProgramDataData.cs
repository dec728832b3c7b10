/*
 * Immutable record of a roughing profile-wheel program with the same tool TCP, marker, dresser,
 * wheel and NC graphs as the single-dresser record, but with raw 2D and 3D graph lists in place of
 * the contour graphs. Name, NC code, comment, tracks and perspective go to ProgramDataData.
 */
using System.Collections.Generic;
using Nortabex.Annotations;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class ProfileWheelRoughingProgramDataData : ProgramDataData
    {
        /// <summary>
        /// Parameter order matches ProfileWheelProgramDataData up to the perspective, after which
        /// raw2D and raw3D take the place of the single contour list.
        /// </summary>
        public ProfileWheelRoughingProgramDataData(string toolTcp, DisplayableGraphData markerData, DisplayableGraphData dresser2DData, DisplayableGraphData dresser3DData, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData ncGraphData, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<DisplayableGraphData> raw2D, IReadOnlyList<DisplayableGraphData> raw3D, string programName, string ncCode, string ncCodeComment, IReadOnlyList<TrackCurveData> track, IReadOnlyList<NumericalControlCurveData> ncTrack) : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            ToolTcp = toolTcp;
            MarkerData = markerData;
            Dresser2DData = dresser2DData;
            Dresser3DData = dresser3DData;
            Wheel2DData = wheel2DData;
            Wheel3DData = wheel3DData;
            NcGraphData = ncGraphData;
            Raw2D = raw2D;
            Raw3D = raw3D;
        }

        public string ToolTcp { get; }

        public DisplayableGraphData MarkerData { get; }

        public DisplayableGraphData Dresser2DData { get; }

        public DisplayableGraphData Dresser3DData { get; }

        public DisplayableGraphData Wheel2DData { get; }

        public DisplayableGraphData Wheel3DData { get; }

        public DisplayableGraphData NcGraphData { get; }

        /// <summary>
        /// Both raw lists are kept by reference as passed.
        /// </summary>
        public IReadOnlyList<DisplayableGraphData> Raw2D { get; }

        public IReadOnlyList<DisplayableGraphData> Raw3D { get; }
    }
}
