using Nortabex.Geometry.Common;
using Nortabex.ProgramGeneration;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Specifies the data required for workpiece profile programs on profile lathes.
    /// </summary>
    public interface IWorkpieceProfileTechnologyData
    {
        /// <summary>
        /// Gets the left overtravel.
        /// </summary>
        double OvertravelLeft { get; }

        /// <summary>
        /// Gets the right overtravel.
        /// </summary>
        double OvertravelRight { get; }

        /// <summary>
        /// Gets the safety-to-machine position.
        /// </summary>
        double SafetyPosition { get; }

        /// <summary>
        /// Gets the pre-safety position.
        /// </summary>
        double SafetyPrePosition { get; }

        /// <summary>
        /// Gets the feed speed.
        /// </summary>
        double Feed { get; }

        /// <summary>
        /// Gets whether to grind the workpiece from left to right.
        /// </summary>
        bool FromLeftToRight { get; }

        /// <summary>
        /// Gets whether the start position is on left side.
        /// </summary>
        bool StartPositionOnLeftSide { get; }

        /// <summary>
        /// Gets the central radius of the grinding wheel.
        /// </summary>
        double CuttingRadius { get; }

        /// <summary>
        /// Gets whether to use the CMM grinding feature to compensate grinding wheel radius.
        /// </summary>
        bool ToolRadiusCorrectionByControlUnit { get; }

        /// <summary>
        /// Gets whether external or internal grinding should be used.
        /// </summary>
        bool ExternalGrinding { get; }

        /// <summary>
        /// Gets the base b-angle position.
        /// </summary>
        double BaseBAngle { get; }

        /// <summary>
        /// Gets which edge of the grinding wheel to use to grind the workpiece.
        /// </summary>
        GrindingWheelEdgeEnum GrindingWheelEdge { get; }

        /// <summary>
        /// Gets the grinding diameter.
        /// </summary>
        double ToolDiameter { get; }
    }
}
