using Nortabex.EvdaRix.Common.Enums;

namespace Nortabex.EvdaRix.Common.Programs
{
    /// <summary>
    /// Configuration data for generating an out-of-round program.
    /// </summary>
    public interface IOutOfRoundProgramGenerationData
    {
        /// <summary>
        /// Gets if external grinding should be performed.
        /// </summary>
        bool IsExternalGrinding { get; }

        /// <summary>
        /// Gets the name of the program.
        /// </summary>
        string ProgramName { get; }

        /// <summary>
        /// Gets the number of workpiece rotations per minute.
        /// </summary>
        double RotationsPerMinute { get; }

        /// <summary>
        /// Gets if the direction of rotation is counterclockwise.
        /// </summary>
        bool RotationDirectionCcw { get; }

        /// <summary>
        /// Gets the constant feed type.
        /// </summary>
        ConstFeed ConstantFeedType { get; }

        /// <summary>
        /// Gets the diameter of the grinding wheel in mm.
        /// </summary>
        double WheelDiameter { get; }

        /// <summary>
        /// Gets if grinding is performed behind the center of the workpiece.
        /// </summary>
        bool IsGrindingBehindCenterLine { get; }

        /// <summary>
        /// Gets if tool offsets are used to adjust grinding wheel radius.
        /// </summary>
        bool IsToolOffset { get; }

        /// <summary>
        /// Gets the lift value of the grinding axis.
        /// </summary>
        double LiftValue { get; }

        /// <summary>
        /// Gets if sharp edge lines should be generated.
        /// </summary>
        bool SharpEdges { get; }

        /// <summary>
        /// Gets if the minimum diameter of the grinding wheel if calculated.
        /// </summary>
        bool IsCalculateMinWheelDiameter { get; }

        /// <summary>
        /// Gets the maximum form deviation.
        /// </summary>
        double MaximumFormDeviation { get; }

        /// <summary>
        /// Gets if the center height error between the center point and the
        /// actual z coordinate in the workpiece should be corrected for by correcting the grinding axis.
        /// </summary>
        bool IsCenterHeightErrorCorrection { get; }

        /// <summary>
        /// Gets if inner corners of the out-of-round profile should be ignored during grinding.
        /// </summary>
        bool IsIgnoreInnerCorners { get; }

        /// <summary>
        /// Gets the grinding wheel to grind the workpiece with.
        /// </summary>
        ToolCollection.TCGrinding.Tools.GrindingWheel.GrindingWheel GrindingWheel { get; }
    }
}
