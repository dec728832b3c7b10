/*
 * Immutable record of one out-of-round workpiece program: machining flags, feed type, wheel
 * diameter and speed, 2D and 3D graphs of wheel and workpiece, a sketch, an NC graph and the
 * profile curves. Name, NC code and its comment, both tracks and the spatial perspective go to
 * ProgramDataData, and the rest is stored here as passed, with no checks or copies.
 */
using System.Collections.Generic;
using Nortabex.Annotations;
using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Persistence.Common.Data
{
    [Immutable]
    public class OutOfRoundWorkpieceProgramDataData : ProgramDataData
    {
        /// <summary>
        /// Parameter order differs from assignment order, so match fields by name when adding one;
        /// swapping two graph arguments of the same type at a call site still compiles.
        /// </summary>
        public OutOfRoundWorkpieceProgramDataData(bool isExternal, bool isBehindCenter, bool isRotationDirectionCcw, ConstFeed feedType, double wheelDiameter, double rotationsPerMinute, string programName, string ncCode, string ncCodeComment, DisplayableGraphData wheel2DData, DisplayableGraphData wheel3DData, DisplayableGraphData workpiece2DData, DisplayableGraphData workpiece3DData, DisplayableGraphData workpieceSketchData, DisplayableGraphData ncGraphData, IReadOnlyList<CurveData> profile, IReadOnlyList<TrackCurveData> track, SpatialDiagramPerspectiveData spatialDiagramPerspectiveData, IReadOnlyList<NumericalControlCurveData> ncTrack) : base(programName, ncCode, ncCodeComment, track, ncTrack, spatialDiagramPerspectiveData)
        {
            IsExternal = isExternal;
            IsBehindCenter = isBehindCenter;
            Wheel2DData = wheel2DData;
            Wheel3DData = wheel3DData;
            Workpiece2DData = workpiece2DData;
            Workpiece3DData = workpiece3DData;
            WorkpieceSketchData = workpieceSketchData;
            NcGraphData = ncGraphData;
            WheelDiameter = wheelDiameter;
            Profile = profile;
            RotationsPerMinute = rotationsPerMinute;
            FeedType = feedType;
            IsRotationDirectionCcw = isRotationDirectionCcw;
        }

        public bool IsExternal { get; }

        public bool IsBehindCenter { get; }

        public bool IsRotationDirectionCcw { get; }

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
        /// Kept by reference as passed, so the caller's list backs it.
        /// </summary>
        public IReadOnlyList<CurveData> Profile { get; }
    }
}
