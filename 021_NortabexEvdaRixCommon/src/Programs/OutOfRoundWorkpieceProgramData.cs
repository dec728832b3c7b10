using Nortabex.Geometry.Common;
using Nortabex.EvdaRix.Common.Enums;
using Nortabex.Visualization.Common;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Represents the data for an out-of-round workpiece program.
    /// </summary>
    /// <seealso cref="Nortabex.EvdaRix.Common.Programs.ProgramData" />
    public class OutOfRoundWorkpieceProgramData : ProgramData
    {
        /// <summary>
        /// The contour type is always Workpiece for this program. The arguments are stored as given
        /// with no null checks. Several of them, such as the wheel diameter, rotation direction and
        /// feed type, repeat values from the generation data so the animation can be built without
        /// it. The 2D and 3D graphs come in pairs for wheel and workpiece, and the sketch and NC
        /// graph are separate.
        /// </summary>
        public OutOfRoundWorkpieceProgramData(bool isExternal, bool isBehindCenter, bool isRotationDirectionCcw, ConstFeed feedType, double rotationsPerMinute, double wheelDiameter, string programName, string ncCode, string ncCodeComment, IDisplayableGraph wheel2D, IDisplayableGraph wheel3D, IDisplayableGraph workpiece2D, IDisplayableGraph workpiece3D, IDisplayableGraph workpieceSketch, INcGraph ncGraph, IProgramCurveData programCurveData, SpatialDiagramPerspective spatialDiagramPerspective)
            : base(TypeOfContour.Workpiece, programName, ncCode, ncCodeComment, programCurveData, spatialDiagramPerspective)
        {
            IsExternal = isExternal;
            IsBehindCenter = isBehindCenter;
            Wheel2D = wheel2D;
            Wheel3D = wheel3D;
            Workpiece2D = workpiece2D;
            Workpiece3D = workpiece3D;
            WorkpieceSketch = workpieceSketch;
            NcGraph = ncGraph;
            WheelDiameter = wheelDiameter;
            IsRotationDirectionCcw = isRotationDirectionCcw;
            FeedType = feedType;
            RotationsPerMinute = rotationsPerMinute;
        }

        /// <summary>
        /// Gets a value indicating whether the workpiece is ground from the outside.
        /// </summary>
        public bool IsExternal { get; }

        /// <summary>
        /// Gets a value indicating whether grinding takes place behind the center line.
        /// </summary>
        public bool IsBehindCenter { get; }

        /// <summary>
        /// Gets a value indicating whether the grinding wheel rotates counter-clockwise.
        /// </summary>
        public bool IsRotationDirectionCcw { get; }

        /// <summary>
        /// Gets the diameter of the grinding wheel.
        /// </summary>
        public double WheelDiameter { get; }

        /// <summary>
        /// Gets the rotation velocity in rotations per minute.
        /// </summary>
        public double RotationsPerMinute { get; }

        /// <summary>
        /// Gets the displayable graph of the 2D wheel.
        /// </summary>
        public IDisplayableGraph Wheel2D { get; }

        /// <summary>
        /// Gets the displayable graph of the 3D wheel.
        /// </summary>
        public IDisplayableGraph Wheel3D { get; }

        /// <summary>
        /// Gets the displayable graph of the 2D workpiece.
        /// </summary>
        public IDisplayableGraph Workpiece2D { get; }

        /// <summary>
        /// Gets the displayable graph of the 3D workpiece.
        /// </summary>
        public IDisplayableGraph Workpiece3D { get; }

        /// <summary>
        /// Gets the displayable graph of the workpiece sketch.
        /// </summary>
        public IDisplayableGraph WorkpieceSketch { get; }

        /// <summary>
        /// Gets the displayable NC-CAD Graph.
        /// </summary>
        public INcGraph NcGraph { get; }

        /// <summary>
        /// Gets the type of the constant feed.
        /// </summary>
        public ConstFeed FeedType { get; }
    }
}
