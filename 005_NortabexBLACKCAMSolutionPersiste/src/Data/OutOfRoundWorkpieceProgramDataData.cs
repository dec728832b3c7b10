/*
 * Holds immutable program data for an out-of-round workpiece. The constructor hands the program
 * name, NC code, comment, tracks and perspective to ProgramDataData and keeps everything else in
 * get-only properties.
 */
namespace Nortabex.BLACKCAMSolution.Persistence.Common.Data
{
    using System.Collections.Generic;
    using BLACKCAMSolution.Common.Enums;

    using Annotations;

    [Immutable]
    public class OutOfRoundWorkpieceProgramDataData : ProgramDataData
    {
        /// <summary>
        /// The parameter order differs from the assignment order. Callers pass feedType,
        /// wheelDiameter and rotationsPerMinute by position, so swapping the two doubles still
        /// compiles without any warning.
        /// </summary>
        public OutOfRoundWorkpieceProgramDataData(bool isExternal, bool isBehindCenter, bool isRotationDirectionCcw, ConstFeed feedType, double wheelDiameter, double rotationsPerMinute, string programName, string ncCode, string ncCodeComment, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData workpiece2DData, DisplayableGraphData workpiece3DData, DisplayableGraphData workpieceSketchData, DisplayableGraphData ncGraphData, IReadOnlyList<CurveData> profile, IReadOnlyList<TrackCurveData> track, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<NumericalControlCurveData> ncTrack)
            : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            // Every argument is stored as passed, with no null checks. The lists and graph data
            // are kept by reference.
            this.IsExternal = isExternal;
            this.IsBehindCenter = isBehindCenter;

            this.Wheel2DData = wheel2DData;
            this.Wheel3DData = wheel3DData;
            this.Workpiece2DData = workpiece2DData;
            this.Workpiece3DData = workpiece3DData;
            this.WorkpieceSketchData = workpieceSketchData;
            this.NcGraphData = ncGraphData;

            this.WheelDiameter = wheelDiameter;
            this.Profile = profile;
            this.RotationsPerMinute = rotationsPerMinute;
            this.FeedType = feedType;
            this.IsRotationDirectionCcw = isRotationDirectionCcw;
        }

        public bool IsExternal { get; }

        public bool IsBehindCenter { get; }

        public bool IsRotationDirectionCcw { get; }

        /// <summary>
        /// FeedType is stored as the ConstFeed enum itself, unlike OrientableDimensionData, which
        /// keeps its orientation as an int.
        /// </summary>
        public ConstFeed FeedType { get; }

        public double WheelDiameter { get; }

        public double RotationsPerMinute { get; }

        public DisplayableGraphData Wheel2DData { get; }

        public DisplayableGraphData Wheel3DData { get; }

        public DisplayableGraphData Workpiece2DData { get; }

        public DisplayableGraphData Workpiece3DData { get; }

        public DisplayableGraphData WorkpieceSketchData { get; }

        public DisplayableGraphData NcGraphData { get; }

        /// <summary>
        /// Profile is set only by this constructor, while ProgramDataData receives the separate
        /// track and ncTrack lists.
        /// </summary>
        public IReadOnlyList<CurveData> Profile { get; }
    }
}
